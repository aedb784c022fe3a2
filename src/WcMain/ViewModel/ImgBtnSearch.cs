 
/*
 * Keeps the search button and the Find menu entry in the same enabled state, and sets or clears
 * the button's working highlight. A new MenuMan is created on every SetEnabled call to reach the
 * menu.
 */
namespace WhiteCapture.WcMain.ViewModel
{
    public class ImgBtnSearch : ImgBtnBase
    {
        // コンストラクタ
        public ImgBtnSearch()
        {
        }

        /// <summary>
        /// The button and the Find entry always receive the same value.
        /// </summary>
        public void SetEnabled(bool pEnabled)
        {
            MenuMan menuMan = new MenuMan();

            if (pEnabled)
            {
                view.ImgBtnSearch.Enabled = true;
                menuMan.SetEnabled_Find(true);
                return;
            }

            view.ImgBtnSearch.Enabled = false;
            menuMan.SetEnabled_Find(false);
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
            view.ImgBtnSearch.SetWorking(true);
        }

        public void SetDeActive()
        {
            view.ImgBtnSearch.SetWorking(false);
        }
    }
}
