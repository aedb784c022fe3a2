/*
 * Binds a check box view model to the view's checkBox_DispConfirmMsg control through CheckBoxBase.
 */
using WhiteCapture.Common.ViewModel;

namespace WhiteCapture.WcSet.ViewModel
{
    public class CheckBoxDispDeleteMsg : CheckBoxBase
    {
        public CheckBoxDispDeleteMsg()
            : base(View.WcSetView.View.checkBox_DispConfirmMsg)
        {
        }
    }
}
