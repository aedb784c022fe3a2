/*
 * Binds a check box view model to the view's checkBox_DispTitleInput control through CheckBoxBase.
 */
using WhiteCapture.Common.ViewModel;
namespace WhiteCapture.WcSet.ViewModel
{
    public class CheckBoxDispTitleInput : CheckBoxBase
    {
        public CheckBoxDispTitleInput()
            : base(View.WcSetView.View.checkBox_DispTitleInput)
        {
        }
    }
}
