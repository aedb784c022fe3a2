/*
 * Base for the button helpers: it caches the main view singleton at construction so subclasses can
 * reach its controls.
 */
using WhiteCapture.WcMain.View;

namespace WhiteCapture.WcMain.ViewModel
{
    public class ImgBtnBase
    {
        protected WhiteCaptureMainView view;

        // コンストラクタ
        public ImgBtnBase()
        {
            view = WhiteCaptureMainView.View;
        }
    }
}
