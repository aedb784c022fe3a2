using System.Windows.Forms;

namespace WhiteCapture.Common.ViewModel
{
    /// <summary>
    /// テキストボックスの管理基底
    /// </summary>
    public class TextBoxBase
    {
        protected TextBox mTextBox;

        public TextBoxBase(TextBox pTextBox)
        {
            mTextBox = pTextBox;
        }

        public void SetEnabled(bool pEnabled)
        {
            mTextBox.Enabled = pEnabled;
        }

        public void SetFocus()
        {
            mTextBox.Focus();
        }

        public string GetText()
        {
            return mTextBox.Text;
        }

        public void SetText(string pText)
        {
            mTextBox.Text = pText;
        }
    }
}
