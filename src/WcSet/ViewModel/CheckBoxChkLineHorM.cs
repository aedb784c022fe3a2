/*
 * Binds a check box view model to the view's checkBox_LineHorM control through CheckBoxBase.
 */
using WhiteCapture.Common.ViewModel;

namespace WhiteCapture.WcSet.ViewModel
{
    public class CheckBoxChkLineHorM : CheckBoxBase
    {
        public CheckBoxChkLineHorM()
            : base(View.WcSetView.View.checkBox_LineHorM)
        {
        }
    }
}
