using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WhiteCapture.WcSet.View
{
    partial class WcSetView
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
            this.checkBox_DispTitleInput = new System.Windows.Forms.CheckBox();
            this.checkBox_DispConfirmMsg = new System.Windows.Forms.CheckBox();
            this.groupBox_DispApp = new System.Windows.Forms.GroupBox();
            this.radioButton_DefaultProgram = new System.Windows.Forms.RadioButton();
            this.radiobutton_ViewPicture = new System.Windows.Forms.RadioButton();
            this.groupBox_ChkLine = new System.Windows.Forms.GroupBox();
            this.checkBox_LineHorU = new System.Windows.Forms.CheckBox();
            this.checkBox_LineHorM = new System.Windows.Forms.CheckBox();
            this.checkBox_LineHorD = new System.Windows.Forms.CheckBox();
            this.checkBox_LineVerL = new System.Windows.Forms.CheckBox();
            this.checkBox_LineVerC = new System.Windows.Forms.CheckBox();
            this.checkBox_LineVerR = new System.Windows.Forms.CheckBox();
            this.label_ChkInterval = new System.Windows.Forms.Label();
            this.numericUpDown_ChkInterval = new System.Windows.Forms.NumericUpDown();
            this.label_PermitPar = new System.Windows.Forms.Label();
            this.numericUpDown_PermitPar = new System.Windows.Forms.NumericUpDown();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.groupBox_DispApp.SuspendLayout();
            this.groupBox_ChkLine.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ChkInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PermitPar)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBox_DispTitleInput
            // 
            this.checkBox_DispTitleInput.AutoSize = true;
            this.checkBox_DispTitleInput.Location = new System.Drawing.Point(17, 12);
            this.checkBox_DispTitleInput.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox_DispTitleInput.Name = "checkBox_DispTitleInput";
            this.checkBox_DispTitleInput.Size = new System.Drawing.Size(254, 22);
            this.checkBox_DispTitleInput.TabIndex = 0;
            this.checkBox_DispTitleInput.Text = "キャプチャー後にタイトル入力画面を表示する";
            this.checkBox_DispTitleInput.UseVisualStyleBackColor = true;
            // 
            // checkBox_DispConfirmMsg
            // 
            this.checkBox_DispConfirmMsg.AutoSize = true;
            this.checkBox_DispConfirmMsg.Location = new System.Drawing.Point(17, 40);
            this.checkBox_DispConfirmMsg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox_DispConfirmMsg.Name = "checkBox_DispConfirmMsg";
            this.checkBox_DispConfirmMsg.Size = new System.Drawing.Size(230, 22);
            this.checkBox_DispConfirmMsg.TabIndex = 1;
            this.checkBox_DispConfirmMsg.Text = "1件の削除前に確認メッセージを表示する";
            this.checkBox_DispConfirmMsg.UseVisualStyleBackColor = true;
            // 
            // groupBox_DispApp
            // 
            this.groupBox_DispApp.Controls.Add(this.radiobutton_ViewPicture);
            this.groupBox_DispApp.Controls.Add(this.radioButton_DefaultProgram);
            this.groupBox_DispApp.Location = new System.Drawing.Point(14, 70);
            this.groupBox_DispApp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox_DispApp.Name = "groupBox_DispApp";
            this.groupBox_DispApp.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox_DispApp.Size = new System.Drawing.Size(300, 59);
            this.groupBox_DispApp.TabIndex = 2;
            this.groupBox_DispApp.TabStop = false;
            this.groupBox_DispApp.Text = "キャプチャーを開くプログラム";
            // 
            // radioButton_DefaultProgram
            // 
            this.radioButton_DefaultProgram.AutoSize = true;
            this.radioButton_DefaultProgram.Location = new System.Drawing.Point(21, 23);
            this.radioButton_DefaultProgram.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioButton_DefaultProgram.Name = "radioButton_DefaultProgram";
            this.radioButton_DefaultProgram.Size = new System.Drawing.Size(110, 22);
            this.radioButton_DefaultProgram.TabIndex = 0;
            this.radioButton_DefaultProgram.TabStop = true;
            this.radioButton_DefaultProgram.Text = "既定のプログラム";
            this.radioButton_DefaultProgram.UseVisualStyleBackColor = true;
            // 
            // radiobutton_ViewPicture
            // 
            this.radiobutton_ViewPicture.AutoSize = true;
            this.radiobutton_ViewPicture.Location = new System.Drawing.Point(157, 23);
            this.radiobutton_ViewPicture.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radiobutton_ViewPicture.Name = "radiobutton_ViewPicture";
            this.radiobutton_ViewPicture.Size = new System.Drawing.Size(62, 22);
            this.radiobutton_ViewPicture.TabIndex = 1;
            this.radiobutton_ViewPicture.TabStop = true;
            this.radiobutton_ViewPicture.Text = "ペイント";
            this.radiobutton_ViewPicture.UseVisualStyleBackColor = true;
            // 
            // groupBox_ChkLine
            // 
            this.groupBox_ChkLine.Controls.Add(this.checkBox_LineVerR);
            this.groupBox_ChkLine.Controls.Add(this.checkBox_LineVerC);
            this.groupBox_ChkLine.Controls.Add(this.checkBox_LineVerL);
            this.groupBox_ChkLine.Controls.Add(this.checkBox_LineHorD);
            this.groupBox_ChkLine.Controls.Add(this.checkBox_LineHorM);
            this.groupBox_ChkLine.Controls.Add(this.checkBox_LineHorU);
            this.groupBox_ChkLine.Location = new System.Drawing.Point(14, 137);
            this.groupBox_ChkLine.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox_ChkLine.Name = "groupBox_ChkLine";
            this.groupBox_ChkLine.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox_ChkLine.Size = new System.Drawing.Size(300, 86);
            this.groupBox_ChkLine.TabIndex = 3;
            this.groupBox_ChkLine.TabStop = false;
            this.groupBox_ChkLine.Text = "自動キャプチャーの監視ライン";
            // 
            // checkBox_LineHorU
            // 
            this.checkBox_LineHorU.AutoSize = true;
            this.checkBox_LineHorU.Location = new System.Drawing.Point(21, 23);
            this.checkBox_LineHorU.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox_LineHorU.Name = "checkBox_LineHorU";
            this.checkBox_LineHorU.Size = new System.Drawing.Size(63, 22);
            this.checkBox_LineHorU.TabIndex = 0;
            this.checkBox_LineHorU.Text = "横・上";
            this.checkBox_LineHorU.UseVisualStyleBackColor = true;
            // 
            // checkBox_LineHorM
            // 
            this.checkBox_LineHorM.AutoSize = true;
            this.checkBox_LineHorM.Location = new System.Drawing.Point(111, 23);
            this.checkBox_LineHorM.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox_LineHorM.Name = "checkBox_LineHorM";
            this.checkBox_LineHorM.Size = new System.Drawing.Size(63, 22);
            this.checkBox_LineHorM.TabIndex = 1;
            this.checkBox_LineHorM.Text = "横・中";
            this.checkBox_LineHorM.UseVisualStyleBackColor = true;
            // 
            // checkBox_LineHorD
            // 
            this.checkBox_LineHorD.AutoSize = true;
            this.checkBox_LineHorD.Location = new System.Drawing.Point(201, 23);
            this.checkBox_LineHorD.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox_LineHorD.Name = "checkBox_LineHorD";
            this.checkBox_LineHorD.Size = new System.Drawing.Size(63, 22);
            this.checkBox_LineHorD.TabIndex = 2;
            this.checkBox_LineHorD.Text = "横・下";
            this.checkBox_LineHorD.UseVisualStyleBackColor = true;
            // 
            // checkBox_LineVerL
            // 
            this.checkBox_LineVerL.AutoSize = true;
            this.checkBox_LineVerL.Location = new System.Drawing.Point(21, 53);
            this.checkBox_LineVerL.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox_LineVerL.Name = "checkBox_LineVerL";
            this.checkBox_LineVerL.Size = new System.Drawing.Size(63, 22);
            this.checkBox_LineVerL.TabIndex = 3;
            this.checkBox_LineVerL.Text = "縦・左";
            this.checkBox_LineVerL.UseVisualStyleBackColor = true;
            // 
            // checkBox_LineVerC
            // 
            this.checkBox_LineVerC.AutoSize = true;
            this.checkBox_LineVerC.Location = new System.Drawing.Point(111, 53);
            this.checkBox_LineVerC.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox_LineVerC.Name = "checkBox_LineVerC";
            this.checkBox_LineVerC.Size = new System.Drawing.Size(63, 22);
            this.checkBox_LineVerC.TabIndex = 4;
            this.checkBox_LineVerC.Text = "縦・中";
            this.checkBox_LineVerC.UseVisualStyleBackColor = true;
            // 
            // checkBox_LineVerR
            // 
            this.checkBox_LineVerR.AutoSize = true;
            this.checkBox_LineVerR.Location = new System.Drawing.Point(201, 53);
            this.checkBox_LineVerR.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox_LineVerR.Name = "checkBox_LineVerR";
            this.checkBox_LineVerR.Size = new System.Drawing.Size(63, 22);
            this.checkBox_LineVerR.TabIndex = 5;
            this.checkBox_LineVerR.Text = "縦・右";
            this.checkBox_LineVerR.UseVisualStyleBackColor = true;
            // 
            // label_ChkInterval
            // 
            this.label_ChkInterval.AutoSize = true;
            this.label_ChkInterval.Location = new System.Drawing.Point(17, 236);
            this.label_ChkInterval.Name = "label_ChkInterval";
            this.label_ChkInterval.Size = new System.Drawing.Size(92, 18);
            this.label_ChkInterval.TabIndex = 4;
            this.label_ChkInterval.Text = "監視間隔（秒）";
            // 
            // numericUpDown_ChkInterval
            // 
            this.numericUpDown_ChkInterval.Location = new System.Drawing.Point(226, 233);
            this.numericUpDown_ChkInterval.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDown_ChkInterval.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.numericUpDown_ChkInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_ChkInterval.Name = "numericUpDown_ChkInterval";
            this.numericUpDown_ChkInterval.Size = new System.Drawing.Size(88, 25);
            this.numericUpDown_ChkInterval.TabIndex = 5;
            this.numericUpDown_ChkInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDown_ChkInterval.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label_PermitPar
            // 
            this.label_PermitPar.AutoSize = true;
            this.label_PermitPar.Location = new System.Drawing.Point(17, 269);
            this.label_PermitPar.Name = "label_PermitPar";
            this.label_PermitPar.Size = new System.Drawing.Size(188, 18);
            this.label_PermitPar.TabIndex = 6;
            this.label_PermitPar.Text = "変化とみなすライン上の割合（％）";
            // 
            // numericUpDown_PermitPar
            // 
            this.numericUpDown_PermitPar.Location = new System.Drawing.Point(226, 266);
            this.numericUpDown_PermitPar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDown_PermitPar.Name = "numericUpDown_PermitPar";
            this.numericUpDown_PermitPar.Size = new System.Drawing.Size(88, 25);
            this.numericUpDown_PermitPar.TabIndex = 7;
            this.numericUpDown_PermitPar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // button_OK
            // 
            this.button_OK.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.button_OK.Location = new System.Drawing.Point(132, 306);
            this.button_OK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(88, 28);
            this.button_OK.TabIndex = 8;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(226, 306);
            this.button_Cancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(88, 28);
            this.button_Cancel.TabIndex = 9;
            this.button_Cancel.Text = "キャンセル";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // WcSetView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(328, 346);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.numericUpDown_PermitPar);
            this.Controls.Add(this.label_PermitPar);
            this.Controls.Add(this.numericUpDown_ChkInterval);
            this.Controls.Add(this.label_ChkInterval);
            this.Controls.Add(this.groupBox_ChkLine);
            this.Controls.Add(this.groupBox_DispApp);
            this.Controls.Add(this.checkBox_DispConfirmMsg);
            this.Controls.Add(this.checkBox_DispTitleInput);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "WcSetView";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "設定";
            this.Load += new System.EventHandler(this.WcSetView_Load);
            this.groupBox_DispApp.ResumeLayout(false);
            this.groupBox_DispApp.PerformLayout();
            this.groupBox_ChkLine.ResumeLayout(false);
            this.groupBox_ChkLine.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ChkInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PermitPar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


    }
}
