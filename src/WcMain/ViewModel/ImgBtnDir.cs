/*
 * Ties the Folder image button to the Folder menu item through MenuMan, so both turn on or off
 * together, and marks the button working or idle.
 */
namespace WhiteCapture.WcMain.ViewModel
{
    public class ImgBtnDir :ImgBtnBase
    {
        public ImgBtnDir() { }

        public void SetEnabled(bool pEnabled)
        {
            var menuMan = new MenuMan();

            if (pEnabled == true)
            {
                view.ImgBtnFolder.Enabled = true;
                menuMan.SetEnabled_Dir(true);
            }
            else
            {
                view.ImgBtnFolder.Enabled = false;
                menuMan.SetEnabled_Dir(false);
            }
        }

        /// <summary>
        /// Unlike the Day, Month, Set and Trash buttons, this one starts disabled.
        /// </summary>
        public void Initial()
        {
            SetEnabled(false);
        }

        public void SetActive()
        {
            view.ImgBtnFolder.SetWorking(true);
        }

        public void SetDeActive()
        {
            view.ImgBtnFolder.SetWorking(false);
        }
    }
}
