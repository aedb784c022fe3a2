/*
 * Binds a check box view model to the view's checkBox_LineVerR control through CheckBoxBase.
 */
using WhiteCapture.Common.ViewModel;
namespace WhiteCapture.WcSet.ViewModel
{
    public class CheckBoxChkLineVerR : CheckBoxBase
    {
        public CheckBoxChkLineVerR()
            : base(View.WcSetView.View.checkBox_LineVerR)
        {
        }
    }
}
