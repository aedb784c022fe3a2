using System.Windows.Forms;

namespace WhiteCapture.Common.ViewModel
{
    /// <summary>
    /// ラベルの管理基底
    /// </summary>
    public class LabelBase
    {
        protected Label mLabel;

        public LabelBase(Label pLabel)
        {
            mLabel = pLabel;
        }

        public void SetEnabled(bool pEnabled)
        {
            mLabel.Enabled = pEnabled;
        }
    }
}
