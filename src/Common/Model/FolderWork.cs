/*
 * Builds dated capture folders under the working directory and opens, in Explorer, the folder that
 * matches what the main list currently shows. Static helpers create img\yyyy\mm\dd\ from a date or
 * txt\yyyy\mm\dd\ from the start of a capture ID, creating only missing levels and returning the
 * day path. OpenPath reads the list status from ComInit, resolves a path from the selected grid
 * row or viewed image, launches Explorer, then returns focus to the grid or picture box.
 * GetOpenPath, RunExplorer and ExplorerReturnFocus each read the status separately, so it must not
 * change during one call.
 */
using System;
using System.Diagnostics;
using System.IO;

using WhiteCapture.WcMain.View;
using WhiteCapture.WcMain.ViewModel;

namespace WhiteCapture.Common.Model
{
	public class FolderWork
	{
		public FolderWork()
		{
		}
		/// <summary>
		/// 年月日フォルダを生成し、生成したフォルダのパスを返す
		/// </summary>
		public static string MakeDateFolder(DateTime pDtNow)
		{
			// Paths are relative to the process working directory; for 2024-03-05 the day path is
			// .\img\2024\03\05\, because {0:00} pads month and day to two digits and leaves a
			// four-digit year unchanged.
			int inYear = pDtNow.Year;
			int inMonth = pDtNow.Month;
			int inDay = pDtNow.Day;

			// "img\\yyyy\\"
			// "img\\yyyy\\mm\\"
			// "img\\yyyy\\mm\\dd\\"
			string stPathYear = string.Format(@".\img\{0:00}\"                          , inYear                        );
			string stPathMonth= string.Format(@".\img\{0:00}\{1:00}\"                   , inYear, inMonth               );
			string stPathDay  = string.Format(@".\img\{0:00}\{1:00}\{2:00}\"            , inYear, inMonth, inDay        );

			// The nested checks create only the missing levels, and the day path is returned
			// whether it was just created or already existed.
			if (Directory.Exists(stPathYear)) {
				if (Directory.Exists(stPathMonth)) {
					if (!Directory.Exists(stPathDay)) Directory.CreateDirectory(stPathDay);
				}
				else {
					Directory.CreateDirectory(stPathMonth);	// 月ディレクトリ生成
					Directory.CreateDirectory(stPathDay);	// 日ディレクトリ生成
				}
			}
			else {
				Directory.CreateDirectory(stPathYear);		// 年ディレクトリ生成
				Directory.CreateDirectory(stPathMonth);		// 月ディレクトリ生成
				Directory.CreateDirectory(stPathDay);		// 日ディレクトリ生成
			}

			// 日フォルダのパスを返す
			return stPathDay;
		}
		/// <summary>
		/// 年月日フォルダを生成し、生成したフォルダのパスを返す
		/// </summary>
		public static string MakeTextDateFolder(string pCaptureID)
		{
			// The capture ID must begin with yyyyMMdd, so "20240305…" yields 2024, 3 and 5; an ID
			// shorter than eight characters throws from Substring, and non-digits throw from
			// int.Parse.
			int inYear = int.Parse(pCaptureID.Substring(0, 4));
			int inMonth = int.Parse(pCaptureID.Substring(4, 2));
			int inDay = int.Parse(pCaptureID.Substring(6, 2));

			// "txt\\yyyy\\"
			// "txt\\yyyy\\mm\\"
			// "txt\\yyyy\\mm\\dd\\"
			string stPathYear = string.Format(@".\txt\{0:00}\", inYear);
			string stPathMonth = string.Format(@".\txt\{0:00}\{1:00}\", inYear, inMonth);
			string stPathDay = string.Format(@".\txt\{0:00}\{1:00}\{2:00}\", inYear, inMonth, inDay);

			if (Directory.Exists(stPathYear))
			{
				if (Directory.Exists(stPathMonth))
				{
					if (!Directory.Exists(stPathDay)) Directory.CreateDirectory(stPathDay);
				}
				else
				{
					Directory.CreateDirectory(stPathMonth); // 月ディレクトリ生成
					Directory.CreateDirectory(stPathDay);   // 日ディレクトリ生成
				}
			}
			else
			{
				Directory.CreateDirectory(stPathYear);  // 年ディレクトリ生成
				Directory.CreateDirectory(stPathMonth); // 月ディレクトリ生成
				Directory.CreateDirectory(stPathDay);   // 日ディレクトリ生成
			}

			// 日フォルダのパスを返す
			return stPathDay;
		}
		/// <summary>
		/// 年月日フォルダを生成する、メインリスト表示用である。
		/// </summary>
		public void MakeDateFolder()
		{
			// The returned path is discarded; only the side effect of creating today's img folders
			// matters here.
			FolderWork.MakeDateFolder(DateTime.Now);
		}
		/// <summary>
		/// フォルダを探索で開く
		/// </summary>
		public void OpenPath()
		{
			string stPath = GetOpenPath();
			// An empty path comes from a status that matches no case, or from a capture ID that is
			// not 17 characters; either way the message box is shown instead.
			if (stPath != string.Empty && Directory.Exists(stPath)) {
				RunExplorer(stPath);										// 探索を開く
				// Process.Start does not wait for Explorer, so focus is handed back right after
				// launching it.
				ExplorerReturnFocus();										// 探索後、メインフォームへフォーカス戻し
			}
			else {
				CenterMsgBox.Show(WhiteCaptureMainView.View, "フォルダがありません!");
			}
		}
		/// <summary>
		/// 状況に応じた開くフォルダのパスを取得する
		/// </summary>
		private string GetOpenPath()
		{
			WhiteCaptureMainView view = WhiteCaptureMainView.View;
			CaptureID cptId = new CaptureID();
			string stPath = string.Empty;
			// Each case wraps dataGridViewMain in the grid helper for that list layout and reads
			// the selected row's columns to build the folder path.
			ComInit.enuListStatus enuListStatus = ComInit.GetMainListStatus();
			switch (enuListStatus) {
				case ComInit.enuListStatus.YEAR:
					DtGdVwYear dtGdVwYear = new DtGdVwYear(view.dataGridViewMain);
					int inYear = dtGdVwYear.GetSelectedRowDataInt("Year");		// 管轄済選択行データ取得：年
					stPath = cptId.GetPathYear(inYear);
				break;

				case ComInit.enuListStatus.MONTH:
					DtGdVwMonth dtGdVwMonth = new DtGdVwMonth(view.dataGridViewMain);
					int inYear_Month = dtGdVwMonth.GetSelectedRowDataInt("Year");	// 管轄済選択行データ取得：年
					int inMonth_Month= dtGdVwMonth.GetSelectedRowDataInt("Month");	// 管轄済選択行データ取得：月
					stPath = cptId.GetPathMonth(inYear_Month, inMonth_Month);
				break;

				case ComInit.enuListStatus.DAY:
					DtGdVwDay dtGdVwDay = new DtGdVwDay(view.dataGridViewMain);
					int inYear_Day = dtGdVwDay.GetSelectedRowDataInt("Year");		// 管轄済選択行データ取得：年
					int inMonth_Day = dtGdVwDay.GetSelectedRowDataInt("Month");	// 管轄済選択行データ取得：月
					int inDay = dtGdVwDay.GetSelectedRowDataInt("Day");			// 管轄済選択行データ取得：日
					stPath = cptId.GetPathDay(inYear_Day, inMonth_Day, inDay);
				break;

				case ComInit.enuListStatus.TODAY:
				case ComInit.enuListStatus.SEARCH:
					DtGdVwToday dtGdVwToday = new DtGdVwToday(view.dataGridViewMain);
					string stCapID = dtGdVwToday.GetSelectedRowDataStr("CaptureID");
					// Only a 17-character capture ID is turned into a path; any other length
					// leaves stPath empty.
					if (stCapID.Length == 17) {
						stPath = cptId.GetPathCaptureID(stCapID);
					}
				break;

				case ComInit.enuListStatus.VIEW:
					PicBoxSquaMan picBoxSquaMgr = new PicBoxSquaMan();
					string stViewID = picBoxSquaMgr.GetCaptureID();
					// In view mode the ID comes from PicBoxSquaMan and is wrapped in a CaptureID
					// instance to derive the folder.
					CaptureID captureId = new CaptureID(stViewID);
					stPath = captureId.GetPathCaptureID();
				break;
			}
			return stPath;
		}
		/// <summary>
		/// Explorerを開く
		/// </summary>
		/// <param name="pOpenDir"></param>
		private void RunExplorer(string pOpenDir)
		{
			WhiteCaptureMainView view = WhiteCaptureMainView.View;
			ComInit.enuListStatus enListStatus = ComInit.GetMainListStatus();
			switch (enListStatus) {
				case ComInit.enuListStatus.YEAR:
				case ComInit.enuListStatus.MONTH:
				case ComInit.enuListStatus.DAY:
					// For the year, month and day lists, the folder itself is started through the
					// shell, so it opens maximized.
					ProcessStartInfo si = new ProcessStartInfo {			// 探索を開き最大化する設計
						FileName     = pOpenDir,
						WindowStyle  = ProcessWindowStyle.Maximized
					};
					Process.Start(si);
				break;

				case ComInit.enuListStatus.TODAY:
				case ComInit.enuListStatus.SEARCH:
					DtGdVwToday dtGdVwToday = ComVmFnc.SetDtGdVw(view.dataGridViewMain);
					string stCaptureID = dtGdVwToday.GetSelectedRowDataStr("CaptureID");
					// The /select switch opens the containing folder with the image file
					// highlighted; the quotes keep a path with spaces intact.
					Process.Start("EXPLORER.EXE", string.Format(@"/select,""{0}""", ComFnc.MakeImgPath(stCaptureID)));
				break;
				
				case ComInit.enuListStatus.VIEW:
					PicBoxFullMan picBoxFullMgr = new PicBoxFullMan();
					string stViewID = picBoxFullMgr.GetCaptureID();
					Process.Start("EXPLORER.EXE", string.Format(@"/select,""{0}""", ComFnc.MakeImgPath(stViewID)));
				break;
			}
		}
		/// <summary>
		/// 探索後フォーカスをメインに戻す
		/// </summary>
		private void ExplorerReturnFocus()
		{
			WhiteCaptureMainView view = WhiteCaptureMainView.View;
			ComInit.enuListStatus enListStatus = ComInit.GetMainListStatus();
			switch(enListStatus) {
				case ComInit.enuListStatus.YEAR:
				case ComInit.enuListStatus.MONTH:
				case ComInit.enuListStatus.DAY:
				case ComInit.enuListStatus.TODAY:
				case ComInit.enuListStatus.SEARCH:
					// View mode focuses the full-size picture, and every list mode focuses the
					// main grid.
					view.dataGridViewMain.Focus();
				break;

				case ComInit.enuListStatus.VIEW:
					view.picDispFull.Focus();
				break;
			}
		}
	}
}
