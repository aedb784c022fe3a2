using System;
using WhiteCapture.WcSet.Model;

namespace WhiteCapture.WcSet.View
{
    /// <summary>
    /// 設定画面（イベントは全てModelへそのまま渡す）
    /// </summary>
    public partial class WcSetView : WhiteCapture.Common.View.ViewBase
    {
        // 画面部品（ViewModelから直接参照するため公開）
        public System.Windows.Forms.CheckBox checkBox_DispTitleInput;
        public System.Windows.Forms.CheckBox checkBox_DispConfirmMsg;
        public System.Windows.Forms.GroupBox groupBox_DispApp;
        public System.Windows.Forms.RadioButton radioButton_DefaultProgram;
        public System.Windows.Forms.RadioButton radiobutton_ViewPicture;
        public System.Windows.Forms.GroupBox groupBox_ChkLine;
        public System.Windows.Forms.CheckBox checkBox_LineHorU;
        public System.Windows.Forms.CheckBox checkBox_LineHorM;
        public System.Windows.Forms.CheckBox checkBox_LineHorD;
        public System.Windows.Forms.CheckBox checkBox_LineVerL;
        public System.Windows.Forms.CheckBox checkBox_LineVerC;
        public System.Windows.Forms.CheckBox checkBox_LineVerR;
        public System.Windows.Forms.Label label_ChkInterval;
        public System.Windows.Forms.NumericUpDown numericUpDown_ChkInterval;
        public System.Windows.Forms.Label label_PermitPar;
        public System.Windows.Forms.NumericUpDown numericUpDown_PermitPar;
        public System.Windows.Forms.Button button_OK;
        public System.Windows.Forms.Button button_Cancel;

        // WcSetViewインスタンス
        private static WcSetView view;

        // WcSetViewのインスタンスを取得する
        public static WcSetView View
        {
            get
            {
                return view;
            }
        }

        // Modelクラスのインスタンス
        WcSetModel model;

        // デフォルトコンストラクタ
        public WcSetView()
        {
            // 画面部品をModelより先に生成する
            InitializeComponent();

            // 自クラスインスタンスを取得する
            view = this;

            // Modelクラスのインスタンスを生成する
            model = new WcSetModel(this);
        }

        /// <summary>
        /// Form_Loadイベント（ShowDialogのたびに発生する）
        /// </summary>
        private void WcSetView_Load(object sender, EventArgs e)
        {
            model.Form_Load();
        }

        /// <summary>
        /// Button_OKイベント（DialogResult.Yesで閉じる）
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            model.Button_OK_Click();
        }

        /// <summary>
        /// Button_Cancelイベント（DialogResult.Cancelで閉じる）
        /// </summary>
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            model.Button_Cancel_Click();
        }
    }
}
