/*
 * Lets the user edit a capture's title in a modal dialog and writes the result to the capture
 * table. Exec optionally prefills the dialog from whatever the current list mode shows, records
 * the grid's scroll position and selected row in DAY, TODAY and SEARCH modes, and after a Yes
 * answer stores the title and refreshes the list for the mode. Date-based modes switch the list to
 * the capture's day and set the mode to TODAY, while search mode re-runs the stored search. Saved
 * positions are put back at the end whether or not the dialog was confirmed.
 */
using System.Windows.Forms;

using WhiteCapture.Common;
using WhiteCapture.Common.Model;
using WhiteCapture.Common.ViewModel;
using WhiteCapture.WcEdit.View;
using WhiteCapture.WcMain.View;
using WhiteCapture.WcMain.ViewModel;
using WhiteCapture.WcSearch.Model;

namespace WhiteCapture.WcMain.Model
{
    /// <summary>
    /// タイトル入力で実行する
    /// </summary>
    public class WcInputTitle
    {
        /// <summary>
        /// When pIsSelData is false the dialog opens with empty ID and title; otherwise
        /// DispTitleRetDtGdVw fills both from the current mode.
        /// </summary>
        public void Exec(bool pIsSelData)
        {
            // 各オブジェクト
            WhiteCaptureMainView mainView = WhiteCaptureMainView.View;
            WcInputTitleView titleView = new WcInputTitleView();
            if (pIsSelData == true)
            {
                DispTitleRetDtGdVw(mainView, titleView);
            }
            else
            {
                titleView.CapID = string.Empty;
                titleView.Title = string.Empty;
            }

            // モーダルフォーム表示
            DialogResult dialogResult = titleView.ShowDialog();

            // -1 and null mean nothing was saved; they stay so in BLANK, YEAR, MONTH and VIEW
            // modes, and the restore steps at the end are then skipped.
            DataGridView dtgdvw = null;
            int firstDispRowIndex = -1;
            int sel = -1;

            // モードごとに最初に表示されていた位置を保存（fdrsriとdtgdvw）
            switch (ComInit.GetMainListStatus())
            {
                // Positions are recorded after the dialog closes but before any update, so they
                // describe the list as the user left it.
                case ComInit.enuListStatus.DAY:
                    dtgdvw = mainView.dataGridViewSub;
                    firstDispRowIndex = dtgdvw.FirstDisplayedScrollingRowIndex;
                    sel = ComVmFnc.DtgdvwSelectedRowIndex(dtgdvw);
                    break;
                case ComInit.enuListStatus.TODAY:
                    dtgdvw = mainView.dataGridViewMain;
                    firstDispRowIndex = dtgdvw.FirstDisplayedScrollingRowIndex;
                    sel = ComVmFnc.DtgdvwSelectedRowIndex(dtgdvw);
                    break;
                case ComInit.enuListStatus.SEARCH:
                    dtgdvw = mainView.dataGridViewMain;
                    firstDispRowIndex = dtgdvw.FirstDisplayedScrollingRowIndex;
                    sel = ComVmFnc.DtgdvwSelectedRowIndex(dtgdvw);
                    break;
            }

            if (dialogResult == DialogResult.Yes)
            {
                string capId = titleView.CapID;
                string title = titleView.Title;

                // タイトルを更新
                new TblCapture().Query_UpdateTitle(capId, title);

                // モードごとの更新
                switch (ComInit.GetMainListStatus())
                {
                    case ComInit.enuListStatus.BLANK:
                    case ComInit.enuListStatus.YEAR:
                    case ComInit.enuListStatus.MONTH:
                    case ComInit.enuListStatus.DAY:
                    case ComInit.enuListStatus.TODAY:
                        // 年月日表示を日付指定から当日データ表示に更新
                        CaptureID capIdInstance = new CaptureID(capId);
                        new DispMan().DblClickMainDay(capIdInstance.GetYear(), capIdInstance.GetMonth(), capIdInstance.GetDay());
                        ComInit.SetMainListStatus(ComInit.enuListStatus.TODAY);
                        break;

                    case ComInit.enuListStatus.SEARCH:
                        DtGdVwToday dgvToday = new DtGdVwToday(dtgdvw);

                        // 検索結果の戻る情報スタックから情報取得して、また検索
                        ComGlobal.BackInfo backInfo = ComGlobal.gStackBackInfo.Peek();

                        // 更新してもCaptureIDやUpdatedAtは同じだから気にせず更新してOK
                        WcSearchModel.DispSearchResult(backInfo.SearchStartTime, backInfo.SearchEndTime, backInfo.SearchTitle);
                        // The selection set here is followed by the general restore below, which
                        // calls ComVmFnc.SetDtgdvwSelectedRow with sel on the same grid.
                        if (sel == 0)
                        {
                            dgvToday.SetSelectedRow(0);
                        }
                        else
                        {
                            if ((sel - 1) >= 0)
                            {
                                dgvToday.SetSelectedRow(sel - 1);
                            }
                        }

                        dtgdvw.Focus();
                        break;
                }
            }

            // モードごとに最初に表示されていた位置を復元
            if (firstDispRowIndex != -1)
            {
                // Puts the saved first visible row back so the reloaded list scrolls to where it
                // was.
                dtgdvw.FirstDisplayedScrollingRowIndex = firstDispRowIndex;
            }

            if (sel != -1)
            {
                ComVmFnc.SetDtgdvwSelectedRow(dtgdvw, sel);
            }

            if (dtgdvw != null)
            {
                dtgdvw.Focus();
            }
        }

