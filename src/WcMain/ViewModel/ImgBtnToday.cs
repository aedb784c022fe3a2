/*
 * Keeps the Today button and the Today menu entry in the same enabled state through MenuMan, and
 * sets or clears the button's working highlight. A new MenuMan is made on each SetEnabled call.
 */
namespace WhiteCapture.WcMain.ViewModel
{
    public class ImgBtnToday : ImgBtnBase
    {
        // コンストラクタ
        public ImgBtnToday()
        {
        }

        /// <summary>
        /// The button and the Today entry always receive the same value.
        /// </summary>
        public void SetEnabled(bool pEnabled)
        {
            MenuMan menuMan = new MenuMan();

            if (pEnabled)
            {
                view.ImgBtnToday.Enabled = true;
                menuMan.SetEnabled_Today(true);
                return;
            }

            view.ImgBtnToday.Enabled = false;
            menuMan.SetEnabled_Today(false);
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
            view.ImgBtnToday.SetWorking(true);
        }

        public void SetDeActive()
        {
            view.ImgBtnToday.SetWorking(false);
        }
    }
}
