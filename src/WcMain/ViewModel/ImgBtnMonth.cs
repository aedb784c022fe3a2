/*
 * Ties the Month image button to its menu item, so both turn on or off together and working state
 * shows on the button through the base class's view.
 */
namespace WhiteCapture.WcMain.ViewModel
{
    public class ImgBtnMonth :ImgBtnBase
    {
        public ImgBtnMonth() { }

        public void SetEnabled(bool pEnabled)
        {
            var menuMan = new MenuMan();

            if (pEnabled == true)
            {
                view.ImgBtnMonth.Enabled = true;
                menuMan.SetEnabled_Month(true);
            }
            else
            {
                view.ImgBtnMonth.Enabled = false;
                menuMan.SetEnabled_Month(false);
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
            view.ImgBtnMonth.SetWorking(true);
        }

        public void SetDeActive()
        {
            view.ImgBtnMonth.SetWorking(false);
        }
    }
}
