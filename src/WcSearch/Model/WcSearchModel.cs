/*
 * Drives the search dialog: on load it fills the date combos, takes a snapshot of the end date in
 * mPreEndYMD, restores the search kind and title, and focuses the title box for title searches.
 * The radio handlers turn the date and title inputs on or off and record the chosen search kind.
 * Each start or end combo handler passes to a new worker object, and all of them share mPreEndYMD,
 * the last end date, so they can restore it after the end choices are rebuilt. The search button
 * saves the settings, reads the keys, fills the main window's grid through DispSearchResult and
 * then closes the form.
 */
using System;
using System.Windows.Forms;

using WhiteCapture.Common;

using WhiteCapture.WcMain.View;
using WhiteCapture.WcMain.ViewModel;
using WhiteCapture.WcSearch.View;
using WhiteCapture.WcSearch.ViewModel;





namespace WhiteCapture.WcSearch.Model
{
    public class WcSearchModel : ModelBase<WcSearchView>
    {
        /// <summary>
        /// Last recorded end year, month and day as strings; each combo worker's Exec reads it to
        /// put back the earlier end choice after a list is rebuilt, then writes the current values
        /// back.
        /// </summary>
        PreEndYMD mPreEndYMD;
        DateYMD mDateYMD;
        SearchTitle mSearchTitle;
        bool mIsLoading; //初期表示中は年月日コンボボックスの連動をしない
        #region "コンストラクタ"
        public WcSearchModel(WcSearchView pView) : base(pView) {
            mPreEndYMD = new PreEndYMD();
            mDateYMD = new DateYMD();
            mSearchTitle = new SearchTitle();
        }
        #endregion "コンストラクタ"





        #region "フォームイベント"
        public void Form_Load() {
            mIsLoading = true;
            mDateYMD.Initial();
            mIsLoading = false;
            // The snapshot is taken after Initial, so it holds the end date as first shown;
            // without it, the first combo change would restore from unset values.
            mPreEndYMD.SetYMD(mDateYMD);

            SearchKind lSearchKind = new SearchKind();
            lSearchKind.Initial();
            mSearchTitle.SetSearchTitleFromINI();
            // Focus moves to the title box only when the stored kind is TITLE; for TERM or BOTH it
            // is left where it is.
            if (lSearchKind.GetSearchKind() == ComInit.enuSearchKind.TITLE) {
                mSearchTitle.SetFocus();
            }
        }
        #endregion "フォームイベント"





        #region "ラジオボタン"
        /// <summary>
        /// Each radio handler toggles the two input groups and stores its kind through a new
        /// SearchKind: TERM disables the title, TITLE disables the dates and focuses the title, and
        /// BOTH enables both.
        /// </summary>
        public void RadioBtn_Term() {
            mDateYMD.SetEnable(true);
            mSearchTitle.SetEnabled(false);
            SearchKind lSearchKind = new SearchKind();
            lSearchKind.SetSearchKind(ComInit.enuSearchKind.TERM);
        }
        public void RadioBtn_Title() {
            mDateYMD.SetEnable(false);
            mSearchTitle.SetEnabled(true);
            mSearchTitle.SetFocus();
            SearchKind lSearchKind = new SearchKind();
            lSearchKind.SetSearchKind(ComInit.enuSearchKind.TITLE);
        }
        public void RadioBtn_TermTitle() {
            mDateYMD.SetEnable(true);
            mSearchTitle.SetEnabled(true);
            SearchKind lSearchKind = new SearchKind();
            lSearchKind.SetSearchKind(ComInit.enuSearchKind.BOTH);
        }
        #endregion "ラジオボタン"





        #region "年月日コンボボックス"
        //開始
        public void ComboBox_StartYear() {
            // While mIsLoading is set, any combo handler that runs during mDateYMD.Initial returns
            // without adjusting the end combos or the snapshot.
            if (mIsLoading) return;
            StartYear lStartYear = new StartYear();
            lStartYear.Exec(mPreEndYMD);
        }
        public void ComboBox_StartMonth() {
            if (mIsLoading) return;
            StartMonth lStartMonth = new StartMonth();
            lStartMonth.Exec(mPreEndYMD);
        }
        public void ComboBox_StartDay() {
            if (mIsLoading) return;
            StartDay lStartDay = new StartDay();
            lStartDay.Exec(mPreEndYMD);
        }
        //終了
        public void ComboBox_EndYear() {
            if (mIsLoading) return;
            EndYear lEndYear = new EndYear();
            lEndYear.Exec(mPreEndYMD);
        }
        public void ComboBox_EndMonth() {
            if (mIsLoading) return;
            EndMonth lEndMonth = new EndMonth();
            lEndMonth.Exec(mPreEndYMD);
        }
        public void ComboBox_EndDay() {
            if (mIsLoading) return;
            EndDay lEndDay = new EndDay();
            lEndDay.Exec(mPreEndYMD);
        }
        #endregion "年月日コンボボックス"





