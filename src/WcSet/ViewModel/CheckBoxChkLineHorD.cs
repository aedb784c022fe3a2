/*
 * Binds a check box view model to the view's checkBox_LineHorD control through CheckBoxBase.
 */
using WhiteCapture.Common.ViewModel;

namespace WhiteCapture.WcSet.ViewModel
{
    public class CheckBoxChkLineHorD : CheckBoxBase
    {
        public CheckBoxChkLineHorD()
            : base(View.WcSetView.View.checkBox_LineHorD)
        {
        }
    }
}
