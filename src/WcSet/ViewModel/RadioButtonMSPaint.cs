/*
 * Binds the RadioButtonMSPaint view model to the view's radiobutton_ViewPicture control.
 */
using WhiteCapture.Common.ViewModel;

namespace WhiteCapture.WcSet.ViewModel
{
    public class RadioButtonMSPaint : RadioButtonBase
    {
        public RadioButtonMSPaint()
            : base(View.WcSetView.View.radiobutton_ViewPicture)
        {
        }
    }
}