        #region "テキストボックス"
        public void textBox_SearchTitle_KeyPress() {

        }
        //1. SendKeys.Sendを回避するため、KeyDownに変更する

        public void textBox_SearchTitle_KeyDown(KeyEventArgs pE) {
            // Enter only moves focus to the search button; it does not start the search itself.
            if (pE.KeyCode == Keys.Return) {
                view.button_Search.Focus();
            }
        }
        #endregion "テキストボックス"





        #region "ボタンイベント"
        public void Button_Search_Click() {
            // Settings are saved through new instances before the keys are read; DispSearchResult
            // picks its query from ComInit.GetSearchKind(), not from this form's radio buttons.
            ComInit.SetMainListStatus(ComInit.enuListStatus.SEARCH);
            new DateYMD().Save();
            new SearchKind().Save();
            new SearchTitle().Save();

            DateTime lSearchStart = mDateYMD.GetSearchKeyStart();
            DateTime lSearchEnd = mDateYMD.GetSearchKeyEnd();
            string lSearchTitle = mSearchTitle.GetSearchKeyTitle();

            DispSearchResult(lSearchStart, lSearchEnd, lSearchTitle);



            // The form is closed only after the results have been shown in the main window.
            FormSearch lFormSearch = new FormSearch();
            lFormSearch.FormClose();
        }
        /// <summary>
        /// Works only on the main view, so it needs no search form instance. It resets the square
        /// picture box, switches to the today layout, formats the grid, and runs one of three
        /// DataSearch overloads by stored kind. If the kind matches none of them, no search runs
        /// and the grid stays as formatted.
        /// </summary>
        public static void DispSearchResult(DateTime pSearchStart, DateTime pSearchEnd, string pSearchTitle) {
            WhiteCaptureMainView lWhiteCaptureMainView = WhiteCaptureMainView.View;
            PicBoxSquaMan lPicBoxSquaMan = new PicBoxSquaMan();
            PicBoxFullMan lPicBoxFullMan = new PicBoxFullMan();
            ImgBtnMan lImgBtnMan = new ImgBtnMan();

            lPicBoxSquaMan.ResetImage(); //三角以外を空白にするため
            DispMan lDispMan = new DispMan();
            lDispMan.ShapeToday();
            DtGdVwToday lDtGdVwToday = new DtGdVwToday(lWhiteCaptureMainView.dataGridViewMain);
            lDtGdVwToday.SetFormat();
            switch (ComInit.GetSearchKind()) {
                case ComInit.enuSearchKind.TERM:
                    lDtGdVwToday.DataSearch(pSearchStart, pSearchEnd);
                    break;
                case ComInit.enuSearchKind.TITLE:
                    lDtGdVwToday.DataSearch(pSearchTitle);
                    break;
                case ComInit.enuSearchKind.BOTH:
                    lDtGdVwToday.DataSearch(pSearchStart, pSearchEnd, pSearchTitle);
                    break;
            }
            lPicBoxFullMan.DispImage(false);
            lPicBoxSquaMan.DispImage(true);
            lWhiteCaptureMainView.splitContainer.Visible = true;
            lDtGdVwToday.Visible(true);
            // With zero rows the image buttons get the no-data state and the method returns, so
            // ExistCaptureImage runs only when rows exist.
            if (lDtGdVwToday.GetCount() == 0) {
                lImgBtnMan.NoViewData();
                return;
            }
            lImgBtnMan.ExistCaptureImage();
        }



        public void Button_Cancel_Click() {
            FormSearch lFormSearch = new FormSearch();
            lFormSearch.FormClose();
        }
        #endregion "ボタンイベント"





        #region "構造体"
        /// <summary>
        /// String copy of the end date as read from DateYMD; SetYMD overwrites all three fields
        /// together.
        /// </summary>
        public class PreEndYMD {
            public string EndYear { get; set; }
            public string EndMonth { get; set; }
            public string EndDay { get; set; }
            public void SetYMD(DateYMD pDateYMD) {
                EndYear = pDateYMD.GetEndYear();
                EndMonth = pDateYMD.GetEndMonth();
                EndDay = pDateYMD.GetEndDay();
            }
        }
        #endregion "構造体"
    }
}
