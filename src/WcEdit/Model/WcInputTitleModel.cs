using WhiteCapture.Common;
using WhiteCapture.Common.ViewModel;
using WhiteCapture.WcEdit.View;

namespace WhiteCapture.WcEdit.Model
{
    /// <summary>
    /// タイトル入力画面のModel
    /// </summary>
    public class WcInputTitleModel : ModelBase<WcInputTitleView>
    {
        TextBoxBase mTextBoxTitle;

        #region "コンストラクタ"
        public WcInputTitleModel(WcInputTitleView pView) : base(pView)
        {
            mTextBoxTitle = new TextBoxBase(pView.textBox_Title);
        }
        #endregion "コンストラクタ"





        #region "フォームイベント"
        public void Form_Load()
        {
            // キャプチャー直後（キャプチャーID未指定）は最後のキャプチャーにタイトルを付ける
            if (string.IsNullOrEmpty(view.CapID))
            {
                view.CapID = ComInit.GetMainLastCapID();
            }

            mTextBoxTitle.SetText(view.Title);

            // 表示時にテキストボックスへフォーカスを置く（Load中はFocus()が効かないため）
            view.ActiveControl = view.textBox_Title;
        }
        #endregion "フォームイベント"





        #region "ボタンイベント"
        // 入力値をタイトルに戻す
        public void Button_OK_Click()
        {
            view.Title = mTextBoxTitle.GetText();
        }

        // 何も変更しない（DialogResult.Cancelで閉じる）
        public void Button_Cancel_Click()
        {
        }
        #endregion "ボタンイベント"
    }
}
