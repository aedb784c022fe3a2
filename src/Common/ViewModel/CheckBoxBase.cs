using System.Windows.Forms;

namespace WhiteCapture.Common.ViewModel
{
    /// <summary>
    /// チェックボックスの管理基底
    /// </summary>
    public class CheckBoxBase
    {
        protected CheckBox mCheckBox;

        public CheckBoxBase(CheckBox pCheckBox)
        {
            mCheckBox = pCheckBox;
        }

        public bool GetChecked()
        {
            return mCheckBox.Checked;
        }

        public void SetChecked(bool pChecked)
        {
            mCheckBox.Checked = pChecked;
        }
    }
}
