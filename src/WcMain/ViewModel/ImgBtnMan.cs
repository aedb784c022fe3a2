/*
 * Coordinates the toolbar helpers of the main window: it creates one helper per button and
 * switches them enabled or disabled in fixed groups. Each ActiveBtn method first clears the
 * working highlight on all eleven helpers through AllDeActive and then sets it on one. That leaves
 * only the chosen button highlighted. SelectActiveBtn picks which button to highlight from the
 * list status kept in ComInit. The helpers read WhiteCaptureMainView.View when they are
 * constructed, so the main view must exist before this class is built.
 */
using WhiteCapture.Common;
using WhiteCapture.WcMain.Model;
using WhiteCapture.WcMain.View;


namespace WhiteCapture.WcMain.ViewModel
{
    public class ImgBtnMan
    {
        // ビュー
        private WhiteCaptureMainView view;

        // モデル
        private ImgBtnSearch mImgBtnSearch;
        private ImgBtnYear mImgBtnYear;
        private ImgBtnMonth mImgBtnMonth;
        private ImgBtnDay mImgBtnDay;
        private ImgBtnToday mImgBtnToday;
        private ImgBtnView mImgBtnView;
        private ImgBtnTrash mImgBtnTrash;
        private ImgBtnEdit mImgBtnTitle;
        private ImgBtnDir mImgBtnFolder;
        private ImgBtnSquare mImgBtnSquare;
        private ImgBtnSet mImgBtnSet;

        /// <summary>
		/// コンストラクタ
		/// </summary>
		public ImgBtnMan()
        {
            // ビュー
            view = WhiteCaptureMainView.View;

            // モデル
            mImgBtnSearch = new ImgBtnSearch();
            mImgBtnYear = new ImgBtnYear();
            mImgBtnMonth = new ImgBtnMonth();
            mImgBtnDay = new ImgBtnDay();
            mImgBtnToday = new ImgBtnToday();
            mImgBtnView = new ImgBtnView();
            mImgBtnTrash = new ImgBtnTrash();
            mImgBtnTitle = new ImgBtnEdit();
            mImgBtnFolder = new ImgBtnDir();
            mImgBtnSquare = new ImgBtnSquare();
            mImgBtnSet = new ImgBtnSet();

        }

        /// <summary>
        /// When there are no captured images, every button except Square and Set is disabled. Those
        /// two stay enabled.
        /// </summary>
        public void NotExistCaptureImage()
        {
            mImgBtnSearch.SetEnabled(false);
            mImgBtnYear.SetEnabled(false);
            mImgBtnMonth.SetEnabled(false);
            mImgBtnDay.SetEnabled(false);
            mImgBtnToday.SetEnabled(false);
            mImgBtnView.SetEnabled(false);
            mImgBtnTrash.SetEnabled(false);
            mImgBtnTitle.SetEnabled(false);
            mImgBtnFolder.SetEnabled(false);
            mImgBtnSquare.SetEnabled(true);
            mImgBtnSet.SetEnabled(true);
        }

        /// <summary>
        /// Re-enables all eleven buttons, undoing both NotExistCaptureImage and NoViewData.
        /// </summary>
        public void ExistCaptureImage()
        {
            mImgBtnSearch.SetEnabled(true);
            mImgBtnYear.SetEnabled(true);
            mImgBtnMonth.SetEnabled(true);
            mImgBtnDay.SetEnabled(true);
            mImgBtnToday.SetEnabled(true);
            mImgBtnView.SetEnabled(true);
            mImgBtnTrash.SetEnabled(true);
            mImgBtnTitle.SetEnabled(true);
            mImgBtnFolder.SetEnabled(true);
            mImgBtnSquare.SetEnabled(true);
            mImgBtnSet.SetEnabled(true);
        }

        /// <summary>
		/// 画像一覧Viewがない場合
		/// </summary>
		public void NoViewData()
        {
            // Only View, Trash, Title and Folder are turned off here. The other buttons keep
            // whatever enabled state they already had.
            mImgBtnView.SetEnabled(false);
            mImgBtnTrash.SetEnabled(false);
            mImgBtnTitle.SetEnabled(false);
            mImgBtnFolder.SetEnabled(false);
        }

        public void ActiveBtnDay()
        {
            // Clearing every highlight first ensures that the previously active button stops
            // showing as working.
            AllDeActive();
            mImgBtnDay.SetActive();
        }

        public void ActiveBtnMonth()
        {
            AllDeActive();
            mImgBtnMonth.SetActive();
        }

        public void ActiveBtnYear()
        {
            AllDeActive();
            mImgBtnYear.SetActive();
        }

        public void ActiveBtnSearch()
        {
            AllDeActive();
            mImgBtnSearch.SetActive();
        }

        public void ActiveBtnToday()
        {
            AllDeActive();
            mImgBtnToday.SetActive();
        }

        public void ActiveBtnView()
        {
            AllDeActive();
            mImgBtnView.SetActive();
        }

        public void ActiveBtnTrash()
        {
            AllDeActive();
            mImgBtnTrash.SetActive();
        }

        public void ActiveBtnTitle()
        {
            AllDeActive();
            mImgBtnTitle.SetActive();
        }

        public void ActiveBtnFolder()
        {
            AllDeActive();
            mImgBtnFolder.SetActive();
        }

        public void ActiveBtnSet()
        {
            AllDeActive();
            mImgBtnSet.SetActive();
        }

        /// <summary>
		/// ListStatusにあわせてボタンをアクティブ
		/// </summary>
		public void SelectActiveBtn()
        {
            // TODAY and SEARCH both highlight the Today button, not the Search button. CAPTURE
            // highlights nothing directly and runs the main model's Today menu handler instead.
            // Any status not listed leaves the highlights unchanged.
            switch (ComInit.GetMainListStatus())
            {
                case ComInit.enuListStatus.YEAR:
                    ActiveBtnYear();
                    break;

                case ComInit.enuListStatus.MONTH:
                    ActiveBtnMonth();
                    break;

                case ComInit.enuListStatus.DAY:
                    ActiveBtnDay();
                    break;

                case ComInit.enuListStatus.TODAY:
                case ComInit.enuListStatus.SEARCH:
                    ActiveBtnToday();
                    break;

                case ComInit.enuListStatus.CAPTURE:
                    // A fresh model is built on the same main view just to run that handler.
                    WhiteCaptureMainModel model = new WhiteCaptureMainModel(view);
                    model.Menu_Today_Click();
                    break;

                case ComInit.enuListStatus.VIEW:
                    ActiveBtnView();
                    break;
            }
        }

        /// <summary>
        /// Clears the working state on all eleven helpers. Square is included here even though no
        /// ActiveBtn method sets it.
        /// </summary>
        public void AllDeActive()
        {
            mImgBtnSearch.SetDeActive();
            mImgBtnYear.SetDeActive();
            mImgBtnMonth.SetDeActive();
            mImgBtnDay.SetDeActive();
            mImgBtnToday.SetDeActive();
            mImgBtnView.SetDeActive();
            mImgBtnTrash.SetDeActive();
            mImgBtnTitle.SetDeActive();
            mImgBtnFolder.SetDeActive();
            mImgBtnSquare.SetDeActive();
            mImgBtnSet.SetDeActive();
        }

    }
}
