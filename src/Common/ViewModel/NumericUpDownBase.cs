using System.Windows.Forms;

namespace WhiteCapture.Common.ViewModel
{
    /// <summary>
    /// 数値ボックスの管理基底
    /// </summary>
    public class NumericUpDownBase
    {
        protected NumericUpDown mNumericUpDown;

        public NumericUpDownBase(NumericUpDown pNumericUpDown)
        {
            mNumericUpDown = pNumericUpDown;
        }

        public int GetValue()
        {
            return (int)mNumericUpDown.Value;
        }

        public void SetValue(int pValue)
        {
            mNumericUpDown.Value = pValue;
        }
    }
}
