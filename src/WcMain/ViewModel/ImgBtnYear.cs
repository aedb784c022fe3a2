/*
 * Keeps the Year button and the Year menu entry in the same enabled state through MenuMan, and
 * sets or clears the button's working highlight. A new MenuMan is made on each SetEnabled call.
 */
namespace WhiteCapture.WcMain.ViewModel
{
    public class ImgBtnYear : ImgBtnBase
    {
        // コンストラクタ
        public ImgBtnYear()
        {
        }

        /// <summary>
        /// The button and the Year entry always receive the same value.
        /// </summary>
        public void SetEnabled(bool pEnabled)
        {
            MenuMan menuMan = new MenuMan();

            if (pEnabled)
            {
                view.ImgBtnYear.Enabled = true;
                menuMan.SetEnabled_Year(true);
                return;
            }

            view.ImgBtnYear.Enabled = false;
            menuMan.SetEnabled_Year(false);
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
            view.ImgBtnYear.SetWorking(true);
        }

        public void SetDeActive()
        {
            view.ImgBtnYear.SetWorking(false);
        }
    }
}
