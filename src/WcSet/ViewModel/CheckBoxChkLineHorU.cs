/*
 * Binds a check box view model to the view's checkBox_LineHorU control through CheckBoxBase.
 */
using WhiteCapture.Common.ViewModel;

namespace WhiteCapture.WcSet.ViewModel
{
    public class CheckBoxChkLineHorU : CheckBoxBase
    {
        public CheckBoxChkLineHorU()
            : base(View.WcSetView.View.checkBox_LineHorU)
        {
        }
    }
}
