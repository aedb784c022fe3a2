/*
 * Binds the interval box view model to the view's numericUpDown_ChkInterval control through
 * NumericUpDownBase.
 */
using WhiteCapture.Common.ViewModel;

namespace WhiteCapture.WcSet.ViewModel
{
    /// <summary>
    /// 収集動作間隔を秒で指定するボックスの処理
    /// </summary>
    public class NumUpDwChkInterval : NumericUpDownBase
    {
        public NumUpDwChkInterval()
            : base(View.WcSetView.View.numericUpDown_ChkInterval)
        {
        }
    }
}
