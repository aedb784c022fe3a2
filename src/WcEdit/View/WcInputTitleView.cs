using System;
using WhiteCapture.WcEdit.Model;

namespace WhiteCapture.WcEdit.View
{
    /// <summary>
    /// タイトル入力画面（イベントは全てModelへそのまま渡す）
    /// </summary>
    public partial class WcInputTitleView : WhiteCapture.Common.View.ViewBase
    {
        // 画面部品（Modelから直接参照するため公開）
        public System.Windows.Forms.Label label_Title;
        public System.Windows.Forms.TextBox textBox_Title;
        public System.Windows.Forms.Button button_OK;
        public System.Windows.Forms.Button button_Cancel;

        // WcInputTitleViewインスタンス
        private static WcInputTitleView view;

        // WcInputTitleViewのインスタンスを取得する
        public static WcInputTitleView View
        {
            get
            {
                return view;
            }
        }

        // タイトルを付けるキャプチャーID（空のまま開くと最後のキャプチャー）
        public string CapID { get; set; }

        // タイトル（開く前に表示する値を入れ、OKで入力値が入る）
        public string Title { get; set; }

        // Modelクラスのインスタンス
        WcInputTitleModel model;

        // デフォルトコンストラクタ
        public WcInputTitleView()
        {
            // 画面部品をModelより先に生成する
            InitializeComponent();

            CapID = string.Empty;
            Title = string.Empty;

            // 自クラスインスタンスを取得する
            view = this;

            // Modelクラスのインスタンスを生成する
            model = new WcInputTitleModel(this);
        }

        /// <summary>
        /// Form_Loadイベント
        /// </summary>
        private void WcInputTitleView_Load(object sender, EventArgs e)
        {
            model.Form_Load();
        }

        /// <summary>
        /// Button_OKイベント（DialogResult.Yesで閉じる。Enterキーでも発生）
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            model.Button_OK_Click();
        }

        /// <summary>
        /// Button_Cancelイベント（DialogResult.Cancelで閉じる。Escキーでも発生）
        /// </summary>
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            model.Button_Cancel_Click();
        }
    }
}
