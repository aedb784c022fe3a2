using System.Windows.Forms;

namespace WhiteCapture.Common.ViewModel
{
    /// <summary>
    /// ボタンの管理基底
    /// </summary>
    public class ButtonBase
    {
        protected Button mButton;

        public ButtonBase(Button pButton)
        {
            mButton = pButton;
        }
    }
}
