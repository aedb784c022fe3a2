/*
 * Ties the Day image button to its menu item, so both turn on or off together and working state
 * shows on the button through the base class's view.
 */
namespace WhiteCapture.WcMain.ViewModel
{
    public class ImgBtnDay :ImgBtnBase
    {
        public ImgBtnDay() { }

        public void SetEnabled(bool pEnabled)
        {
            var menuMan = new MenuMan();

            if (pEnabled == true)
            {
                view.ImgBtnDay.Enabled = true;
                menuMan.SetEnabled_Day(true);
            }
            else
            {
                view.ImgBtnDay.Enabled = false;
                menuMan.SetEnabled_Day(false);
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
            view.ImgBtnDay.SetWorking(true);
        }

        public void SetDeActive()
        {
            view.ImgBtnDay.SetWorking(false);
        }
    }
}
