/*
 * Turns single items of the main form's menu on or off, one method per item, each writing the
 * item's Enabled property on the static main form. Some method names differ from the item they
 * change: Find sets Menu_Search and Edit sets Menu_Title.
 */
using WhiteCapture.WcMain.View;

namespace WhiteCapture.WcMain.ViewModel
{
    public class MenuMan
    {
        /// <summary>
        /// Captured once in the constructor from the static form instance.
        /// </summary>
        private WhiteCaptureMainView view;

        public MenuMan()
        {
            view = WhiteCaptureMainView.View;
        }

        /// <summary>
        /// The flag is written through as given, so true enables and false disables.
        /// </summary>
        public void SetEnabled_Quit(bool pEnabled)
        {
            view.Menu_Quit.Enabled = pEnabled;
        }
        public void SetEnabled_Find(bool pEnabled)
        {
            view.Menu_Search.Enabled = pEnabled;
        }

        public void SetEnabled_Year(bool pEnabled)
        {
            view.Menu_Year.Enabled = pEnabled;
        }
        public void SetEnabled_Month(bool pEnabled)
        {
            view.Menu_Month.Enabled = pEnabled;
        }
        public void SetEnabled_Day(bool pEnabled)
        {
            view.Menu_Day.Enabled = pEnabled;
        }
        public void SetEnabled_Today(bool pEnabled)
        {
            view.Menu_Today.Enabled = pEnabled;
        }
        public void SetEnabled_View(bool pEnabled)
        {
            view.Menu_View.Enabled = pEnabled;
        }
        public void SetEnabled_Trash(bool pEnabled)
        {
            view.Menu_Trash.Enabled = pEnabled;
        }
        public void SetEnabled_Edit(bool pEnabled)
        {
            view.Menu_Title.Enabled = pEnabled;
        }

        public void SetEnabled_Dir(bool pEnabled)
        {
            view.Menu_Folder.Enabled = pEnabled;
        }

        public void SetEnabled_Set(bool pEnabled)
        {
            // 設定は無効にならない
        }

        public void SetEnabled_ReadMe(bool pEnabled)
        {
            view.Menu_ReadMe.Enabled = pEnabled;
        }
    }
}
