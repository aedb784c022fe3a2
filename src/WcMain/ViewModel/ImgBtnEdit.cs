/*
 * Switches the title-edit button and its menu item on or off together, and sets or clears the
 * button's working highlight. Unlike the other helpers, it sets the menu item directly instead of
 * going through MenuMan.
 */
namespace WhiteCapture.WcMain.ViewModel
{
    public class ImgBtnEdit : ImgBtnBase
    {
        // コンストラクタ
        public ImgBtnEdit()
        {
        }

        /// <summary>
        /// Enabling or disabling always touches both controls, so the button and the menu item
        /// never disagree after this call.
        /// </summary>
        public void SetEnabled(bool pEnabled)
        {
            if (pEnabled)
            {
                view.ImgBtnTitle.Enabled = true;
                view.Menu_Title.Enabled = true;
                return;
            }

            view.ImgBtnTitle.Enabled = false;
            view.Menu_Title.Enabled = false;
        }

        /// <summary>
		/// ボタン・メニュー　Enabled初期化
		/// </summary>
		public void Initial()
        {
            SetEnabled(true);
        }

        public void SetActive()
        {
            view.ImgBtnTitle.SetWorking(true);
        }

        public void SetDeActive()
        {
            view.ImgBtnTitle.SetWorking(false);
        }
    }
}
