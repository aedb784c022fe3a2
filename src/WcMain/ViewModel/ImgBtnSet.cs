/*
 * Toggles the Set image button and marks it working or idle; the menu call has no effect since
 * MenuMan.SetEnabled_Set has an empty body.
 */
namespace WhiteCapture.WcMain.ViewModel
{
    public class ImgBtnSet :ImgBtnBase
    {
        public ImgBtnSet() { }

        public void SetEnabled(bool pEnabled)
        {
            var menuMan = new MenuMan();

            if (pEnabled == true)
            {
                view.ImgBtnSet.Enabled = true;
                menuMan.SetEnabled_Set(true);
            }
            else
            {
                view.ImgBtnSet.Enabled = false;
                menuMan.SetEnabled_Set(false);
            }
        }

        /// <summary>
        /// Starts enabled, and as noted above only the button changes.
        /// </summary>
        public void Initial()
        {
            SetEnabled(true);
        }

        public void SetActive()
        {
            view.ImgBtnSet.SetWorking(true);
        }

        public void SetDeActive()
        {
            view.ImgBtnSet.SetWorking(false);
        }
    }
}
