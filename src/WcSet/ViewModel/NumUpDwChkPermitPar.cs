/*
 * Binds the permitted-difference box view model to the view's numericUpDown_PermitPar control
 * through NumericUpDownBase.
 */
using WhiteCapture.Common.ViewModel;

namespace WhiteCapture.WcSet.ViewModel
{
    /// <summary>
    /// 差分検出許容量ボックスの処理
    /// </summary>
    public class NumUpDwChkPermitPar : NumericUpDownBase
    {
        public NumUpDwChkPermitPar()
            : base(View.WcSetView.View.numericUpDown_PermitPar)
        {
        }
    }
}
