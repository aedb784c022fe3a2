/*
 * Pairs the title label and text box so one call enables or disables both. It reads the search key
 * from the text box and moves the title between the box and ComInit's stored settings.
 */
using WhiteCapture.Common;





namespace WhiteCapture.WcSearch.ViewModel
{
    public class SearchTitle {
        LabelSearchTitle mLabelSearchTitle;
        TextBoxSearchTitle mTextBoxSearchTitle;
        #region "コンストラクタ"
        public SearchTitle() {
            mLabelSearchTitle = new LabelSearchTitle();
            mTextBoxSearchTitle = new TextBoxSearchTitle();
        }
        #endregion "コンストラクタ"





        #region "有効/無効"
        public void SetEnabled(bool pEnabled) {
            mLabelSearchTitle.SetEnabled(pEnabled);
            mTextBoxSearchTitle.SetEnabled(pEnabled);
        }
        #endregion "有効/無効"





        #region "フォーカス"
        public void SetFocus() {
            mTextBoxSearchTitle.SetFocus();
        }
        #endregion "フォーカス"





        #region "タイトルキー"
        public string GetSearchKeyTitle() {
            return mTextBoxSearchTitle.GetText();
        }
        #endregion "タイトルキー"




        #region "INIファイル"
        public void Save() {
            // Empty text is skipped, so clearing the box keeps the stored title; only non-empty
            // text is set and written out through InitWrite.
            if (mTextBoxSearchTitle.GetText() != string.Empty) {
                ComInit.SetSearchTitle(mTextBoxSearchTitle.GetText());
                ComInit.InitWrite();
            }
        }
        public void SetSearchTitle(string pText) {
            mTextBoxSearchTitle.SetText(pText);
        }
        /// <summary>
        /// Called from Form_Load to put the stored title back into the box.
        /// </summary>
        public void SetSearchTitleFromINI() {
            mTextBoxSearchTitle.SetText(ComInit.GetSearchTitle());
        }
        #endregion "INIファイル"
    }
}
