using System.Windows.Forms;

namespace WhiteCapture.Common.View
{
    /// <summary>
    /// 各画面（View）の基底フォーム
    /// </summary>
    public class ViewBase : Form
    {
    }
}
