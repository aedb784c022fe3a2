using WhiteCapture.Common.ViewModel;
using WhiteCapture.WcSet.ViewModel;

namespace WhiteCapture.WcSet.ViewModel
{
    public class ButtonOK : ButtonBase
    {
        public ButtonOK() : base(View.WcSetView.View.button_OK)
        {
        }
    }
}
