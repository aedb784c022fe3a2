using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WhiteCapture.WcSearch.View
{
    partial class WcSearchView
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox_SearchKind = new System.Windows.Forms.GroupBox();
            this.radioBtn_TermTitle = new System.Windows.Forms.RadioButton();
            this.radioBtn_Title = new System.Windows.Forms.RadioButton();
            this.radioBtn_Term = new System.Windows.Forms.RadioButton();
            this.comboBox_StartYear = new System.Windows.Forms.ComboBox();
            this.label_StartDate = new System.Windows.Forms.Label();
            this.comboBox_StartMonth = new System.Windows.Forms.ComboBox();
            this.comboBox_StartDay = new System.Windows.Forms.ComboBox();
            this.comboBox_EndDay = new System.Windows.Forms.ComboBox();
            this.comboBox_EndMonth = new System.Windows.Forms.ComboBox();
            this.label_EndDate = new System.Windows.Forms.Label();
            this.comboBox_EndYear = new System.Windows.Forms.ComboBox();
            this.textBox_SearchTitle = new System.Windows.Forms.TextBox();
            this.label_Line = new System.Windows.Forms.Label();
            this.label_SearchTitle = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.button_Search = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.groupBox_SearchKind.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_SearchKind
            // 
            this.groupBox_SearchKind.Controls.Add(this.radioBtn_TermTitle);
            this.groupBox_SearchKind.Controls.Add(this.radioBtn_Title);
            this.groupBox_SearchKind.Controls.Add(this.radioBtn_Term);
            this.groupBox_SearchKind.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox_SearchKind.Location = new System.Drawing.Point(14, 1);
            this.groupBox_SearchKind.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox_SearchKind.Name = "groupBox_SearchKind";
            this.groupBox_SearchKind.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox_SearchKind.Size = new System.Drawing.Size(287, 59);
            this.groupBox_SearchKind.TabIndex = 0;
            this.groupBox_SearchKind.TabStop = false;
            this.groupBox_SearchKind.Text = "種別";
            // 
            // radioBtn_TermTitle
            // 
            this.radioBtn_TermTitle.AutoSize = true;
            this.radioBtn_TermTitle.Location = new System.Drawing.Point(157, 23);
            this.radioBtn_TermTitle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioBtn_TermTitle.Name = "radioBtn_TermTitle";
            this.radioBtn_TermTitle.Size = new System.Drawing.Size(110, 22);
            this.radioBtn_TermTitle.TabIndex = 2;
            this.radioBtn_TermTitle.TabStop = true;
            this.radioBtn_TermTitle.Text = "期間＋タイトル";
            this.radioBtn_TermTitle.UseVisualStyleBackColor = true;
            this.radioBtn_TermTitle.CheckedChanged += new System.EventHandler(this.radioBtn_TermTitle_CheckedChanged);
            // 
            // radioBtn_Title
            // 
            this.radioBtn_Title.AutoSize = true;
            this.radioBtn_Title.Location = new System.Drawing.Point(77, 23);
            this.radioBtn_Title.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioBtn_Title.Name = "radioBtn_Title";
            this.radioBtn_Title.Size = new System.Drawing.Size(74, 22);
            this.radioBtn_Title.TabIndex = 1;
            this.radioBtn_Title.TabStop = true;
            this.radioBtn_Title.Text = "タイトル";
            this.radioBtn_Title.UseVisualStyleBackColor = true;
            this.radioBtn_Title.CheckedChanged += new System.EventHandler(this.radioBtn_Title_CheckedChanged);
            // 
            // radioBtn_Term
            // 
            this.radioBtn_Term.AutoSize = true;
            this.radioBtn_Term.Location = new System.Drawing.Point(21, 23);
            this.radioBtn_Term.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioBtn_Term.Name = "radioBtn_Term";
            this.radioBtn_Term.Size = new System.Drawing.Size(50, 22);
            this.radioBtn_Term.TabIndex = 0;
            this.radioBtn_Term.TabStop = true;
            this.radioBtn_Term.Text = "期間";
            this.radioBtn_Term.UseVisualStyleBackColor = true;
            this.radioBtn_Term.CheckedChanged += new System.EventHandler(this.radioBtn_Term_CheckedChanged);
            // 
            // comboBox_StartYear
            // 
            this.comboBox_StartYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_StartYear.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox_StartYear.FormattingEnabled = true;
            this.comboBox_StartYear.Location = new System.Drawing.Point(64, 70);
            this.comboBox_StartYear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox_StartYear.Name = "comboBox_StartYear";
            this.comboBox_StartYear.Size = new System.Drawing.Size(75, 26);
            this.comboBox_StartYear.TabIndex = 1;
            this.comboBox_StartYear.SelectedIndexChanged += new System.EventHandler(this.comboBox_StartYear_SelectedIndexChanged);
            // 
            // label_StartDate
            // 
            this.label_StartDate.AutoSize = true;
            this.label_StartDate.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_StartDate.Location = new System.Drawing.Point(17, 73);
            this.label_StartDate.Name = "label_StartDate";
            this.label_StartDate.Size = new System.Drawing.Size(44, 18);
            this.label_StartDate.TabIndex = 2;
            this.label_StartDate.Text = "開始日";
            // 
            // comboBox_StartMonth
            // 
            this.comboBox_StartMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_StartMonth.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox_StartMonth.FormattingEnabled = true;
            this.comboBox_StartMonth.Location = new System.Drawing.Point(143, 70);
            this.comboBox_StartMonth.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox_StartMonth.Name = "comboBox_StartMonth";
            this.comboBox_StartMonth.Size = new System.Drawing.Size(75, 26);
            this.comboBox_StartMonth.TabIndex = 3;
            this.comboBox_StartMonth.SelectedIndexChanged += new System.EventHandler(this.comboBox_StartMonth_SelectedIndexChanged);
            // 
            // comboBox_StartDay
            // 
            this.comboBox_StartDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_StartDay.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox_StartDay.FormattingEnabled = true;
            this.comboBox_StartDay.Location = new System.Drawing.Point(222, 70);
            this.comboBox_StartDay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox_StartDay.Name = "comboBox_StartDay";
            this.comboBox_StartDay.Size = new System.Drawing.Size(75, 26);
            this.comboBox_StartDay.TabIndex = 4;
            this.comboBox_StartDay.SelectedIndexChanged += new System.EventHandler(this.comboBox_StartDay_SelectedIndexChanged);
            // 
            // comboBox_EndDay
            // 
            this.comboBox_EndDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_EndDay.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox_EndDay.FormattingEnabled = true;
            this.comboBox_EndDay.Location = new System.Drawing.Point(222, 100);
            this.comboBox_EndDay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox_EndDay.Name = "comboBox_EndDay";
            this.comboBox_EndDay.Size = new System.Drawing.Size(75, 26);
            this.comboBox_EndDay.TabIndex = 8;
            this.comboBox_EndDay.SelectedIndexChanged += new System.EventHandler(this.comboBox_EndDay_SelectedIndexChanged);
            // 
            // comboBox_EndMonth
            // 
            this.comboBox_EndMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_EndMonth.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox_EndMonth.FormattingEnabled = true;
            this.comboBox_EndMonth.Location = new System.Drawing.Point(143, 100);
            this.comboBox_EndMonth.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox_EndMonth.Name = "comboBox_EndMonth";
            this.comboBox_EndMonth.Size = new System.Drawing.Size(75, 26);
            this.comboBox_EndMonth.TabIndex = 7;
            this.comboBox_EndMonth.SelectedIndexChanged += new System.EventHandler(this.comboBox_EndMonth_SelectedIndexChanged);
            // 
            // label_EndDate
            // 
            this.label_EndDate.AutoSize = true;
            this.label_EndDate.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_EndDate.Location = new System.Drawing.Point(17, 103);
            this.label_EndDate.Name = "label_EndDate";
            this.label_EndDate.Size = new System.Drawing.Size(44, 18);
            this.label_EndDate.TabIndex = 6;
            this.label_EndDate.Text = "終了日";
            // 
            // comboBox_EndYear
            // 
            this.comboBox_EndYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_EndYear.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox_EndYear.FormattingEnabled = true;
            this.comboBox_EndYear.Location = new System.Drawing.Point(64, 100);
            this.comboBox_EndYear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox_EndYear.Name = "comboBox_EndYear";
            this.comboBox_EndYear.Size = new System.Drawing.Size(75, 26);
            this.comboBox_EndYear.TabIndex = 5;
            this.comboBox_EndYear.SelectedIndexChanged += new System.EventHandler(this.comboBox_EndYear_SelectedIndexChanged);
            // 
            // textBox_SearchTitle
            // 
            this.textBox_SearchTitle.Location = new System.Drawing.Point(10, 166);
            this.textBox_SearchTitle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox_SearchTitle.Name = "textBox_SearchTitle";
            this.textBox_SearchTitle.Size = new System.Drawing.Size(295, 25);
            this.textBox_SearchTitle.TabIndex = 9;
            this.textBox_SearchTitle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_SearchTitle_KeyDown);
            this.textBox_SearchTitle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_SearchTitle_KeyPress);
            // 
            // label_Line
            // 
            this.label_Line.BackColor = System.Drawing.Color.Black;
            this.label_Line.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_Line.Location = new System.Drawing.Point(8, 135);
            this.label_Line.Name = "label_Line";
            this.label_Line.Size = new System.Drawing.Size(300, 1);
            this.label_Line.TabIndex = 10;
            this.label_Line.Text = "Line";
            // 
            // label_SearchTitle
            // 
            this.label_SearchTitle.AutoSize = true;
            this.label_SearchTitle.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_SearchTitle.Location = new System.Drawing.Point(13, 146);
            this.label_SearchTitle.Name = "label_SearchTitle";
            this.label_SearchTitle.Size = new System.Drawing.Size(56, 18);
            this.label_SearchTitle.TabIndex = 11;
            this.label_SearchTitle.Text = "タイトル";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Black;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(7, 197);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(300, 1);
            this.label1.TabIndex = 12;
            this.label1.Text = "Line";
            // 
            // button_Search
            // 
            this.button_Search.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.button_Search.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Search.Location = new System.Drawing.Point(113, 206);
            this.button_Search.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_Search.Name = "button_Search";
            this.button_Search.Size = new System.Drawing.Size(88, 28);
            this.button_Search.TabIndex = 13;
            this.button_Search.Text = "検索";
            this.button_Search.UseVisualStyleBackColor = true;
            this.button_Search.Click += new System.EventHandler(this.button_Search_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Cancel.Location = new System.Drawing.Point(204, 206);
            this.button_Cancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(88, 28);
            this.button_Cancel.TabIndex = 14;
            this.button_Cancel.Text = "キャンセル";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // WcSearchView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(314, 242);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Search);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label_SearchTitle);
            this.Controls.Add(this.label_Line);
            this.Controls.Add(this.textBox_SearchTitle);
            this.Controls.Add(this.comboBox_EndDay);
            this.Controls.Add(this.comboBox_EndMonth);
            this.Controls.Add(this.label_EndDate);
            this.Controls.Add(this.comboBox_EndYear);
            this.Controls.Add(this.comboBox_StartDay);
            this.Controls.Add(this.comboBox_StartMonth);
            this.Controls.Add(this.label_StartDate);
            this.Controls.Add(this.comboBox_StartYear);
            this.Controls.Add(this.groupBox_SearchKind);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "WcSearchView";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "検索";
            this.Load += new System.EventHandler(this.WcSearchView_Load);
            this.groupBox_SearchKind.ResumeLayout(false);
            this.groupBox_SearchKind.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


    }
}
