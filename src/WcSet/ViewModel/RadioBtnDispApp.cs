/*
 * Keeps the display-app radio button pair in step with the ComInit setting. SetDispAppToCtrl
 * checks one button from the stored value. SetDispAppToInit reads the buttons, stores the choice
 * and calls InitWrite.
 */
using WhiteCapture.Common;
using static WhiteCapture.Common.ComInit;

namespace WhiteCapture.WcSet.ViewModel
{
    public class RadioBtnDispApp
    {
        /// <summary>
        /// Each button has one view model, created in the constructor and shared by all methods.
        /// </summary>
        private RadioButtonDefaultProgram mDefault;
        private RadioButtonMSPaint mMSPaint;

        public RadioBtnDispApp()
        {
            mDefault = new RadioButtonDefaultProgram();
            mMSPaint = new RadioButtonMSPaint();
        }

        /// <summary>
        /// 初期化設定ファイルに表示アプリの設定をコントロール設定を行います。
        /// </summary>
        public void SetDispAppToInit()
        {
            // SetDispApp runs before InitWrite, so the write follows the current selection.
            SetDispApp(GetDispAppFromCtrl());
            InitWrite();
        }

        /// <summary>
        /// 初期化設定ファイルの表示アプリの設定をコントロールに反映します。
        /// </summary>
        public void SetDispAppToCtrl()
        {
            // GetDispAppFromInit returns only DEFAULT or MSPAINT, so one case always runs.
            switch (GetDispAppFromInit())
            {
                case enuDispApp.DEFAULT:
                    mDefault.SetChecked(true);
                    mMSPaint.SetChecked(false);
                    break;
                case enuDispApp.MSPAINT:
                    mDefault.SetChecked(false);
                    mMSPaint.SetChecked(true);
                    break;
            }
        }

        public enuDispApp GetDispAppFromCtrl()
        {
            // Only the MSPaint button decides the result, and no check at all gives DEFAULT.
            enuDispApp dispApp = enuDispApp.DEFAULT;
            if (mMSPaint.GetChecked())
            {
                dispApp = enuDispApp.MSPAINT;
            }
            return dispApp;
        }

        /// <summary>
        /// 初期化設定ファイルの表示アプリ設定を返します。
        /// </summary>
        public enuDispApp GetDispAppFromInit()
        {
            enuDispApp dispApp;
            switch (ComInit.GetDispApp())
            {
                case enuDispApp.DEFAULT:
                    dispApp = enuDispApp.DEFAULT;
                    break;
                case enuDispApp.MSPAINT:
                    dispApp = enuDispApp.MSPAINT;
                    break;
                // Any other stored value falls back to DEFAULT.
                default:
                    dispApp = enuDispApp.DEFAULT;
                    break;
            }
            return dispApp;
        }
    }
}
