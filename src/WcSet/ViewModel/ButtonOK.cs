/*
 * Binds the OK button view model to the view's button_OK control.
 */
using WhiteCapture.Common.ViewModel;

namespace WhiteCapture.WcSet.ViewModel
{
    public class ButtonOK : ButtonBase
    {
        public ButtonOK() : base(View.WcSetView.View.button_OK)
        {
        }
    }
}
