/*
 * Keeps the Square button and the Set menu entry in the same enabled state through MenuMan, and
 * sets or clears the button's working highlight. A new MenuMan is made on each SetEnabled call.
 */
namespace WhiteCapture.WcMain.ViewModel
{
    public class ImgBtnSquare : ImgBtnBase
    {
        // コンストラクタ
        public ImgBtnSquare()
        {
        }

        /// <summary>
        /// The Square button is paired with the Set menu entry, so disabling it also disables that
        /// entry.
        /// </summary>
        public void SetEnabled(bool pEnabled)
        {
            MenuMan menuMan = new MenuMan();

            if (pEnabled)
            {
                view.ImgBtnSquare.Enabled = true;
                menuMan.SetEnabled_Set(true);
                return;
            }

            view.ImgBtnSquare.Enabled = false;
            menuMan.SetEnabled_Set(false);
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
            view.ImgBtnSquare.SetWorking(true);
        }

        public void SetDeActive()
        {
            view.ImgBtnSquare.SetWorking(false);
        }
    }
}
