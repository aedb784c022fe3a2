/*
 * Search dialog whose code-behind only wires events. Each control event goes unchanged to a
 * WcSearchModel, which is built in the constructor with this form and does all the work. The
 * controls are public fields so the model can read and set them directly. A static property
 * exposes the most recently constructed form. The controls are built before the model is created,
 * and Load fires after both, so the model's Form_Load sees a complete form.
 */
using System;
using System.Windows.Forms;
using WhiteCapture.WcSearch.Model;

namespace WhiteCapture.WcSearch.View
{
    public partial class WcSearchView : WhiteCapture.Common.View.ViewBase
    {
        /// <summary>
        /// Public so the model, which receives this form, can read the selections and fill or
        /// enable the lists itself.
        /// </summary>
        public System.Windows.Forms.GroupBox groupBox_SearchKind;
        public System.Windows.Forms.RadioButton radioBtn_TermTitle;
        public System.Windows.Forms.RadioButton radioBtn_Title;
        public System.Windows.Forms.RadioButton radioBtn_Term;
        public System.Windows.Forms.ComboBox comboBox_StartYear;
        public System.Windows.Forms.Label label_StartDate;
        public System.Windows.Forms.ComboBox comboBox_StartMonth;
        public System.Windows.Forms.ComboBox comboBox_StartDay;
        public System.Windows.Forms.ComboBox comboBox_EndDay;
        public System.Windows.Forms.ComboBox comboBox_EndMonth;
        public System.Windows.Forms.Label label_EndDate;
        public System.Windows.Forms.ComboBox comboBox_EndYear;
        public System.Windows.Forms.TextBox textBox_SearchTitle;
        public System.Windows.Forms.Label label_Line;
        public System.Windows.Forms.Label label_SearchTitle;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Button button_Search;
        public System.Windows.Forms.Button button_Cancel;

        // WcSearchViewインスタンス
        private static WcSearchView view;

        // WcSearchViewのインスタンスを取得する
        public static WcSearchView View
        {
            get
            {
                return view;
            }
        }

        // Modelクラスのインスタンス
        WcSearchModel model;

        // デフォルトコンストラクタ
        public WcSearchView()
        {
            // Runs first so the controls exist before the model is handed this form.
            InitializeComponent();

            // 自クラスインスタンスを取得する
            view = this;

            // Modelクラスのインスタンスを生成する
            model = new WcSearchModel(this);
        }

        /// <summary>
        /// Form_Loadイベント
        /// </summary>
        private void WcSearchView_Load(object sender, EventArgs e)
        {
            model.Form_Load();
        }

        /// <summary>
        /// RadioBtn_Termイベント
        /// </summary>
        private void radioBtn_Term_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both for the button being checked and for the one being
            // unchecked, so one switch of search kind calls two of these model methods.
            model.RadioBtn_Term();
        }

        /// <summary>
        /// RadioBtn_Titleイベント
        /// </summary>
        private void radioBtn_Title_CheckedChanged(object sender, EventArgs e)
        {
            model.RadioBtn_Title();
        }

        /// <summary>
        /// RadioBtn_TermTitleイベント
        /// </summary>
        private void radioBtn_TermTitle_CheckedChanged(object sender, EventArgs e)
        {
            model.RadioBtn_TermTitle();
        }

        /// <summary>
        /// ComboBox_StartYearイベント
        /// </summary>
        private void comboBox_StartYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndexChanged also fires when code sets SelectedIndex or refills the items,
            // so the model filling these lists can trigger these handlers itself.
            model.ComboBox_StartYear();
        }

        /// <summary>
        /// ComboBox_StartMonthイベント
        /// </summary>
        private void comboBox_StartMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            model.ComboBox_StartMonth();
        }

        /// <summary>
        /// ComboBox_StartDayイベント
        /// </summary>
        private void comboBox_StartDay_SelectedIndexChanged(object sender, EventArgs e)
        {
            model.ComboBox_StartDay();
        }

        /// <summary>
        /// ComboBox_EndYearイベント
        /// </summary>
        private void comboBox_EndYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            model.ComboBox_EndYear();
        }

        /// <summary>
        /// ComboBox_EndMonthイベント
        /// </summary>
        private void comboBox_EndMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            model.ComboBox_EndMonth();
        }

        /// <summary>
        /// ComboBox_EndDayイベント
        /// </summary>
        private void comboBox_EndDay_SelectedIndexChanged(object sender, EventArgs e)
        {
            model.ComboBox_EndDay();
        }

        /// <summary>
        /// TextBox_SearchTitleイベント(KeyPress)
        /// </summary>
        private void textBox_SearchTitle_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The key event args are not passed on, so the model cannot read or cancel the typed
            // character from here.
            model.textBox_SearchTitle_KeyPress();
        }

        /// <summary>
        /// TextBox_SearchTitleイベント(KeyDown)
        /// </summary>
        private void textBox_SearchTitle_KeyDown(object sender, KeyEventArgs e)
        {
            // Unlike KeyPress, the args are passed, so the model can inspect the key code or mark
            // the key handled.
            model.textBox_SearchTitle_KeyDown(e);
        }

        /// <summary>
        /// Button_Searchイベント
        /// </summary>
        private void button_Search_Click(object sender, EventArgs e)
        {
            // The button's DialogResult is Yes, so a modal dialog closes with Yes after this click
            // unless the form's DialogResult is set back to None during it.
            model.Button_Search_Click();
        }

        /// <summary>
        /// Button_Cancelイベント(WcSearchViewを閉じる)
        /// </summary>
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            // The button's DialogResult is Cancel, so a modal dialog ends with Cancel after this
            // handler unless the form's DialogResult is changed.
            model.Button_Cancel_Click();
        }
    }
}
