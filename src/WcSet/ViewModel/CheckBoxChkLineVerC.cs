/*
 * Binds a check box view model to the view's checkBox_LineVerC control through CheckBoxBase.
 */
using WhiteCapture.Common.ViewModel;

namespace WhiteCapture.WcSet.ViewModel
{
    public class CheckBoxChkLineVerC : CheckBoxBase
    {
        public CheckBoxChkLineVerC()
            : base(View.WcSetView.View.checkBox_LineVerC)
        {
        }
    }
}
