/*
 * Binds the default-program radio button view model to the view's radioButton_DefaultProgram
 * control through RadioButtonBase.
 */
using WhiteCapture.Common.ViewModel;

namespace WhiteCapture.WcSet.ViewModel
{
    public class RadioButtonDefaultProgram : RadioButtonBase
    {
        public RadioButtonDefaultProgram()
            : base(View.WcSetView.View.radioButton_DefaultProgram)
        {
        }
    }
}
