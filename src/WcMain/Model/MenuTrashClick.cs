/*
 * Deletes captures chosen in the main window, removing each one's database row through TblCapture
 * and then its image and text files. Exec branches on the list mode from ComInit. In YEAR, MONTH
 * and DAY mode it asks for confirmation, then deletes every capture the period query returns on a
 * background task that drives a progress dialog, and a continuation reports any error and reloads
 * the grid. In TODAY, SEARCH and VIEW mode it deletes the single selected or displayed capture on
 * the calling thread, asking first only when ComInit.GetDispDeleteMsg is true. The private helpers
 * share only the view field and remove files either by single path or by directory scan.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

using WhiteCapture.Common;
using WhiteCapture.Common.ViewModel;
using WhiteCapture.WcMain.View;
using WhiteCapture.WcMain.ViewModel;
using WhiteCapture.WcSearch.Model;



namespace WhiteCapture.WcMain.Model
{
    /// <summary>
    /// Handles the trash command for the main window; each instance keeps the view it acts on and
    /// reads the current list mode afresh on every Exec call.
    /// </summary>
    public class MenuTrashClick
    {
        /// <summary>
        /// Main window whose grids, dialogs and picture state every step uses; set once in the
        /// constructor and not replaced.
        /// </summary>
        private WhiteCaptureMainView view;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MenuTrashClick(WhiteCaptureMainView pView)
        {
            view = pView;
        }

        /// <summary>
        /// 実装処理
        /// </summary>
        public void Exec()
        {
            // Confirmation dialogs in every mode share these Yes/No buttons, icon and caption;
            // only the message text differs per mode.
            MessageBoxButtons mb_btnYN = MessageBoxButtons.YesNo;
            MessageBoxIcon mb_icon = MessageBoxIcon.Asterisk;
            string caption = "質問";

            // ボタン画像の切替管理
            ImgBtnMan ibMan = new ImgBtnMan();

            // 機能別に処理
            switch (ComInit.GetMainListStatus())
            {
                // Period deletion: the selected year row supplies the year, and every capture that
                // Query_GetDeleteYear returns for it is deleted. A BLANK mode has no case here, so
                // Exec does nothing in that mode.
                case ComInit.enuListStatus.YEAR:
                    {
                        DataGridView dtgdvw = view.dataGridViewMain;

                        // 選択行を削除しますか？
                        if (CenterMsgBox.Show(view, "選択した年の全てのデータが削除されます。", caption, mb_btnYN, mb_icon) == DialogResult.Yes)
                        {
                            DtGdVwYear dgvYear = new DtGdVwYear(dtgdvw);
                            // Year and selected index are read here, before the task starts, so
                            // the background work and the continuation use the values from the
                            // moment of confirmation and never read the grid from the worker
                            // thread.
                            int year = dgvYear.GetSelectedRowDataInt("Year");
                            int selIndex = dgvYear.GetSelectedIndex();

                            // 非同期で実行
                            Task.Factory.StartNew(() =>
                            {
                                // 年で削除
                                TblCapture model = new TblCapture();
                                // An exception on any row leaves the remaining rows undeleted and
                                // faults the task; the continuation below still runs because
                                // ContinueWith is not limited to success.
                                DeleteListWithProgress(model, model.Query_GetDeleteYear(year));
                            }).ContinueWith((task) =>
                            {
                                // The continuation runs after the task whether it succeeded or
                                // failed, and hands the error display, reload, selection and focus
                                // to ComFnc.CrossThread together with the view.
                                ComFnc.CrossThread(view, () =>
                                {
                                    // 削除中にエラーが起きた時
                                    ShowDeleteError(task);

                                    // Reload happens even after a failure, so rows deleted before
                                    // the error disappear from the list.
                                    dgvYear.DataLoad();

                                    // Selection moves up one row: deleting row 3 selects row 2 of
                                    // the reloaded list, deleting row 0 selects the new row 0; a
                                    // negative index fails the inner check and selects nothing.
                                    if (selIndex == 0)
                                    {
                                        dgvYear.SetSelectedRow(0);
                                    }
                                    else
                                    {
                                        if ((selIndex - 1) >= 0)
                                        {
                                            dgvYear.SetSelectedRow(selIndex - 1);
                                        }
                                    }

                                    // データがなくなった時
                                    if (dgvYear.GetCount() == 0)
                                    {
                                        // With no years left the sub grid is emptied through a
                                        // month wrapper and the button images switch to their
                                        // no-data state.
                                        DtGdVwMonth dgvMonth = new DtGdVwMonth(view.dataGridViewSub);
                                        dgvMonth.DataClear(false);

                                        // 画像表示関連
                                        ibMan.NoViewData();
                                    }

                                    // Focus returns to the main grid whether or not any rows
                                    // remain.
                                    dtgdvw.Focus();
                                });
                            });
                        }
                    }
                    break;
                // Same flow as the year case, narrowed to one month; year and month come from the
                // selected row and are reused for the reload.
                case ComInit.enuListStatus.MONTH:
                    {
                        DataGridView dtgdvw = view.dataGridViewMain;

                        if (CenterMsgBox.Show(view, "選択した月の全てのデータが削除されます。", caption, mb_btnYN, mb_icon) == DialogResult.Yes)
                        {
                            DtGdVwMonth dgvMonth = new DtGdVwMonth(dtgdvw);
                            int year = dgvMonth.GetSelectedRowDataInt("Year");
                            int month = dgvMonth.GetSelectedRowDataInt("Month");
                            int selIndex = dgvMonth.GetSelectedIndex();

                            // 非同期で実行
                            Task.Factory.StartNew(() =>
                            {
                                // 月で削除
                                TblCapture model = new TblCapture();
                                DeleteListWithProgress(model, model.Query_GetDeleteMonth(year, month));
                            }).ContinueWith((task) =>
                            {
                                ComFnc.CrossThread(view, () =>
                                {
                                    // 削除中にエラーが起きた時
                                    ShowDeleteError(task);

                                    // The reload takes the deleted row's year and month; GetCount
                                    // below then decides whether the day sub grid is cleared.
                                    dgvMonth.DataLoad(year, month, true);

                                    if (selIndex == 0)
                                    {
                                        dgvMonth.SetSelectedRow(0);
                                    }
                                    else
                                    {
                                        if ((selIndex - 1) >= 0)
                                        {
                                            dgvMonth.SetSelectedRow(selIndex - 1);
                                        }
                                    }

                                    // データがなくなった時
                                    if (dgvMonth.GetCount() == 0)
                                    {
                                        // When nothing remains the sub grid is cleared through a
                                        // day wrapper.
                                        DtGdVwDay dgvDay = new DtGdVwDay(view.dataGridViewSub);
                                        dgvDay.DataClear(false);

                                        // 画像表示関連
                                        ibMan.NoViewData();
                                    }

                                    dtgdvw.Focus();
                                });
                            });
                        }
                    }
                    break;
                // Day case repeats the pattern with year, month and day from the selected row;
                // Query_GetDeleteDay supplies the captures.
                case ComInit.enuListStatus.DAY:
                    {
                        DataGridView dtgdvw = view.dataGridViewMain;

                        if (CenterMsgBox.Show(view, "選択した日の全てのデータが削除されます。", caption, mb_btnYN, mb_icon) == DialogResult.Yes)
                        {
                            DtGdVwDay dgvDay = new DtGdVwDay(dtgdvw);
                            int year = dgvDay.GetSelectedRowDataInt("Year");
                            int month = dgvDay.GetSelectedRowDataInt("Month");
                            int day = dgvDay.GetSelectedRowDataInt("Day");
                            int selIndex = dgvDay.GetSelectedIndex();

                            // 非同期で実行
                            Task.Factory.StartNew(() =>
                            {
                                // 日で削除
                                TblCapture model = new TblCapture();
                                DeleteListWithProgress(model, model.Query_GetDeleteDay(year, month, day));
                            }).ContinueWith((task) =>
                            {
                                ComFnc.CrossThread(view, () =>
                                {
                                    // 削除中にエラーが起きた時
                                    ShowDeleteError(task);

                                    // The reload passes the year and month with -1 in the day
                                    // position, while the deletion query used the selected day.
                                    dgvDay.DataLoad(year, month, -1, true);

                                    if (selIndex == 0)
                                    {
                                        dgvDay.SetSelectedRow(0);
                                    }
                                    else
                                    {
                                        if ((selIndex - 1) >= 0)
                                        {
                                            dgvDay.SetSelectedRow(selIndex - 1);
                                        }
                                    }

                                    // データがなくなった時
                                    if (dgvDay.GetCount() == 0)
                                    {
                                        // An emptied list clears the sub grid through a today
                                        // wrapper.
                                        DtGdVwToday dgvToday = new DtGdVwToday(view.dataGridViewSub);
                                        dgvToday.DataClear(false);

                                        // 画像表示関連
                                        ibMan.NoViewData();
                                    }

                                    dtgdvw.Focus();
                                });
                            });
                        }
                    }
                    break;

                // Single-capture deletion from the current list; it runs synchronously in Exec
                // with no progress dialog.
                case ComInit.enuListStatus.TODAY:
                    {
                        // データグリッドビュー
                        DataGridView dtgdvw = view.dataGridViewMain;

                        // Declared outside the branches because both the confirmed and the
                        // unconfirmed path fill and use them.
                        int selIndex;
                        DtGdVwToday dgvToday;
                        string captureId;
                        int year, month, day;

                        // When the setting is off the same steps run without asking; the two
                        // branches repeat each other and must be changed together.
                        if (ComInit.GetDispDeleteMsg() == true)
                        {
                            // メッセージ表示する場合
                            if (CenterMsgBox.Show(view, "削除しますか？", caption, mb_btnYN, mb_icon) == DialogResult.Yes)
                            {
                                dgvToday = new DtGdVwToday(dtgdvw);
                                // The ID and date fields are read before deletion, since after
                                // Query_DeleteSingle and the reload the selected row refers to
                                // other data.
                                captureId = dgvToday.GetSelectedRowDataStr("CaptureID");
                                selIndex = dgvToday.GetSelectedIndex();

                                year = dgvToday.GetSelectedRowDataInt("Year");
                                month = dgvToday.GetSelectedRowDataInt("Month");
                                day = dgvToday.GetSelectedRowDataInt("Day");

                                // WCCaptureから削除
                                new TblCapture().Query_DeleteSingle(captureId);

                                // 画像削除
                                DeleteImgSingle(captureId);
                                // Database row first, then image and text file; the helpers skip a
                                // file that does not exist.
                                DeleteTxtSingle(captureId);

                                // 一覧更新
                                dgvToday.DataLoad(year, month, day, true);

                                // Same move-up selection rule as the period cases, applied after
                                // the reload.
                                if (selIndex == 0)
                                {
                                    dgvToday.SetSelectedRow(0);
                                }
                                else
                                {
                                    if ((selIndex - 1) >= 0)
                                    {
                                        dgvToday.SetSelectedRow(selIndex - 1);
                                    }
                                }

                                // An empty list resets the square picture panel instead of
                                // clearing the sub grid, then updates the button images.
                                if (dgvToday.GetCount() == 0)
                                {
                                    // 画像表示パネルをリセットする
                                    PicBoxSquaMan picBoxSquaMan = new PicBoxSquaMan();
                                    picBoxSquaMan.ResetImage();

                                    // 画像表示関連
                                    ibMan.NoViewData();
                                }

                                dtgdvw.Focus();
                            }
                        }
                        else
                        {
                            // メッセージ表示しない場合
                            dgvToday = new DtGdVwToday(dtgdvw);
                            // Unconfirmed path: identical to the branch above, including reading
                            // the row before deletion.
                            captureId = dgvToday.GetSelectedRowDataStr("CaptureID");
                            selIndex = dgvToday.GetSelectedIndex();

                            year = dgvToday.GetSelectedRowDataInt("Year");
                            month = dgvToday.GetSelectedRowDataInt("Month");
                            day = dgvToday.GetSelectedRowDataInt("Day");

                            // WCCaptureから削除
                            new TblCapture().Query_DeleteSingle(captureId);

                            // 画像削除
                            DeleteImgSingle(captureId);
                            DeleteTxtSingle(captureId);

                            // 一覧更新
                            dgvToday.DataLoad(year, month, day, true);

                            if (selIndex == 0)
                            {
                                dgvToday.SetSelectedRow(0);
                            }
                            else
                            {
                                if ((selIndex - 1) >= 0)
                                {
                                    dgvToday.SetSelectedRow(selIndex - 1);
                                }
                            }

                            if (dgvToday.GetCount() == 0)
                            {
                                // 画像表示パネルをリセットする
                                PicBoxSquaMan picBoxSquaMan = new PicBoxSquaMan();
                                picBoxSquaMan.ResetImage();

                                // 画像表示関連
                                ibMan.NoViewData();
                            }

                            dtgdvw.Focus();
                        }
                    }
                    break;
                // Search results: deletes the selected capture, then rebuilds the list by
                // re-running the search recorded on top of gStackBackInfo.
                case ComInit.enuListStatus.SEARCH:
                    {
                        // データグリッドビュー
                        DataGridView dtgdvw = view.dataGridViewMain;

                        if (ComInit.GetDispDeleteMsg() == true)
                        {
                            if (CenterMsgBox.Show(view, "削除しますか？", caption, mb_btnYN, mb_icon) == DialogResult.Yes)
                            {
                                DtGdVwToday dgvToday = new DtGdVwToday(dtgdvw);
                                string captureId = dgvToday.GetSelectedRowDataStr("CaptureID");
                                int selIndex = dgvToday.GetSelectedIndex();

                                // WCCaptureから削除
                                new TblCapture().Query_DeleteSingle(captureId);

                                // 画像と文字列ファイルの削除
                                DeleteImgSingle(captureId);
                                DeleteTxtSingle(captureId);

                                // 検索結果の戻る情報スタックから情報取得して、また検索
                                ComGlobal.BackInfo backInfo = ComGlobal.gStackBackInfo.Peek();
                                // The top entry is read with Peek rather than removed, and its
                                // start time, end time and title reproduce the earlier search.
                                WcSearchModel.DispSearchResult(backInfo.SearchStartTime, backInfo.SearchEndTime, backInfo.SearchTitle);

                                // Selection is set through the wrapper created before the search
                                // refresh, with the same move-up rule; this mode has no empty-list
                                // reset.
                                if (selIndex == 0)
                                {
                                    dgvToday.SetSelectedRow(0);
                                }
                                else
                                {
                                    if ((selIndex - 1) >= 0)
                                    {
                                        dgvToday.SetSelectedRow(selIndex - 1);
                                    }
                                }

                                dtgdvw.Focus();
                            }
                        }
                        else
                        {
                            // Unconfirmed path mirrors the confirmed one above.
                            DtGdVwToday dgvToday = new DtGdVwToday(dtgdvw);
                            string captureId = dgvToday.GetSelectedRowDataStr("CaptureID");
                            int selIndex = dgvToday.GetSelectedIndex();

                            // WCCaptureから削除
                            new TblCapture().Query_DeleteSingle(captureId);

                            // 画像と文字列ファイルの削除
                            DeleteImgSingle(captureId);
                            DeleteTxtSingle(captureId);

                            // 検索結果の戻る情報スタックから情報取得して、また検索
                            ComGlobal.BackInfo backInfo = ComGlobal.gStackBackInfo.Peek();
                            WcSearchModel.DispSearchResult(backInfo.SearchStartTime, backInfo.SearchEndTime, backInfo.SearchTitle);

                            if (selIndex == 0)
                            {
                                dgvToday.SetSelectedRow(0);
                            }
                            else
                            {
                                if ((selIndex - 1) >= 0)
                                {
                                    dgvToday.SetSelectedRow(selIndex - 1);
                                }
                            }

                            dtgdvw.Focus();
                        }

                        break;
                    }

                // Viewer mode: the capture shown in the square picture box is deleted, with no
                // list reload or selection change.
                case ComInit.enuListStatus.VIEW:
                    {
                        if (ComInit.GetDispDeleteMsg() == true)
                        {
                            // 削除確認
                            if (CenterMsgBox.Show(view, "削除しますか？", caption, mb_btnYN, mb_icon) == DialogResult.Yes)
                            {
                                // 表示画像から情報を取得
                                string captureId = new PicBoxSquaMan().GetCaptureID();

                                // データベースからデータ削除
                                new TblCapture().Query_DeleteSingle(captureId);

                                // 画像削除
                                if (File.Exists(ComFnc.MakeImgPath(captureId)) == true)
                                {
                                    // The full-size view is reset only when an image file existed
                                    // and was removed; the text file is deleted either way.
                                    File.Delete(ComFnc.MakeImgPath(captureId));

                                    // 拡大表示をリセットする
                                    new PicBoxFullMan().ResetImage();
                                }
                                DeleteTxtSingle(captureId);
                            }
                        }
                        else
                        {
                            // 表示画像から情報を取得
                            string captureId = new PicBoxSquaMan().GetCaptureID();

                            // データベースからデータ削除
                            new TblCapture().Query_DeleteSingle(captureId);

                            // 画像削除
                            if (File.Exists(ComFnc.MakeImgPath(captureId)) == true)
                            {
                                File.Delete(ComFnc.MakeImgPath(captureId));

                                // 拡大表示をリセットする
                                new PicBoxFullMan().ResetImage();
                            }
                            DeleteTxtSingle(captureId);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// 一覧のキャプチャを一件ずつ削除し、削除中の件数を表示する（削除タスクのスレッドから呼ぶ）
        /// </summary>
        /// <param name="pModel">キャプチャテーブル</param>
        /// <param name="pWcDtTbl">削除するキャプチャIDの一覧</param>
        private void DeleteListWithProgress(TblCapture pModel, WcDtTbl pWcDtTbl)
        {
            // Progress dialog owned by the view; the total is set once from the row count before
            // any deletion.
            MsgDelete msgDlgDelete = new MsgDelete(view);
            msgDlgDelete.Show();
            msgDlgDelete.SetTotalCount(pWcDtTbl.Rows.Count.ToString());

            try
            {
                // For each row the counter shows its 1-based position, e.g. 1 of 12 before the
                // first deletion, then the database row, image file and text file for its
                // CaptureID are removed in that order.
                for (int rCnt = 0; rCnt < pWcDtTbl.Rows.Count; rCnt++)
                {
                    msgDlgDelete.SetDeletingCount((rCnt + 1).ToString());
                    string captureId = pWcDtTbl.GetValStr(rCnt, "CaptureID");
                    pModel.Query_DeleteSingle(captureId);
                    DeleteImgSingle(captureId);
                    DeleteTxtSingle(captureId);
                }
            }
            finally
            {
                // Closing in finally hides the dialog even when a deletion throws; the exception
                // still propagates and faults the calling task.
                msgDlgDelete.Close();
            }
        }

        /// <summary>
        /// 削除中にエラーが起きた時はエラーを表示する
        /// </summary>
        /// <param name="pTask">削除タスク</param>
        private void ShowDeleteError(Task pTask)
        {
            // Only a faulted task shows a message; the text comes from InnerException because the
            // task wraps the thrown exception in an AggregateException.
            if (pTask.IsFaulted)
            {
                CenterMsgBox.Show(view, "削除できませんでした。\n" + pTask.Exception.InnerException.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 年月日カラムを指定IDハッシュでそれぞれ削除処理
        /// </summary>
        /// <param name="pCaptureIdList"></param>
        private void DeleteYMDD(List<string> pCaptureIdList)
        {
            // 削除前の位置を取得
            DataGridView dtgdvw = null;

            // The grid to restore is whichever has focus, the sub grid being checked last; its
            // wrapper and selected index are taken before anything is deleted.
            if (view.dataGridViewMain.Focused == true)
            {
                dtgdvw = view.dataGridViewMain;
            }

            if (view.dataGridViewSub.Focused == true)
            {
                dtgdvw = view.dataGridViewSub;
            }

            // ComVmFnc.SetDtGdVw picks a wrapper for the grid; the index saved here drives the
            // reselection at the end.
            DtGdVwBase dgv = ComVmFnc.SetDtGdVw(dtgdvw);
            int selIndex = dgv.GetSelectedIndex();

            // 機能別に処理
            switch (ComInit.GetMainListStatus())
            {
                // TODAY and SEARCH delete each ID with Query_DeleteSingle, while DAY, MONTH and
                // YEAR use Query_DeleteYMD; other modes delete no rows but the file pass below
                // still runs.
                case ComInit.enuListStatus.TODAY:
                    // 年月日検索一つ削除
                    for (int i = 0; i < pCaptureIdList.Count; i++)
                    {
                        new TblCapture().Query_DeleteSingle(pCaptureIdList[i]);
                    }
                    break;
                case ComInit.enuListStatus.SEARCH:
                    // 年月日検索一つ削除
                    for (int i = 0; i < pCaptureIdList.Count; i++)
                    {
                        new TblCapture().Query_DeleteSingle(pCaptureIdList[i]);
                    }
                    break;

                case ComInit.enuListStatus.DAY:
                    // 年月日検索複数
                    // 削除したいセット数分繰り返し
                    for (int i = 0; i < pCaptureIdList.Count; i++)
                    {
                        new TblCapture().Query_DeleteYMD(pCaptureIdList[i]);
                    }

                    break;

                case ComInit.enuListStatus.MONTH:
                    // 削除したいセット数分繰り返し
                    for (int i = 0; i < pCaptureIdList.Count; i++)
                    {
                        new TblCapture().Query_DeleteYMD(pCaptureIdList[i]);
                    }
                    break;

                case ComInit.enuListStatus.YEAR:
                    // 削除したいセット数分繰り返し
                    for (int i = 0; i < pCaptureIdList.Count; i++)
                    {
                        new TblCapture().Query_DeleteYMD(pCaptureIdList[i]);
                    }
                    break;

            }

            // 画像や文字列ファイルの削除
            for (int i = 0; i < pCaptureIdList.Count; i++)
            {
                // Files are removed by ID length: lengths 4, 6 and 8 scan a directory and delete
                // every matching file, length 14 removes the single image and text file, and 5, 7
                // and any other length are skipped. The break for 14 only leaves the switch, so
                // the loop goes on to the next ID like the continue cases.
                int lenCap = pCaptureIdList[i].Length;
                switch (lenCap)
                {
                    case 5:
                        continue;
                    case 7:
                        continue;
                    case 4:
                    case 6:
                    case 8:
                        // 画像削除
                        DeleteImgMulti(pCaptureIdList[i]);

                        // 文字列ファイル削除
                        DeleteTxtMulti(pCaptureIdList[i]);
                        continue;
                    case 14:
                        DeleteImgSingle(pCaptureIdList[i]);

                        // 文字列ファイル削除
                        DeleteTxtSingle(pCaptureIdList[i]);
                        break;
                    default:
                        continue;
                }
            }

            // 表示状態によって表示更新をかける
            dgv.ClearRows();
            // After the rows are cleared, a fresh wrapper is taken for the same grid before
            // reloading.
            dgv = ComVmFnc.SetDtGdVw(dtgdvw);
            dgv.DataLoad();

            // これ以降削除前の行選択位置に更新していく
            int cnt = dgv.GetCount();
            // Reselect: one row selects row 0; otherwise the old index is kept if still in range,
            // else the last row. Example: 5 rows with index 4 selected and 2 deleted leave 3 rows,
            // so row 2 is selected. An empty list selects nothing.
            if (cnt != 0)
            {
                if (cnt == 1)
                {
                    dgv.SetSelectedRow(0);
                    return;
                }
                else
                {
                    if (selIndex < cnt)
                    {
                        dgv.SetSelectedRow(selIndex);
                        return;
                    }
                    else
                    {
                        dgv.SetSelectedRow(cnt - 1);
                    }
                }
            }
        }

        /// <summary>
        /// 画像ファイルを削除する（複数あるとき）
        /// </summary>
        /// <param name="pCaptureId">キャプチャーID</param>
        private void DeleteImgMulti(string pCaptureId)
        {
            // 該当キャプチャー全て取得して削除
            string imgPath = ComFnc.SpecifyImgPath(pCaptureId);
            // A missing directory means nothing is deleted. Every png file in it and its
            // subdirectories is removed, while the directories themselves stay.
            if (Directory.Exists(imgPath) == true)
            {
                string[] strArrPath = Directory.GetFiles(imgPath, "*.png", SearchOption.AllDirectories);
                for (int i = 0; i < strArrPath.Length; i++)
                {
                    // 画像ファイルが存在したら削除
                    if (File.Exists(strArrPath[i]) == true)
                    {
                        File.Delete(strArrPath[i]);
                    }
                }
            }
        }

        /// <summary>
        /// テキストファイルを削除する（複数あるとき）
        /// </summary>
        /// <param name="pCaptureId">キャプチャーID</param>
        private void DeleteTxtMulti(string pCaptureId)
        {
            // 該当キャプチャー全て取得して削除
            string txtPath = ComFnc.SpecifyTxtPath(pCaptureId);
            // Text counterpart of DeleteImgMulti: every txt file under ComFnc.SpecifyTxtPath,
            // subdirectories included, is removed and the directories stay.
            if (Directory.Exists(txtPath) == true)
            {
                string[] strArrPath = Directory.GetFiles(txtPath, "*.txt", SearchOption.AllDirectories);
                for (int i = 0; i < strArrPath.Length; i++)
                {
                    // 文字列ファイルが存在したら削除
                    if (File.Exists(strArrPath[i]) == true)
                    {
                        File.Delete(strArrPath[i]);
                    }
                }
            }
        }

        /// <summary>
        /// 画像の削除（単体 右クリックのゴミ箱 画像ファイルのみ削除する）
        /// </summary>
        /// <param name="pCaptureId">キャプチャーID</param>
        private void DeleteImgSingle(string pCaptureId)
        {
            // The path comes from ComFnc.MakeImgPath, the same builder the VIEW case uses, so both
            // routes remove the same file; a missing file is skipped.
            string imgPath = ComFnc.MakeImgPath(pCaptureId);

            // 画像ファイルが存在したら削除
            if (File.Exists(imgPath) == true)
            {
                File.Delete(imgPath);
            }
        }

        /// <summary>
        /// 文字列ファイルの削除（単体 右クリックのゴミ箱 文字列ファイルのみ削除する）
        /// </summary>
        /// <param name="pCaptureId">キャプチャーID</param>
        private void DeleteTxtSingle(string pCaptureId)
        {
            // Text counterpart of DeleteImgSingle, built with ComFnc.MakeTxtPath and skipped when
            // absent.
            string txtPath = ComFnc.MakeTxtPath(pCaptureId);

            // 文字列ファイルが存在したら削除
            if (File.Exists(txtPath) == true)
            {
                File.Delete(txtPath);
            }
        }
    }
}
