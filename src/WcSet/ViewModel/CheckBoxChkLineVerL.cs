/*
 * Binds a check box view model to the view's checkBox_LineVerL control through CheckBoxBase.
 */
using WhiteCapture.Common.ViewModel;
namespace WhiteCapture.WcSet.ViewModel
{
    public class CheckBoxChkLineVerL : CheckBoxBase
    {
        public CheckBoxChkLineVerL()
            : base(View.WcSetView.View.checkBox_LineVerL)
        {
        }
    }
}
