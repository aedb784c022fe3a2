/*
 * Manages the capture tool's main window in two modes: a list mode of year, month, day and today
 * grids, and a "square" mode in which the window becomes a see-through capture frame. In list
 * mode, SetDisplay or a row or double-click handler loads a main grid and a dependent sub grid and
 * resizes the window from ComInit shape settings. DispMenuSquare and DispMenuMain swap between the
 * modes, each saving the other mode's size first. DrawSolid(true) cuts the frame's openings as a
 * window Region and stores the offsets and capture rectangle that capture, auto-capture and
 * painting read later, so it must run before them. In auto-capture, each DispMenuAutoCapture call
 * samples one-pixel lines inside the frame, compares them with the previous samples and captures
 * when enough pixels changed.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using WhiteCapture.Common;
using WhiteCapture.Common.Model;
using WhiteCapture.WcMain.Model;
using WhiteCapture.WcMain.View;

namespace WhiteCapture.WcMain.ViewModel
{
	/// <summary>
	/// 表示管理
	/// </summary>
	public class DispMan
	{
		// ライン幅
		private const int difWidth = 10;
		private const int linWidth = 5;

		// フォーム及び部品
		WhiteCaptureMainView view;
		/// <summary>
		/// Getter and setter for the window's size and position; every Shape method and the
		/// grow-to-fit logic go through it.
		/// </summary>
		MainViewMan mMainViewMan;
		DataGridView dtgdvwMain;
		DataGridView dtgdvwSub;
		/// <summary>
		/// Wraps the split container holding the two grids; used for visibility and the splitter
		/// distance.
		/// </summary>
		SplitContainMan splitc;
		/// <summary>
		/// Holds the list-mode window size and splitter distance while square mode is showing.
		/// IsDataIn stays false until the first save, so a restore before any save leaves the
		/// window as it is.
		/// </summary>
		private class BackMenuInfo
		{
			public bool IsDataIn;
			public int WindowWidth;
			public int WindowHeight;
			public int SplitDist;

			public BackMenuInfo(bool pIsDataIn, int pWindowWidth, int pWindowHeight, int pSplitDist)
			{
				this.IsDataIn		= pIsDataIn;
				this.WindowWidth	= pWindowWidth;
				this.WindowHeight	= pWindowHeight;
				this.SplitDist		= pSplitDist;
			}

			public void Reset()
			{
				this.IsDataIn		= false;
				this.WindowWidth	= 0;
				this.WindowHeight	= 0;
				this.SplitDist		= 0;
			}

			/// <summary>
			/// Copies from the view into the given object, not into this one; callers pass
			/// mBackMenuInfo as both target and receiver.
			/// </summary>
			public void SetWinToMenuInfo(BackMenuInfo pBackMenuInfo, WhiteCaptureMainView pView)
			{
				pBackMenuInfo.WindowWidth		= pView.Width;
				pBackMenuInfo.WindowHeight		= pView.Height;
				pBackMenuInfo.SplitDist			= pView.splitContainer.SplitterDistance;
				pBackMenuInfo.IsDataIn			= true;
			}

			/// <summary>
			/// Writes the saved size and splitter back only if a save has happened.
			/// </summary>
			public void SetMenuToWinInfo(WhiteCaptureMainView pView, BackMenuInfo pBackMenuInfo)
			{
				if (pBackMenuInfo.IsDataIn)
				{
					pView.Width						= pBackMenuInfo.WindowWidth;
					pView.Height					= pBackMenuInfo.WindowHeight;
					pView.splitContainer.SplitterDistance		= pBackMenuInfo.SplitDist;
				}
			}
		}
		BackMenuInfo mBackMenuInfo = new BackMenuInfo(false, 0, 0, 0);

		/// <summary>
		/// Same idea as BackMenuInfo for square mode, without a splitter distance, since square
		/// mode hides the split container.
		/// </summary>
		private class BackSquareInfo
		{
			public bool IsDataIn;
			public int WindowWidth;
			public int WindowHeight;
			public BackSquareInfo(bool pIsDataIn, int pWindowWidth, int pWindowHeight)
			{
				this.IsDataIn		= pIsDataIn;
				this.WindowWidth	= pWindowWidth;
				this.WindowHeight	= pWindowHeight;
			}
			public void Reset()
			{
				this.IsDataIn		= false;
				this.WindowWidth	= 0;
				this.WindowHeight	= 0;
			}

			public void SetWinToSquaInfo(BackSquareInfo pBackSquareInfo, WhiteCaptureMainView pView)
			{
				pBackSquareInfo.WindowWidth		= pView.Width;
				pBackSquareInfo.WindowHeight	= pView.Height;
				pBackSquareInfo.IsDataIn		= true;
			}

			/// <summary>
			/// Restores the square-mode size only if one was saved by an earlier DispMenuMain.
			/// </summary>
			public void SetSquaToWinInfo(WhiteCaptureMainView pView, BackSquareInfo pBackSquareInfo)
			{
				if (pBackSquareInfo.IsDataIn)
				{
					pView.Width						= pBackSquareInfo.WindowWidth;
					pView.Height					= pBackSquareInfo.WindowHeight;
				}
			}
		}
		BackSquareInfo mBackSquareInfo = new BackSquareInfo(false, 0, 0);

		/// <summary>
		/// Inner-frame offset and border totals set by DrawSolid(true); they stay -1 until square
		/// mode has been drawn once.
		/// </summary>
		int mPosX = -1;
		int mPosY = -1;
		int mPosMinusWidth = -1;
		int mPosMinusHeight = -1;

		/// <summary>
		/// Corners of the capture rectangle passed to CaptureWork.GetSquareImage; zero until
		/// DrawSolid(true) fills them.
		/// </summary>
		int mLT_X = 0;
		int mLT_Y = 0;
		int mRB_X = 0;
		int mRB_Y = 0;

		/// <summary>
		/// Read only by PaintFillSquare, which paints the blue guide lines while it is false.
		/// </summary>
		bool mAutoCaptureShot = false;
		/// <summary>
		/// Set when any sampled line differs enough from its previous sample; cleared after the
		/// resulting capture.
		/// </summary>
		bool mDiffFlag = false;

		/// <summary>
		/// One current/previous pair per sample line: HU, HM and HD are horizontal strips at one,
		/// two and three quarters of the frame height, and VL, VC and VR are vertical strips at the
		/// same fractions of the width. Each "Bef" is a clone of the last "Now", so the next call
		/// compares against it. DispMenuAutoCaptureClose releases all of them.
		/// </summary>
		Bitmap bmpNowHU = null;
		Bitmap bmpBefHU = null;
		Bitmap bmpNowHM = null;
		Bitmap bmpBefHM = null;
		Bitmap bmpNowHD = null;
		Bitmap bmpBefHD = null;
		Bitmap bmpNowVL = null;
		Bitmap bmpBefVL = null;
		Bitmap bmpNowVC = null;
		Bitmap bmpBefVC = null;
		Bitmap bmpNowVR = null;
		Bitmap bmpBefVR = null;

		/// <summary>
		///	コンストラクタ
		/// </summary>
		public DispMan()
		{
			// Takes the view from the static WhiteCaptureMainView.View, so the main form must
			// exist before a DispMan is created.
			this.view				= WhiteCaptureMainView.View;
			this.mMainViewMan		= new MainViewMan();
			this.dtgdvwMain			= this.view.dataGridViewMain;
			this.dtgdvwSub			= this.view.dataGridViewSub;
			this.splitc				= new SplitContainMan();
		}

		/// <summary>
		/// 表示・一覧状態「SetMainListStatus」
		/// </summary>
		/// <param name="pListStatus">一覧状態</param>
		public void SetDisplay(ComInit.enuListStatus pListStatus)
		{
			// Stores the new status before anything is drawn, so SetStatusToIniFile later saves
			// this state.
			ComInit.SetMainListStatus(pListStatus);

			ImgBtnMan imgBtnMan = new ImgBtnMan();
			PicBoxSquaMan picBoxSquaMan = new PicBoxSquaMan();
			PicBoxFullMan picBoxFullMan = new PicBoxFullMan();

			// 全体表示
			if (pListStatus == ComInit.enuListStatus.VIEW)
			{
				// Full-picture view: hides both grids, shows the last image and returns before the
				// grid-based button update below.
				this.splitc.SetVisible(false);

				picBoxFullMan.DispImage(true);
				picBoxFullMan.ViewLastImageFile();
				imgBtnMan.ActiveBtnView();
				return;
			}

			// Every grid state shows the split container and clears the square preview before
			// loading.
			this.splitc.SetVisible(true);

			picBoxSquaMan.ResetImage();

			// 『年』『月』『日』『本日』
			switch (pListStatus)
			{
				// YEAR, MONTH and DAY hide the square preview; TODAY and SEARCH show it, and
				// SEARCH loads the same today list. A status not listed here loads nothing but
				// still updates the buttons below.
				case ComInit.enuListStatus.YEAR:
					picBoxSquaMan.DispImage(false);
					DispYear();
					break;
				case ComInit.enuListStatus.MONTH:
					picBoxSquaMan.DispImage(false);
					DispMonth();
					break;
				case ComInit.enuListStatus.DAY:
					picBoxSquaMan.DispImage(false);
					DispDay();
					break;
				case ComInit.enuListStatus.TODAY:
					picBoxSquaMan.DispImage(true);
					DispToday();
					break;
				case ComInit.enuListStatus.SEARCH:
					picBoxSquaMan.DispImage(true);
					DispToday();
					break;
			}

			// The button set depends only on whether the main grid ended up with rows.
			if (this.view.dataGridViewMain.Rows.Count == 0)
			{
				imgBtnMan.NoViewData();
			}
			else
			{
				imgBtnMan.ExistCaptureImage();
			}
		}

		/// <summary>
		/// 表示・一覧状態「DispYear」
		/// </summary>
		private void DispYear()
		{
			// 表示状態：年
			ShapeYear();

			// グリッドビュー表示
			DtGdVwYear dgvYear = new DtGdVwYear(this.view.dataGridViewMain);
			// Year list in the main grid, month list in the sub grid.
			DtGdVwMonth dgvMonth = new DtGdVwMonth(this.view.dataGridViewSub);

			dgvYear.DataLoad();
			this.view.dataGridViewMain.Visible = true;

			// The sub grid is filled only when the main grid has a row to drive it; otherwise it
			// is cleared so it shows no rows left from an earlier state.
			if (this.view.dataGridViewMain.Rows.Count > 0)
			{
				dgvMonth.DataLoad();
			}
			else
			{
				dgvMonth.DataClear(false);
			}
			this.view.dataGridViewSub.Visible = true;

			// ボタン押下設定
			ImgBtnMan imgBtnMan = new ImgBtnMan();

			imgBtnMan.ActiveBtnYear();
		}

		/// <summary>
		/// 表示・一覧状態「DispMonth」
		/// </summary>
		private void DispMonth()
		{
			// 表示状態：月
			ShapeMonth();

			// グリッドビュー表示
			DtGdVwMonth dgvMonth = new DtGdVwMonth(this.view.dataGridViewMain);
			DtGdVwDay dgvDay = new DtGdVwDay(this.view.dataGridViewSub);

			// Loads around the current year and month. In every DataLoad call in this class the
			// last argument is true for the main grid and false for the sub grid.
			dgvMonth.DataLoad(DateTime.Now.Year, DateTime.Now.Month, true);
			this.view.dataGridViewMain.Visible = true;

			if (this.view.dataGridViewMain.Rows.Count > 0)
			{
				// The day list in the sub grid follows whichever month row is selected after the
				// load.
				int iYear = dgvMonth.GetSelectedRowDataInt("Year");
				int iMonth = dgvMonth.GetSelectedRowDataInt("Month");
				int iDay = dgvMonth.GetSelectedRowDataInt("Day");

				dgvDay.DataLoad(iYear, iMonth, iDay, false);
			}
			else
			{
				dgvDay.DataClear(false);
			}
			this.view.dataGridViewSub.Visible = true;

			// ボタン押下設定
			ImgBtnMan imgBtnMan = new ImgBtnMan();

			imgBtnMan.ActiveBtnMonth();
		}

		/// <summary>
		/// 表示・一覧状態「DispDay」
		/// </summary>
		private void DispDay()
		{
			// 表示状態：日
			ShapeDay();

			// グリッドビュー表示
			DtGdVwDay dgvDay = new DtGdVwDay(this.view.dataGridViewMain);
			DtGdVwToday dgvToday = new DtGdVwToday(this.view.dataGridViewSub);

			// Same pattern one level down: days of the current month in the main grid, captures of
			// the selected day in the sub grid.
			dgvDay.DataLoad(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, true);
			this.view.dataGridViewMain.Visible = true;

			if (this.view.dataGridViewMain.Rows.Count > 0)
			{
				int iYear = dgvDay.GetSelectedRowDataInt("Year");
				int iMonth = dgvDay.GetSelectedRowDataInt("Month");
				int iDay = dgvDay.GetSelectedRowDataInt("Day");

				dgvToday.DataLoad(iYear, iMonth, iDay, false);
			}
			else
			{
				dgvToday.DataClear(false);
			}
			this.view.dataGridViewSub.Visible = true;

			// ボタン押下設定
			ImgBtnMan imgBtnMan = new ImgBtnMan();

			imgBtnMan.ActiveBtnDay();
		}

		/// <summary>
		/// 表示・一覧状態「DispToday」
		/// </summary>
		private void DispToday()
		{
			// 表示状態：本日
			ShapeToday();

			// グリッドビュー表示
			DtGdVwToday dgvToday = new DtGdVwToday(this.view.dataGridViewMain);
			// The today level has no dependent list, so only the main grid is loaded and the sub
			// grid is hidden.
			dgvToday.DataLoad(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, true);
			this.view.dataGridViewMain.Visible = true;

			this.view.dataGridViewSub.Visible = false;

			// ボタン押下設定
			ImgBtnMan imgBtnMan = new ImgBtnMan();

			imgBtnMan.ActiveBtnToday();
		}

		/// <summary>
		/// メイン「RowEnter」選択・年
		/// </summary>
		/// <param name="pPreY">前回年</param>
		public void SelectYear(ref string pPreY)
		{
			// 対象年
			ShapeYear();

			// 取得年
			DtGdVwYear dgvYear = new DtGdVwYear(this.dtgdvwMain);

			// Reloads the month list only for a four-character year that differs from the last one
			// seen. Example: pPreY "2023" and a selected "2023" skips the reload. A four-character
			// value that is not all digits would make int.Parse throw.
			string sYear = dgvYear.GetSelectedRowDataStr("Year");
			if (sYear.Length ==4 && !pPreY.Equals(sYear))
			{
				int iYear = int.Parse(sYear);
				DtGdVwMonth dgvMonth = new DtGdVwMonth(this.dtgdvwSub);
				dgvMonth.DataLoad(iYear, -1, false);
			}
			// Updated even when no reload happened, so repeated RowEnter events on the same row do
			// nothing.
			pPreY = sYear;
		}

		/// <summary>
		/// メイン「RowEnter」選択・月
		/// </summary>
		/// <param name="pPreYM">前回年月</param>
		public void SelectMonth(ref string pPreYM)
		{
			// 対象月
			ShapeMonth();

			// 取得年月
			DtGdVwMonth dgvMonth = new DtGdVwMonth(this.dtgdvwMain);
			// The key is year then month, e.g. "202403" gives year 2024 and month 3.
			string sYearMonth = dgvMonth.GetSelectedRowDataStr("YearMonth");
			if (sYearMonth.Length == 6 && !pPreYM.Equals(sYearMonth))
			{
				int iYear = int.Parse(sYearMonth.Substring(0,4));
				int iMonth = int.Parse(sYearMonth.Substring(4,2));
				DtGdVwDay dgvDay = new DtGdVwDay(this.dtgdvwSub);
				dgvDay.DataLoad(iYear, iMonth, -1, false);
			}
			pPreYM = sYearMonth;
		}

		/// <summary>
		/// メイン「RowEnter」選択・日
		/// </summary>
		/// <param name="pPreYMD">前回年月日</param>
		/// <param name="pIsShape">形状設定</param>
		public void SelectDay(ref string pPreYMD, bool pIsShape)
		{
			// Callers pass false to keep the current window shape and only refresh the sub grid.
			if (pIsShape)
			{
				ShapeDay();
			}

			// 取得年月日
			DtGdVwDay dgvDay = new DtGdVwDay(this.dtgdvwMain);

			// Eight characters, e.g. "20240315" gives 2024, 3 and 15.
			string sYearMonthDay = dgvDay.GetSelectedRowDataStr("YearMonthDay");
			if (sYearMonthDay.Length == 8 && !pPreYMD.Equals(sYearMonthDay))
			{
				int iYear = int.Parse(sYearMonthDay.Substring(0,4));
				int iMonth = int.Parse(sYearMonthDay.Substring(4,2));
				int iDay = int.Parse(sYearMonthDay.Substring(6, 2));
				DtGdVwToday dgvToday = new DtGdVwToday(this.dtgdvwSub);
				dgvToday.DataLoad(iYear, iMonth, iDay, false);
			}
			pPreYMD = sYearMonthDay;
		}

		/// <summary>
		/// メイン「RowEnter」選択・本日
		/// </summary>
		/// <param name="pCapID">キャプチャＩＤ</param>
		/// <param name="pIsShape">形状設定</param>
		public void SelectToday(ref string pCapID, bool pIsShape)
		{
			if (pIsShape)
			{
				ShapeToday();
			}

			// 取得ファイル名
			DtGdVwToday dgvToday = new DtGdVwToday(this.dtgdvwMain);

			// A capture ID is exactly 17 characters; any other length, or the same ID as before,
			// leaves the preview and window alone.
			string sCaptureID = dgvToday.GetSelectedRowDataStr("CaptureID");
			if (sCaptureID.Length == 17 && !pCapID.Equals(sCaptureID))
			{
				PicBoxSquaMan picBoxSquaMan = new PicBoxSquaMan();
				// The window only grows to fit the picture, never shrinks. Example: fit height 600
				// against a current 500 sets 600, while a fit height of 400 keeps 500. Nothing is
				// resized if the file could not be shown.
				if (picBoxSquaMan.DispImageFile(sCaptureID))
				{
					int fitHeight = picBoxSquaMan.GetWindowFitPictureHeight();
					if (fitHeight > mMainViewMan.GetHeight())
					{
						mMainViewMan.SetHeight(fitHeight);
					}
					int fitWidth = picBoxSquaMan.GetWindowFitPictureWidth();
					if (fitWidth > mMainViewMan.GetWidth())
					{
						mMainViewMan.SetWidth(fitWidth);
					}

				}
			}
			// Stored whether or not the image loaded, so the same row is not retried on the next
			// RowEnter.
			pCapID = sCaptureID;
		}

		/// <summary>
		/// メイン「DblClick」選択・年
		/// </summary>
		public void DblClickMainYear(int pYear)
		{
			// Drills down from a year: months of pYear go into the main grid and days of its
			// selected month into the sub grid. The shape is applied after loading.
			new PicBoxFullMan().DispImage(false);

			this.splitc.SetVisible(true);

			DtGdVwMonth dgvMonth = new DtGdVwMonth(this.dtgdvwMain);
			dgvMonth.DataLoad(pYear, -1, true);

			int iMonth = dgvMonth.GetSelectedRowDataInt("Month");
			DtGdVwDay dgvDay = new DtGdVwDay(this.dtgdvwSub);
			dgvDay.DataLoad(pYear, iMonth, -1, false);

			// 表示幅調整
			ShapeMonth();
		}

		/// <summary>
		/// メイン「DblClick」選択・月
		/// </summary>
		public void DblClickMainMonth(int pYear, int pMonth)
		{
			new PicBoxFullMan().DispImage(false);

			this.splitc.SetVisible(true);

			// Drills down from a month: days in the main grid, captures of the selected day in the
			// sub grid.
			DtGdVwDay dgvDay = new DtGdVwDay(this.dtgdvwMain);
			dgvDay.DataLoad(pYear, pMonth, -1, true);

			int iDay = dgvDay.GetSelectedRowDataInt("Day");
			DtGdVwToday dgvToday = new DtGdVwToday(this.dtgdvwSub);
			dgvToday.DataLoad(pYear, pMonth, iDay, false);

			// 表示幅調整
			ShapeDay();
		}

		/// <summary>
		/// メイン「DblClick」選択・日
		/// </summary>
		public void DblClickMainDay(int pYear, int pMonth, int pDay)
		{
			new PicBoxFullMan().DispImage(false);

			this.splitc.SetVisible(true);

			// Drills down to one day's captures and previews the selected one.
			DtGdVwToday dgvToday = new DtGdVwToday(this.dtgdvwMain);
			dgvToday.DataLoad(pYear, pMonth, pDay, true);

			// 取得ファイル名
			string sCaptureID = dgvToday.GetSelectedRowDataStr("CaptureID");

			PicBoxSquaMan picBoxSquaMan = new PicBoxSquaMan();
			picBoxSquaMan.DispImageFile(sCaptureID);

			// ウインドウサイズ調整（正方形表示中は行わない）
			if (!ComGlobal.gIsSquare)
			{
				// 表示幅調整
				this.splitc.SetSplitDist(ComInit.GetShapeTodaySplitDist());

				// ウインドウサイズ調整
				int fitHeight = picBoxSquaMan.GetWindowFitPictureHeight();
				// Outside square mode the window grows to fit the picture, height and width
				// checked separately. The today splitter distance is applied before this resize
				// and again after it.
				if (fitHeight > mMainViewMan.GetHeight())
				{
					mMainViewMan.SetHeight(fitHeight);
				}
				int fitWidth = picBoxSquaMan.GetWindowFitPictureWidth();
				if (fitWidth > mMainViewMan.GetWidth())
				{
					mMainViewMan.SetWidth(fitWidth);
				}

				// 表示幅調整
				this.splitc.SetSplitDist(ComInit.GetShapeTodaySplitDist());
			}

			// The day-capture level shows no sub list, matching DispToday.
			this.dtgdvwSub.Visible = false;
		}

		/// <summary>
		/// メイン「DblClick」選択・本日
		/// </summary>
		public void DblClickMainToday(int pYear, int pMonth, int pDay)
		{
		}

		/// <summary>
		/// サブ「DblClick」選択・月
		/// </summary>
		public void DblClickSubMonth(int pYear, int pMonth)
		{
			// A double-click in the sub grid drills down exactly as the main grid does.
			DblClickMainMonth(pYear, pMonth);
		}

		/// <summary>
		/// サブ「DblClick」選択・日
		/// </summary>
		public void DblClickSubDay(int pYear, int pMonth, int pDay)
		{
			DblClickMainDay(pYear, pMonth, pDay);
		}

		/// <summary>
		/// サブ「DblClick」選択・本日
		/// </summary>
		public void DblClickSubToday(int pYear, int pMonth, int pDay)
		{
		}

		/// <summary>
		/// 一覧状態「SetMainListStatus」
		/// </summary>
		public void SetStatusToIniFile()
		{
			// Persists the settings; the list status written is the one SetDisplay stored earlier.
			ComInit.InitWrite();
		}

		/// <summary>
		/// 一覧状態「GetMainListStatus」
		/// </summary>
		public ComInit.enuListStatus GetStatusFromIniFile()
		{
			return ComInit.GetMainListStatus();
		}

		/// <summary>
		/// 初期設定読込
		/// </summary>
		public void Init()
		{
			// Restores the list state saved by the previous run.
			SetDisplay(GetStatusFromIniFile());
		}

		/// <summary>
		/// 表示形状・年
		/// </summary>
		public void ShapeYear()
		{
			// Each Shape method sets width, then height, then the splitter distance from that
			// state's ComInit settings.
			mMainViewMan.SetWidth(ComInit.GetShapeYearWidth());
			mMainViewMan.SetHeight(ComInit.GetShapeYearHeight());
			this.splitc.SetSplitDist(ComInit.GetShapeYearSplitDist());
		}

		/// <summary>
		/// 表示形状・月
		/// </summary>
		public void ShapeMonth()
		{
			mMainViewMan.SetWidth(ComInit.GetShapeMonthWidth());
			mMainViewMan.SetHeight(ComInit.GetShapeMonthHeight());
			this.splitc.SetSplitDist(ComInit.GetShapeMonthSplitDist());
		}

		/// <summary>
		/// 表示形状・日
		/// </summary>
		public void ShapeDay()
		{
			mMainViewMan.SetWidth(ComInit.GetShapeDayWidth());
			mMainViewMan.SetHeight(ComInit.GetShapeDayHeight());
			this.splitc.SetSplitDist(ComInit.GetShapeDaySplitDist());
		}

		/// <summary>
		/// 表示形状・本日
		/// </summary>
		public void ShapeToday()
		{
			mMainViewMan.SetWidth(ComInit.GetShapeTodayWidth());
			mMainViewMan.SetHeight(ComInit.GetShapeTodayHeight());
			this.splitc.SetSplitDist(ComInit.GetShapeTodaySplitDist());
		}

		/// <summary>
		/// メニュー表示
		/// </summary>
		public void DispMenuMain()
		{
			// 位置記憶
			mMainViewMan.SavePositionCap();
			// Leaving square mode: its position and size are saved before anything changes, so the
			// next DispMenuSquare can restore them.
			mBackSquareInfo.SetWinToSquaInfo(mBackSquareInfo, this.view);

			// Hidden while controls, border and size change, and shown again at the end.
			this.view.Visible = false;

			this.view.TopMost = false;

			this.view.pnlWindow.Visible = true;
			this.view.pnlOpe.Visible = true;

			this.view.menuStripMain.Visible = true;
			this.view.menuStripSquare.Visible = false;

			this.view.splitContainer.Visible = true;
			this.view.picDispFull.Visible = true;
			this.view.dataGridViewMain.Visible = true;
			this.view.dataGridViewSub.Visible = true;

			this.view.FormBorderStyle = FormBorderStyle.Sizable;

			// Puts back the window region held in ComGlobal.gRegion, removing the frame's
			// openings.
			DrawSolid(false);

			// Cleared before restoring the list layout; DblClickMainDay reads this flag to decide
			// whether to resize.
			ComGlobal.gIsSquare = false;

			// Restores the list-mode size and splitter only if DispMenuSquare saved them before.
			mBackMenuInfo.SetMenuToWinInfo(this.view, mBackMenuInfo);

			mMainViewMan.SetPosition();

			this.view.Visible = true;
		}

		/// <summary>
		/// 正方形表示
		/// </summary>
		public void DispMenuSquare()
		{
			// 位置記憶
			mMainViewMan.SavePosition();
			// Mirror of DispMenuMain: list-mode position, size and splitter are saved before
			// switching.
			mBackMenuInfo.SetWinToMenuInfo(mBackMenuInfo, this.view);

			this.view.Visible = false;

			// The frame stays above other windows while in square mode.
			this.view.TopMost = true;

			this.view.menuStripMain.Visible = false;
			this.view.menuStripSquare.Visible = true;

			this.view.splitContainer.Visible = false;
			this.view.picDispFull.Visible = false;
			
			// 自動撮影
			int ini_HU = (ComInit.GetCheckLineHorU() ? 1 : 0);
			// Each enabled sample line counts as 1. With none enabled only manual capture is
			// offered; otherwise auto capture is offered and the timer interval is set from
			// seconds, e.g. a setting of 5 gives 5000 ms.
			int ini_HM = (ComInit.GetCheckLineHorM() ? 1 : 0);
			int ini_HD = (ComInit.GetCheckLineHorD() ? 1 : 0);
			int ini_VL = (ComInit.GetCheckLineVerL() ? 1 : 0);
			int ini_VC = (ComInit.GetCheckLineVerC() ? 1 : 0);
			int ini_VR = (ComInit.GetCheckLineVerR() ? 1 : 0);

			if ((ini_HU + ini_HM + ini_HD + ini_VL + ini_VC + ini_VR) == 0)
			{
				this.view.MenuSquare_Capture.Visible = true;
				this.view.MenuSquare_AutoCapture.Visible = false;
			}
			else
			{
				this.view.MenuSquare_AutoCapture.Visible = true;
				this.view.MenuSquare_Capture.Visible = false;
				this.view.timerAutoCapture.Interval = ComInit.GetCheckLineIntervalTime() * 1000;
			}

			this.view.pnlOpe.Visible = false;
			this.view.pnlWindow.Visible = false;

			// DrawSolid runs after the border style and menu strips are switched, since it reads
			// the square menu height and the window's outer and client sizes.
			this.view.FormBorderStyle = FormBorderStyle.SizableToolWindow;

			DrawSolid(true);

			ComGlobal.gIsSquare = true;

			// Brings back the last square-mode size, if one was saved.
			mBackSquareInfo.SetSquaToWinInfo(this.view, mBackSquareInfo);

			mMainViewMan.SetPositionCap();

			this.view.Visible = true;
		}

		/// <summary>
		/// キャプチャ表示
		/// </summary>
		public void DispMenuCapture()
		{
			// Marks the window while a capture runs and starts the capture timer.
			view.BackColor = Color.Cyan;

			view.timerCapture.Enabled = true;

			ImgBtnMan imgBtnMan = new ImgBtnMan();

			// 撮影日時からキャプチャ名作成
			DateTime now = DateTime.Now;
			// The same DateTime goes into the capture ID and into GetSquareImage, so the ID and
			// the image share one timestamp.
			string fileNm = ComFnc.MakeCaptureID(now);

			// 最終撮影日時を記憶
			ComInit.SetMainLastCapID(fileNm);

			// スクリーンキャプチャ
			CaptureWork.PictureInfo pi = CaptureWork.GetSquareImage(now, mLT_X, mLT_Y, mRB_X, mRB_Y);

			TblCapture tblCapture = new TblCapture();
			// Records the capture with the size and kind reported for the image taken.
			tblCapture.Query_Insert(fileNm, pi.Width, pi.Height, pi.Kind);

			new PicBoxSquaMan().DispImageFile(fileNm);

			// The ID is parsed back into year, month and day to drill the lists down to the new
			// capture's day.
			CaptureID capID = new CaptureID(fileNm);

			new DispMan().DblClickMainDay(capID.GetYear(), capID.GetMonth(), capID.GetDay());
			// Set after the drill-down so the saved state matches what is on screen.
			ComInit.SetMainListStatus(ComInit.enuListStatus.TODAY);

			imgBtnMan.ActiveBtnTitle();

			// タイトル入力
			if (ComInit.GetDispTitleInput())
			{
				// Title entry only when the setting asks for it; the buttons are updated after it
				// returns.
				new WcInputTitle().Exec(false);
			}

			imgBtnMan.SelectActiveBtn();

			imgBtnMan.ExistCaptureImage();
		}

		/// <summary>
		/// 自動キャプチャ表示
		/// </summary>
		public void DispMenuAutoCapture()
		{
			// 空き容量チェック
			DriveInfo di = new DriveInfo(Application.ExecutablePath.Substring(0, 1));
			// Checks the drive named by the first character of the executable path. At 100,000,000
			// bytes free or less, the check timer is stopped and nothing is sampled.
			if (di.TotalFreeSpace <= 100000000)
			{
				view.timerAutoCheck.Enabled = false;
				MessageBox.Show("空き容量が１００Ｍ以下なので中止します！");
				return;
			}

			view.BackColor = Color.YellowGreen;

			// Re-enabled on every call that passes the free-space check.
			view.timerAutoCheck.Enabled = true;
			GraphicsPath path = new GraphicsPath();

			// 撮影領域
			int w1 = (mMainViewMan.GetWidth() - mPosMinusWidth) / 4;
			int h1 = (mMainViewMan.GetHeight() - mPosMinusHeight) / 4;
			int menuHeight = view.menuStripSquare.Height;

			// 自動撮影
			int ini_HU = (ComInit.GetCheckLineHorU() ? 1 : 0);
			int ini_HM = (ComInit.GetCheckLineHorM() ? 1 : 0);
			int ini_HD = (ComInit.GetCheckLineHorD() ? 1 : 0);
			int ini_VL = (ComInit.GetCheckLineVerL() ? 1 : 0);
			int ini_VC = (ComInit.GetCheckLineVerC() ? 1 : 0);
			int ini_VR = (ComInit.GetCheckLineVerR() ? 1 : 0);

			// 0 means any single changed pixel triggers a capture; otherwise it is the minimum
			// share of changed pixels, in percent.
			int permitP = ComInit.GetCheckLinePermitPar();

			RectangleF pixCloneRect;
			PixelFormat pixCloneFormat;
			int diffP = 0;

			// Shared by all six lines, so any one changed line is enough. Later lines still
			// compare and refresh their previous samples after the flag is set, so every enabled
			// line's baseline stays current.
			mDiffFlag = false;

			// 水平線
			if (ini_HU == 1)
			{
				// 水平線・上
				if (bmpNowHU != null)
				{
					bmpNowHU.Dispose();
					bmpNowHU = null;
				}
				// A strip one pixel tall is read at y = h1 + menuHeight + 2, across the four cell
				// widths, with coordinates 0, y, w1 * 4, y + 1.
				bmpNowHU = ComFnc.GetAreaBitmap(WhiteCaptureMainView.View, 0, h1 + menuHeight + 2, w1 * 4, h1 + menuHeight + 2 + 1);
				// 枠の大きさが変わって線の長さが違う時は比べない（以下の線も同じ）
				if (bmpBefHU != null && bmpBefHU.Size == bmpNowHU.Size)
				{
					if (permitP == 0)
					{
						for (int x = 0; x < bmpNowHU.Width; x++)
						{
							if (bmpNowHU.GetPixel(x,0) != bmpBefHU.GetPixel(x,0))
							{
								mDiffFlag = true;
								break;
							}
						}
					}
					else
					{
						diffP = 0;
						for (int x = 0; x < bmpNowHU.Width; x++)
						{
							if (bmpNowHU.GetPixel(x,0) != bmpBefHU.GetPixel(x,0))
							{
								diffP = diffP + 1;
								// The share is truncated to a whole percent. Example: width 400
								// and permitP 5: 20 changed pixels give 5 and trigger, while 19
								// give 4.75, truncated to 4, which does not.
								if ((int)(100.0 * ((float)diffP / bmpNowHU.Width)) >= permitP)
								{
									mDiffFlag = true;
									break;
								}
							}
						}
					}
				}
				pixCloneRect = new RectangleF(0, 0, bmpNowHU.Width, bmpNowHU.Height);
				pixCloneFormat = bmpNowHU.PixelFormat;
				if (bmpBefHU != null)
				{
					bmpBefHU.Dispose();
					bmpBefHU = null;
				}
				// A clone rather than the same object, because the current bitmap is disposed at
				// the start of the next call.
				bmpBefHU = bmpNowHU.Clone(pixCloneRect, pixCloneFormat);
			}

			if (ini_HM == 1)
			{
				// 水平線・中
				if (bmpNowHM != null)
				{
					bmpNowHM.Dispose();
					bmpNowHM = null;
				}
				// Middle horizontal strip at twice h1; otherwise identical to the upper one.
				bmpNowHM = ComFnc.GetAreaBitmap(WhiteCaptureMainView.View, 0, h1 * 2 + menuHeight + 2, w1 * 4, h1 * 2 + menuHeight + 2 + 1);
				if (bmpBefHM != null && bmpBefHM.Size == bmpNowHM.Size)
				{
					if (permitP == 0)
					{
						for (int x = 0; x < bmpNowHM.Width; x++)
						{
							if (bmpNowHM.GetPixel(x,0) != bmpBefHM.GetPixel(x,0))
							{
								mDiffFlag = true;
								break;
							}
						}
					}
					else
					{
						diffP = 0;
						for (int x = 0; x < bmpNowHM.Width; x++)
						{
							if (bmpNowHM.GetPixel(x,0) != bmpBefHM.GetPixel(x,0))
							{
								diffP = diffP + 1;
								if ((int)(100.0 * ((float)diffP / bmpNowHM.Width)) >= permitP)
								{
									mDiffFlag = true;
									break;
								}
							}
						}
					}
				}
				pixCloneRect = new RectangleF(0, 0, bmpNowHM.Width, bmpNowHM.Height);
				pixCloneFormat = bmpNowHM.PixelFormat;
				if (bmpBefHM != null)
				{
					bmpBefHM.Dispose();
					bmpBefHM = null;
				}
				bmpBefHM = bmpNowHM.Clone(pixCloneRect, pixCloneFormat);
			}

			if (ini_HD == 1)
			{
				// 水平線・下
				if (bmpNowHD != null)
				{
					bmpNowHD.Dispose();
					bmpNowHD = null;
				}
				// Lower horizontal strip at three times h1.
				bmpNowHD = ComFnc.GetAreaBitmap(WhiteCaptureMainView.View, 0, h1 * 3 + menuHeight + 2, w1 * 4, h1 * 3 + menuHeight + 2 + 1);
				if (bmpBefHD != null && bmpBefHD.Size == bmpNowHD.Size)
				{
					if (permitP == 0)
					{
						for (int x = 0; x < bmpNowHD.Width; x++)
						{
							if (bmpNowHD.GetPixel(x,0) != bmpBefHD.GetPixel(x,0))
							{
								mDiffFlag = true;
								break;
							}
						}
					}
					else
					{
						diffP = 0;
						for (int x = 0; x < bmpNowHD.Width; x++)
						{
							if (bmpNowHD.GetPixel(x,0) != bmpBefHD.GetPixel(x,0))
							{
								diffP = diffP + 1;
								if ((int)(100.0 * ((float)diffP / bmpNowHD.Width)) >= permitP)
								{
									mDiffFlag = true;
									break;
								}
							}
						}
					}
				}
				pixCloneRect = new RectangleF(0, 0, bmpNowHD.Width, bmpNowHD.Height);
				pixCloneFormat = bmpNowHD.PixelFormat;
				if (bmpBefHD != null)
				{
					bmpBefHD.Dispose();
					bmpBefHD = null;
				}
				bmpBefHD = bmpNowHD.Clone(pixCloneRect, pixCloneFormat);
			}

			// 垂直線
			if (ini_VL == 1)
			{
				// 垂直線・左
				if (bmpNowVL != null)
				{
					bmpNowVL.Dispose();
					bmpNowVL = null;
				}
				// Vertical strip one pixel wide at x = w1, from menuHeight + 2 down four cell
				// heights; pixels are compared row by row.
				bmpNowVL = ComFnc.GetAreaBitmap(WhiteCaptureMainView.View, w1, menuHeight + 2, w1 + 1, menuHeight + 4 * h1 + 2);
				if (bmpBefVL != null && bmpBefVL.Size == bmpNowVL.Size)
				{
					if (permitP == 0)
					{
						for (int y = 0; y < bmpNowVL.Height; y++)
						{
							if (bmpNowVL.GetPixel(0, y) != bmpBefVL.GetPixel(0, y))
							{
								mDiffFlag = true;
								break;
							}
						}
					}
					else
					{
						diffP = 0;
						for (int y = 0; y < bmpNowVL.Height; y++)
						{
							if (bmpNowVL.GetPixel(0, y) != bmpBefVL.GetPixel(0, y))
							{
								diffP = diffP + 1;
								// For vertical strips the percentage is taken over the strip
								// height.
								if ((int)(100.0 * ((float)diffP / bmpNowVL.Height)) >= permitP)
								{
									mDiffFlag = true;
									break;
								}
							}
						}
					}
				}
				pixCloneRect = new RectangleF(0, 0, bmpNowVL.Width, bmpNowVL.Height);
				pixCloneFormat = bmpNowVL.PixelFormat;
				if (bmpBefVL != null)
				{
					bmpBefVL.Dispose();
					bmpBefVL = null;
				}
				bmpBefVL = bmpNowVL.Clone(pixCloneRect, pixCloneFormat);
			}

			if (ini_VC == 1)
			{
				// 垂直線・中
				if (bmpNowVC != null)
				{
					bmpNowVC.Dispose();
					bmpNowVC = null;
				}
				// Centre vertical strip at twice w1.
				bmpNowVC = ComFnc.GetAreaBitmap(WhiteCaptureMainView.View, w1 * 2, menuHeight + 2, w1 * 2 + 1, menuHeight + 4 * h1 + 2);
				if (bmpBefVC != null && bmpBefVC.Size == bmpNowVC.Size)
				{
					if (permitP == 0)
					{
						for (int y = 0; y < bmpNowVC.Height; y++)
						{
							if (bmpNowVC.GetPixel(0, y) != bmpBefVC.GetPixel(0, y))
							{
								mDiffFlag = true;
								break;
							}
						}
					}
					else
					{
						diffP = 0;
						for (int y = 0; y < bmpNowVC.Height; y++)
						{
							if (bmpNowVC.GetPixel(0, y) != bmpBefVC.GetPixel(0, y))
							{
								diffP = diffP + 1;
								if ((int)(100.0 * ((float)diffP / bmpNowVC.Height)) >= permitP)
								{
									mDiffFlag = true;
									break;
								}
							}
						}
					}
				}
				pixCloneRect = new RectangleF(0, 0, bmpNowVC.Width, bmpNowVC.Height);
				pixCloneFormat = bmpNowVC.PixelFormat;
				if (bmpBefVC != null)
				{
					bmpBefVC.Dispose();
					bmpBefVC = null;
				}
				bmpBefVC = bmpNowVC.Clone(pixCloneRect, pixCloneFormat);
			}

			if (ini_VR == 1)
			{
				// 垂直線・右
				if (bmpNowVR != null)
				{
					bmpNowVR.Dispose();
					bmpNowVR = null;
				}
				// Right vertical strip at three times w1.
				bmpNowVR = ComFnc.GetAreaBitmap(WhiteCaptureMainView.View, w1 * 3, menuHeight + 2, w1 * 3 + 1, menuHeight + 4 * h1 + 2);
				if (bmpBefVR != null && bmpBefVR.Size == bmpNowVR.Size)
				{
					if (permitP == 0)
					{
						for (int y = 0; y < bmpNowVR.Height; y++)
						{
							if (bmpNowVR.GetPixel(0, y) != bmpBefVR.GetPixel(0, y))
							{
								mDiffFlag = true;
								break;
							}
						}
					}
					else
					{
						diffP = 0;
						for (int y = 0; y < bmpNowVR.Height; y++)
						{
							if (bmpNowVR.GetPixel(0, y) != bmpBefVR.GetPixel(0, y))
							{
								diffP = diffP + 1;
								if ((int)(100.0 * ((float)diffP / bmpNowVR.Height)) >= permitP)
								{
									mDiffFlag = true;
									break;
								}
							}
						}
					}
				}
				pixCloneRect = new RectangleF(0, 0, bmpNowVR.Width, bmpNowVR.Height);
				pixCloneFormat = bmpNowVR.PixelFormat;
				if (bmpBefVR != null)
				{
					bmpBefVR.Dispose();
					bmpBefVR = null;
				}
				bmpBefVR = bmpNowVR.Clone(pixCloneRect, pixCloneFormat);
			}

			if (mDiffFlag)
			{
				// The window is hidden around the capture and shown again before the flag is
				// cleared for the next call.
				view.Visible = false;
				DispMenuCapture();
				view.Visible = true;
				DrawSolidAddRectangleAutoCapture(path);
				mDiffFlag = false;
			}
			path.Dispose();
		}

		/// <summary>
		/// 自動キャプチャ終了
		/// </summary>
		public void DispMenuAutoCaptureClose()
		{
			// 水平線
			if (bmpNowHU != null)
			{
				// All twelve bitmaps are released and nulled, so the next auto-capture run begins
				// with no baseline and does not compare on its first call.
				bmpNowHU.Dispose();
				bmpNowHU = null;
			}
			if (bmpBefHU != null)
			{
				bmpBefHU.Dispose();
				bmpBefHU = null;
			}
			if (bmpNowHM != null)
			{
				bmpNowHM.Dispose();
				bmpNowHM = null;
			}
			if (bmpBefHM != null)
			{
				bmpBefHM.Dispose();
				bmpBefHM = null;
			}
			if (bmpNowHD != null)
			{
				bmpNowHD.Dispose();
				bmpNowHD = null;
			}
			if (bmpBefHD != null)
			{
				bmpBefHD.Dispose();
				bmpBefHD = null;
			}

			// 垂直線
			if (bmpNowVL != null)
			{
				bmpNowVL.Dispose();
				bmpNowVL = null;
			}
			if (bmpBefVL != null)
			{
				bmpBefVL.Dispose();
				bmpBefVL = null;
			}
			if (bmpNowVC != null)
			{
				bmpNowVC.Dispose();
				bmpNowVC = null;
			}
			if (bmpBefVC != null)
			{
				bmpBefVC.Dispose();
				bmpBefVC = null;
			}
			if (bmpNowVR != null)
			{
				bmpNowVR.Dispose();
				bmpNowVR = null;
			}
			if (bmpBefVR != null)
			{
				bmpBefVR.Dispose();
				bmpBefVR = null;
			}
		}

		/// <summary>
		/// 形状
		/// </summary>
		/// <param name="pIsDisp">正方形表示</param>
		public void DrawSolid(bool pIsDisp)
		{
			int posX, posY;
			int lowdif, lowdifH;

			if (pIsDisp)
			{
				// Square mode: the bounds are applied first so the sizes read below describe the
				// window as it now is.
				this.view.SetBounds(mMainViewMan.GetLeft(), mMainViewMan.GetTop(), mMainViewMan.GetWidth(), mMainViewMan.GetHeight());
				// Border on each side. Example: outer width 416 and client width 400 give lowdif 8
				// and mPosMinusWidth 16. Outer height 480, client 440 and caption 24 give lowdifH
				// 8, posY = 8 + 24 + a 24-pixel menu = 56, and mPosMinusHeight = 56 + 8 = 64.
				lowdif = (mMainViewMan.GetWidth() - mMainViewMan.GetClientSizeWidth()) / 2;
				lowdifH = (mMainViewMan.GetHeight() - mMainViewMan.GetClientSizeHeight() - SystemInformation.CaptionHeight) / 2;
				posX = lowdif;
				posY = lowdifH + SystemInformation.CaptionHeight + view.menuStripSquare.Height;
				mPosX = posX;
				mPosY = posY;
				mPosMinusWidth = lowdif * 2;
				mPosMinusHeight = (mPosY + lowdifH);
				// The capture rectangle starts one pixel in from the left and just below the
				// square menu. With the numbers above, mRB_X = 1 + 416 - 16 - 2 = 399.
				mLT_X = 1;
				mLT_Y = view.menuStripSquare.Height + view.menuStripSquare.Padding.Top + 1;
				mRB_X = mLT_X + mMainViewMan.GetWidth() - mPosMinusWidth - 2;
				mRB_Y = mLT_Y + mMainViewMan.GetHeight() - mPosMinusHeight - 2;

				// 自動撮影
				int ini_HU = (ComInit.GetCheckLineHorU() ? 1 : 0);
				int ini_HM = (ComInit.GetCheckLineHorM() ? 1 : 0);
				int ini_HD = (ComInit.GetCheckLineHorD() ? 1 : 0);
				int ini_VL = (ComInit.GetCheckLineVerL() ? 1 : 0);
				int ini_VC = (ComInit.GetCheckLineVerC() ? 1 : 0);
				int ini_VR = (ComInit.GetCheckLineVerR() ? 1 : 0);

				GraphicsPath path = new GraphicsPath();
				// No enabled sample lines gives one large opening; otherwise a four-by-four grid
				// of openings.
				if ((ini_HU + ini_HM + ini_HD + ini_VL + ini_VC + ini_VR) == 0)
				{
					DrawSolidAddRectangle(path);
				}
				else
				{
					DrawSolidAddRectangleAutoCapture(path);
				}

				// Under the path's default alternate fill mode, areas inside an odd number of
				// rectangles stay part of the window and areas inside an even number are cut out,
				// so the inner rectangles become see-through openings in the outer frame.
				view.Region = new Region(path);
			}
			else
			{
				view.Region = ComGlobal.gRegion;
			}
		}

		/// <summary>
		/// 形状・自動撮影
		/// </summary>
		/// <param name="pPath">キャンバス</param>
		private void DrawSolidAddRectangleAutoCapture(GraphicsPath pPath)
		{
			int posX, posY;
			int w, h;

			// 外枠
			posX = 0;
			posY = 0;
			// The outer rectangle covers the whole window and is what the openings are cut from.
			w = mMainViewMan.GetWidth();
			h = mMainViewMan.GetHeight();
			pPath.AddRectangle(new Rectangle(posX, posY, w, h));

			// 内枠
			posX = mPosX;
			posY = mPosY;
			// Cell size from integer division; the leftover pixels, w1 and h1, are added to the
			// last column and row. Example: a client width of 403 gives w = 100 and w1 = 403 -
			// (400 + 2) = 1.
			w = (mMainViewMan.GetWidth() - mPosMinusWidth) / 4;
			h = (mMainViewMan.GetHeight() - mPosMinusHeight) / 4;
			int w1 = mMainViewMan.GetClientSizeWidth() - (w * 4 + 2);
			int h1 = mMainViewMan.GetClientSizeHeight() - (h * 4 + view.menuStripSquare.Height + 2);
			// Cells are inset by one to three pixels, so thin solid bars remain between the
			// openings. The first column is w - 2 wide, the middle columns w - 3, and the last w -
			// 1 + w1.
			pPath.AddRectangle(new Rectangle(posX + 1, posY + 1, w - 2, h - 2));
			pPath.AddRectangle(new Rectangle(posX + w + 2, posY + 1, w - 3, h - 2));
			pPath.AddRectangle(new Rectangle(posX + w * 2 + 2, posY + 1, w - 3, h - 2));
			pPath.AddRectangle(new Rectangle(posX + w * 3 + 2, posY + 1, w - 1 + w1, h - 2));

			pPath.AddRectangle(new Rectangle(posX + 1, posY + h + 2, w - 2, h - 3));
			pPath.AddRectangle(new Rectangle(posX + w + 2, posY + h + 2, w - 3, h - 3));
			pPath.AddRectangle(new Rectangle(posX + w * 2 + 2, posY + h + 2, w - 3, h - 3));
			pPath.AddRectangle(new Rectangle(posX + w * 3 + 2, posY + h + 2, w - 1 + w1, h - 3));

			pPath.AddRectangle(new Rectangle(posX + 1, posY + h * 2 + 2, w - 2, h - 3));
			pPath.AddRectangle(new Rectangle(posX + w + 2, posY + h * 2 + 2, w - 3, h - 3));
			pPath.AddRectangle(new Rectangle(posX + w * 2 + 2, posY + h * 2 + 2, w - 3, h - 3));
			pPath.AddRectangle(new Rectangle(posX + w * 3 + 2, posY + h * 2 + 2, w - 1 + w1, h - 3));

			pPath.AddRectangle(new Rectangle(posX + 1, posY + h * 3 + 2, w - 2, h + h1 - 1));
			pPath.AddRectangle(new Rectangle(posX + w + 2, posY + h * 3 + 2, w - 3, h + h1 - 1));
			pPath.AddRectangle(new Rectangle(posX + w * 2 + 2, posY + h * 3 + 2, w - 3, h + h1 - 1));
			pPath.AddRectangle(new Rectangle(posX + w * 3 + 2, posY + h * 3 + 2, w - 1 + w1, h + h1 - 1));

			// 線
			pPath.AddRectangle(new Rectangle(posX + 0, posY + h, w * 4 + w1, 1));
			pPath.AddRectangle(new Rectangle(posX + 0, posY + h * 2, w * 4 + w1, 1));
			pPath.AddRectangle(new Rectangle(posX + 0, posY + h * 3, w * 4 + w1, 1));
			pPath.AddRectangle(new Rectangle(posX + w, posY + 0, 1, h * 4 + h1 - 1));
			pPath.AddRectangle(new Rectangle(posX + w * 2, posY + 0, 1, h * 4 + h1 - 1));
			pPath.AddRectangle(new Rectangle(posX + w * 3, posY + 0, 1, h * 4 + h1 - 1));
		}

		/// <summary>
		/// 形状
		/// </summary>
		/// <param name="pPath">キャンバス</param>
		private void DrawSolidAddRectangle(GraphicsPath pPath)
		{
			int posX, posY;
			int w, h;

			// 外枠
			posX = 0;
			posY = 0;
			w = mMainViewMan.GetWidth();
			h = mMainViewMan.GetHeight();
			pPath.AddRectangle(new Rectangle(posX, posY, w, h));

			// 内枠
			posX = mPosX;
			posY = mPosY;
			// Single opening: client width minus 2 and client height minus the menu minus 2,
			// offset by one, leaving a one-pixel border.
			w = mMainViewMan.GetClientSizeWidth() - 2;
			h = mMainViewMan.GetClientSizeHeight() - view.menuStripSquare.Height - 2;
			pPath.AddRectangle(new Rectangle(posX + 1, posY + 1, w, h));
		}

		/// <summary>
		/// 自動キャプチャ領域
		/// </summary>
		/// <param name="pE">描画イベント</param>
		public void PaintFillSquare(PaintEventArgs pE)
		{
			// 自動撮影
			int ini_HU = (ComInit.GetCheckLineHorU() ? 1 : 0);
			int ini_HM = (ComInit.GetCheckLineHorM() ? 1 : 0);
			int ini_HD = (ComInit.GetCheckLineHorD() ? 1 : 0);
			int ini_VL = (ComInit.GetCheckLineVerL() ? 1 : 0);
			int ini_VC = (ComInit.GetCheckLineVerC() ? 1 : 0);
			int ini_VR = (ComInit.GetCheckLineVerR() ? 1 : 0);

			// Guides are painted only when at least one sample line is enabled and
			// mAutoCaptureShot is false.
			if (((ini_HU + ini_HM + ini_HD + ini_VL + ini_VC + ini_VR) > 0) && (!mAutoCaptureShot))
			{
				// Same quarter-size formula as DispMenuAutoCapture, so the guides follow the cells
				// used for sampling.
				int w1 = (mMainViewMan.GetWidth() - mPosMinusWidth) / 4;
				int h1 = (mMainViewMan.GetHeight() - mPosMinusHeight) / 4;
				int menuh = view.menuStripSquare.Height;

				if (ini_HU == 1)
				{
					// Each enabled line is drawn as a pair of blue lines two pixels apart, at one
					// pixel above and one below the division.
					pE.Graphics.DrawLine(Pens.Blue, 0, h1 + menuh - 1, w1 * 4, h1 + menuh - 1);
					pE.Graphics.DrawLine(Pens.Blue, 0, h1 + menuh + 1, w1 * 4, h1 + menuh + 1);
				}
				if (ini_HM == 1)
				{
					pE.Graphics.DrawLine(Pens.Blue, 0, h1 * 2 + menuh - 1, w1 * 4, h1 * 2 + menuh - 1);
					pE.Graphics.DrawLine(Pens.Blue, 0, h1 * 2 + menuh + 1, w1 * 4, h1 * 2 + menuh + 1);
				}
				if (ini_HD == 1)
				{
					pE.Graphics.DrawLine(Pens.Blue, 0, h1 * 3 + menuh - 1, w1 * 4, h1 * 3 + menuh - 1);
					pE.Graphics.DrawLine(Pens.Blue, 0, h1 * 3 + menuh + 1, w1 * 4, h1 * 3 + menuh + 1);
				}
				if (ini_VL == 1)
				{
					// Vertical guides run from the menu bottom down four cell heights.
					pE.Graphics.DrawLine(Pens.Blue, w1 - 1, menuh, w1 - 1, h1 * 4 + menuh);
					pE.Graphics.DrawLine(Pens.Blue, w1 + 1, menuh, w1 + 1, h1 * 4 + menuh);
				}
				if (ini_VC == 1)
				{
					pE.Graphics.DrawLine(Pens.Blue, w1 * 2 - 1, menuh, w1 * 2 - 1, h1 * 4 + menuh);
					pE.Graphics.DrawLine(Pens.Blue, w1 * 2 + 1, menuh, w1 * 2 + 1, h1 * 4 + menuh);
				}
				if (ini_VR == 1)
				{
					pE.Graphics.DrawLine(Pens.Blue, w1 * 3 - 1, menuh, w1 * 3 - 1, h1 * 4 + menuh);
					pE.Graphics.DrawLine(Pens.Blue, w1 * 3 + 1, menuh, w1 * 3 + 1, h1 * 4 + menuh);
				}
			}
		}
	}
}
