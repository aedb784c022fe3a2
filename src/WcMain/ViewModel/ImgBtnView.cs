/*
 * Keeps the View button and the View menu entry in the same enabled state through MenuMan, and
 * sets or clears the button's working highlight. A new MenuMan is made on each SetEnabled call.
 */
namespace WhiteCapture.WcMain.ViewModel
{
    public class ImgBtnView : ImgBtnBase
    {
        // コンストラクタ
        public ImgBtnView()
        {
        }

        /// <summary>
        /// The button and the View entry always receive the same value.
        /// </summary>
        public void SetEnabled(bool pEnabled)
        {
            MenuMan menuMan = new MenuMan();

            if (pEnabled)
            {
                view.ImgBtnView.Enabled = true;
                menuMan.SetEnabled_View(true);
                return;
            }

            view.ImgBtnView.Enabled = false;
            menuMan.SetEnabled_View(false);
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
            view.ImgBtnView.SetWorking(true);
        }

        public void SetDeActive()
        {
            view.ImgBtnView.SetWorking(false);
        }
    }
}
