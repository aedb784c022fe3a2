using System.Windows.Forms;

namespace WhiteCapture.Common.ViewModel
{
    /// <summary>
    /// ラジオボタンの管理基底
    /// </summary>
    public class RadioButtonBase
    {
        protected RadioButton mRadioButton;

        public RadioButtonBase(RadioButton pRadioButton)
        {
            mRadioButton = pRadioButton;
        }

        public bool GetChecked()
        {
            return mRadioButton.Checked;
        }

        public void SetChecked(bool pChecked)
        {
            mRadioButton.Checked = pChecked;
        }
    }
}
