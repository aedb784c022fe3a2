using System.Windows.Forms;

namespace WhiteCapture.Common.ViewModel
{
    /// <summary>
    /// フォームの管理基底
    /// </summary>
    public class FormBase
    {
        protected Form mForm;

        public FormBase(Form pForm)
        {
            mForm = pForm;
        }
    }
}