        /// <summary>
        /// モード別に表示している情報を取得する
        /// </summary>
        /// <param name="pMainView">メインビュー</param>
        /// <param name="pTitleView">タイトルビュー</param>
        private void DispTitleRetDtGdVw(WhiteCaptureMainView pMainView, WcInputTitleView pTitleView)
        {
            DtGdVwBase dgv = null;

            // 機能別に処理
            switch (ComInit.GetMainListStatus())
            {
                // BLANK leaves the dialog's ID and title as they were.
                case ComInit.enuListStatus.BLANK:
                    break;
                case ComInit.enuListStatus.YEAR:
                case ComInit.enuListStatus.MONTH:
                    // YEAR and MONTH take the ID from ComInit.GetMainLastCapID rather than a grid
                    // row, and fetch its title from the table.
                    pTitleView.CapID = ComInit.GetMainLastCapID();
                    pTitleView.Title = new TblCapture().Query_GetTitle(pTitleView.CapID);
                    break;

                case ComInit.enuListStatus.DAY:
                    // DAY reads the sub grid, while TODAY and SEARCH read the main grid, each
                    // through a today wrapper.
                    dgv = new DtGdVwToday(pMainView.dataGridViewSub);
                    pTitleView.CapID = dgv.GetSelectedRowDataStr("CaptureID");
                    pTitleView.Title = dgv.GetSelectedRowDataStr("Title");
                    break;

                case ComInit.enuListStatus.TODAY:
                    dgv = new DtGdVwToday(pMainView.dataGridViewMain);
                    pTitleView.CapID = dgv.GetSelectedRowDataStr("CaptureID");
                    pTitleView.Title = dgv.GetSelectedRowDataStr("Title");
                    break;

                case ComInit.enuListStatus.VIEW:
                    // VIEW takes the ID from the full-size picture box and fetches its title from
                    // the table.
                    pTitleView.CapID = new PicBoxFullMan().GetCaptureID();
                    pTitleView.Title = new TblCapture().Query_GetTitle(pTitleView.CapID);
                    break;

                case ComInit.enuListStatus.SEARCH:
                    dgv = new DtGdVwToday(pMainView.dataGridViewMain);
                    pTitleView.CapID = dgv.GetSelectedRowDataStr("CaptureID");
                    pTitleView.Title = dgv.GetSelectedRowDataStr("Title");
                    break;
            }
        }
    }
}
