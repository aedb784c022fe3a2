using System.Windows.Forms;

namespace WhiteCapture.Common
{
    /// <summary>
    /// 親画面の上に出すメッセージボックス
    /// </summary>
    public class CenterMsgBox
    {
        public static DialogResult Show(IWin32Window pOwner, string pText)
        {
            return MessageBox.Show(pOwner, pText);
        }

        public static DialogResult Show(IWin32Window pOwner, string pText, string pCaption, MessageBoxButtons pButtons, MessageBoxIcon pIcon)
        {
            return MessageBox.Show(pOwner, pText, pCaption, pButtons, pIcon);
        }
    }
}
