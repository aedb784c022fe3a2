/*
 * Toggles the Trash image button and the Trash menu item together, setting the menu directly on
 * the view rather than through MenuMan.
 */
namespace WhiteCapture.WcMain.ViewModel
{
    public class ImgBtnTrash :ImgBtnBase
    {
        public ImgBtnTrash() { }

        public void SetEnabled(bool pEnabled)
        {
            if (pEnabled == true)
            {
                view.ImgBtnTrash.Enabled = true;
                view.Menu_Trash.Enabled = true;
            }
            else
            {
                view.ImgBtnTrash.Enabled = false;
                view.Menu_Trash.Enabled = false;
            }
        }

        /// <summary>
        /// Starts enabled.
        /// </summary>
        public void Initial()
        {
            SetEnabled(true);
        }

        public void SetActive()
        {
            view.ImgBtnTrash.SetWorking(true);
        }

        public void SetDeActive()
        {
            view.ImgBtnTrash.SetWorking(false);
        }
    }
}
