/*
 * Turns each event of the main window (form, menu, grid, picture, key and timer) into calls on
 * helper managers that draw the lists, images and window geometry. Browsing works as a drill-down:
 * Enter or a double-click in the main grid moves YEAR → MONTH → DAY → TODAY → VIEW. Each step
 * pushes a snapshot of the list status, selected rows, focus, window size and splitter distance
 * onto ComGlobal.gStackBackInfo, and Backspace pops it and rebuilds the earlier lists. The current
 * level is held in ComInit's main list status, which the selection, key and settings handlers read
 * to choose what to do. While ComGlobal.gIsSquare is set, arrow keys move or resize the window and
 * grid selection is ignored.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;

using WhiteCapture.Common;
using WhiteCapture.Common.Model;
using WhiteCapture.WcMain.ViewModel;
using WhiteCapture.WcMain.View;
using WhiteCapture.WcSearch.View;
using WhiteCapture.WcSearch.Model;
using WhiteCapture.WcSet.View;

namespace WhiteCapture.WcMain.Model
{
	public class WhiteCaptureMainModel : ModelBase<WhiteCaptureMainView>
	{
		/// <summary>
		/// Started in Form_Load and stopped in Form_Closed, so it runs only while the form is open.
		/// </summary>
		private KeyEventObserver		mKeyEventObserver;
		/// <summary>
		/// Owns window geometry: it applies and saves the position, clamps the size in square mode
		/// and moves the window on arrow keys.
		/// </summary>
		private MainViewMan 			mMainViewMan;
		/// <summary>
		/// Tracks the active toolbar button; most dialog handlers mark their own button first and
		/// call SelectActiveBtn afterwards to restore the previous one.
		/// </summary>
		private ImgBtnMan				mImgBtnMan;

		/// <summary>
		/// Switches which lists are shown, reacts to selection and drill-down, and draws the
		/// square-mode painting and capture menus.
		/// </summary>
		private	DispMan					mDispMan;

		/// <summary>
		/// Its capture ID is what picDisp_DoubleClick opens full size.
		/// </summary>
		private PicBoxSquaMan			mPicManSqua;	//	ウィンドウ小画像
		private PicBoxFullMan			mPicManFull;	//	フル画像（蓄積）
		
		/// <summary>
		/// Grid references used only by NewBackInfo to record selection, scroll position and focus;
		/// other methods go through view directly.
		/// </summary>
		private	DataGridView			mDtgdvwMain;
		private	DataGridView			mDtgdvwSub;
		
		private	FolderWork				mFolderWork;
		/// <summary>
		/// These list wrappers are re-created around whichever grid a step targets, so one type can
		/// wrap the main grid at one time and the sub grid at another.
		/// </summary>
		private DtGdVwYear				mDtGdVwYear;
		private DtGdVwMonth				mDtGdVwMonth;
		private DtGdVwDay				mDtGdVwDay;
		private DtGdVwToday				mDtGdVwToday;

		/// <summary>
		/// Created once and reused on each ShowDialog; only DialogResult.Yes counts as an applied
		/// search.
		/// </summary>
		private WcSearchView			mSearchView;
		private WcInputTitle			mInputTitle;

		/// <summary>
		/// Reused on each ShowDialog; Yes makes Menu_Set_Click redraw the current level.
		/// </summary>
		private	WcSetView				mSetView;

		/// <summary>
		/// Shared by the trash menu and the Delete key in the main grid.
		/// </summary>
		private	MenuTrashClick			mMenuTrashClick;

		/// <summary>
		/// Holds the entry last popped by ExecBack and is read only within that call.
		/// </summary>
		private	ComGlobal.BackInfo		mBakInf;

		//  日付変更確認用
		private	string					preY		= string.Empty;
		/// <summary>
		/// Each of these is passed by ref to the matching DispMan selection method, which can
		/// compare with and update the last shown key; TODAY and SEARCH share preCapId.
		/// </summary>
		private string					preYm 		= string.Empty;
		private	string					preYmd		= string.Empty;
		private string					preCapId	= string.Empty;

		/// <summary>
		/// Every manager and dialog is created once here. The grid fields capture the view's grids,
		/// so NewBackInfo reads the same controls the handlers drive.
		/// </summary>
		public	WhiteCaptureMainModel( WhiteCaptureMainView pView ) : base(pView)
		{
			mKeyEventObserver		= new	KeyEventObserver();
			mMainViewMan			= new	MainViewMan();
			mImgBtnMan				= new	ImgBtnMan();
			mDispMan				= new	DispMan();

			mPicManSqua				= new	PicBoxSquaMan();
			mPicManFull				= new	PicBoxFullMan();

			mDtgdvwMain				= pView.dataGridViewMain;
			mDtgdvwSub				= pView.dataGridViewSub;

			mFolderWork				= new	FolderWork();
			
			mSearchView				= new	WcSearchView();
			mInputTitle				= new	WcInputTitle();
			mSetView				= new	WcSetView();

			mMenuTrashClick			= new	MenuTrashClick( view );
		}
		/// <summary>
		/// The order matters: the window and its square controls are hidden first, then captures
		/// are counted, settings are re-applied, positions are set, the key observer starts, and
		/// the region is stored last.
		/// </summary>
		public	void	Form_Load()
		{
			//	フォームが見えてないときにRegionを作成しないと（制作途中の）黒い四角が見えるので
			view.Visible			= false;
			//	ボタンの四角を作ったときに、チラつきが出ないように、ボタンの四角状態では作らない
			view.menuStripSquare.Visible	= false;
			view.splitContainer.Visible		= false;

			view.Text				= string.Format( "{0} {1}", "WhiteCapture", "20240722" );

			//	取得していない場合、取り込みを続けなければならないためのメッセージ
			if ( new TblCapture().GetRecCount() == 0 ) {
				// Runs before InitRead, so an empty capture table is reported before any setting
				// is touched.
				mImgBtnMan.NotExistCaptureImage();
			}
			ComInit.InitRead();

			// Every pair below feeds a getter's result straight back to its setter after InitRead,
			// so each value passes through its setter once before any list is drawn.
			ComInit.SetDispTitleInput( ComInit.GetDispTitleInput() );
			ComInit.SetDispDeleteMsg( ComInit.GetDispDeleteMsg() );

			ComInit.SetDispApp( ComInit.GetDispApp() );

			ComInit.SetShapeYearWidth( ComInit.GetShapeYearWidth() );
			ComInit.SetShapeYearHeight( ComInit.GetShapeYearHeight() );
			ComInit.SetShapeYearSplitDist( ComInit.GetShapeYearSplitDist() );

			ComInit.SetShapeMonthWidth( ComInit.GetShapeMonthWidth() );
			ComInit.SetShapeMonthHeight( ComInit.GetShapeMonthHeight() );
			ComInit.SetShapeMonthSplitDist( ComInit.GetShapeMonthSplitDist() );

			ComInit.SetShapeDayWidth( ComInit.GetShapeDayWidth() );
			ComInit.SetShapeDayHeight( ComInit.GetShapeDayHeight() );
			ComInit.SetShapeDaySplitDist( ComInit.GetShapeDaySplitDist() );

			ComInit.SetShapeTodayWidth( ComInit.GetShapeTodayWidth() );
			ComInit.SetShapeTodayHeight( ComInit.GetShapeTodayHeight() );
			ComInit.SetShapeTodaySplitDist( ComInit.GetShapeTodaySplitDist() );

			// Positions are applied only after the shape values have been set.
			mMainViewMan.SetPosition();
			mMainViewMan.SetPositionCap();

			mKeyEventObserver.Start();	//	外部のキー入力チェック用

			ComCst.SetYearList();

			// Stores the Region as it stands at the end of loading, for shared use.
			ComGlobal.gRegion		= view.Region;
		}
		public	void	Form_Shown()
		{
			// Display setup is put off until the form is shown, after Form_Load has finished.
			mDispMan.Init();
		}
		public	void	Form_Activated()
		{
		}
		public	void	Form_Deactivate()
		{
		}
		public	void	Form_ResizeBegin()
		{
		}
		public	void	Form_ResizeEnd()
		{
		}
		public	void	Form_Resize()
		{
			// Only square mode reacts. The size is clamped to at least 101 wide and 148 high: a
			// resize to 80×200 sets the width to 101 and leaves the height at 200.
			if ( ComGlobal.gIsSquare == true ) {
				ComFnc.BegUpdate( view );

				mDispMan.DrawSolid( true );
				if ( mMainViewMan.GetWidth() < 101 ) {
					mMainViewMan.SetWidth( 101 );
				}
				if ( mMainViewMan.GetHeight() < 148 ) {
					mMainViewMan.SetHeight( 148 );
				}
				ComFnc.EndUpdate( view );
			}
		}
		public	void	Form_Closed()
		{
			// Pairs with Start in Form_Load.
			mKeyEventObserver.Stop();	//	外部のキー入力チェック用
		}
		public	void	Form_Closing()
		{
			// Both positions are saved before ComInit.InitWrite runs.
			mMainViewMan.SavePosition();
			mMainViewMan.SavePositionCap();
			ComInit.InitWrite();
		}
		public	void	Form_Move()
		{
		}
		public	void	Menu_Quit_Click()
		{
			mMainViewMan.FormClose();
		}
		/// <summary>
		/// On Yes the results are focused in the main grid and a back entry is pushed. The snapshot
		/// is taken after the dialog has closed, so it records whatever list status and rows are
		/// current then.
		/// </summary>
		public	void	Menu_Search_Click()
		{
			mImgBtnMan.ActiveBtnSearch();

			if ( mSearchView.ShowDialog() == DialogResult.Yes ) {
				DtGdVwToday		dtGdVwToday	= new DtGdVwToday( view.dataGridViewMain );
				dtGdVwToday.SetFocus();
				mPicManSqua.DispImage( true );

				//	次のページに戻れるようにしておく
				ComGlobal.BackInfo	bakInf		= NewBackInfo();

				// -1 marks year, month and day as unused; the search criteria below are what
				// ExecBack's SEARCH case uses to redisplay.
				bakInf.MainYear			= -1;
				bakInf.MainMonth			= -1;
				bakInf.MainDay				= -1;
				bakInf.CaptureID			= string.Empty;

				bakInf.SearchKind			= ComInit.GetSearchKind();
				bakInf.SearchTitle			= ComInit.GetSearchTitle();
				bakInf.SearchStartTime		= ComInit.GetSearchStartDate();
				bakInf.SearchEndTime		= ComInit.GetSearchEndDate();

				ComGlobal.gStackBackInfo.Push(bakInf);

			} else {
				// On any other result, focus returns to the window and the previously active
				// button is reselected.
				ComFnc.SetWinFocus( view );

				mImgBtnMan.SelectActiveBtn();
			}
		}
		/// <summary>
		/// Each list menu switches the display and focuses the main grid; Menu_View_Click focuses
		/// the full picture instead.
		/// </summary>
		public	void	Menu_Year_Click()
		{
			mDispMan.SetDisplay( ComInit.enuListStatus.YEAR );
			view.dataGridViewMain.Focus();
		}
		public	void	Menu_Month_Click()
		{
			mDispMan.SetDisplay( ComInit.enuListStatus.MONTH );
			view.dataGridViewMain.Focus();
		}
		public	void	Menu_Day_Click()
		{
			mDispMan.SetDisplay( ComInit.enuListStatus.DAY );
			view.dataGridViewMain.Focus();
		}
		public	void	Menu_Today_Click()
		{
			mDispMan.SetDisplay( ComInit.enuListStatus.TODAY );
			view.dataGridViewMain.Focus();
		}
		public	void	Menu_View_Click()
		{
			mDispMan.SetDisplay( ComInit.enuListStatus.VIEW );
			view.picDispFull.Focus();
		}
		public	void	Menu_Trash_Click()
		{
			// Trash, title and folder follow one pattern: mark the button, run the action, refocus
			// the window, restore the active button.
			mImgBtnMan.ActiveBtnTrash();

			mMenuTrashClick.Exec();

			ComFnc.SetWinFocus( view );
			mImgBtnMan.SelectActiveBtn();
		}
		public	void	Menu_Title_Click()
		{
			mImgBtnMan.ActiveBtnTitle();

			mInputTitle.Exec( true );

			ComFnc.SetWinFocus( view );

			mImgBtnMan.SelectActiveBtn();
		}
		public	void	Menu_Folder_Click()
		{
			mImgBtnMan.ActiveBtnFolder();

			mFolderWork.OpenPath();

			ComFnc.SetWinFocus( view );

			mImgBtnMan.SelectActiveBtn();
		}
		public	void	Menu_Square_Click()
		{
			mDispMan.DispMenuSquare();
		}
		/// <summary>
		/// After Yes the current level is redrawn so new settings take effect. The second switch
		/// restores focus for any result. A SEARCH status matches neither switch, so nothing is
		/// redrawn or focused then.
		/// </summary>
		public	void	Menu_Set_Click()
		{
			mImgBtnMan.ActiveBtnSet();

			if ( mSetView.ShowDialog() == DialogResult.Yes ) {
				switch ( ComInit.GetMainListStatus() ) {
				case ComInit.enuListStatus.YEAR :
					mDispMan.SetDisplay( ComInit.enuListStatus.YEAR );
					view.dataGridViewMain.Focus();
					break;
				case ComInit.enuListStatus.MONTH :
					mDispMan.SetDisplay( ComInit.enuListStatus.MONTH );
					view.dataGridViewMain.Focus();
					break;
				case ComInit.enuListStatus.DAY :
					mDispMan.SetDisplay( ComInit.enuListStatus.DAY );
					view.dataGridViewMain.Focus();
					break;
				case ComInit.enuListStatus.TODAY :
					mDispMan.SetDisplay( ComInit.enuListStatus.TODAY );
					view.dataGridViewMain.Focus();
					break;
				case ComInit.enuListStatus.VIEW :
					mDispMan.SetDisplay( ComInit.enuListStatus.VIEW );
					view.picDispFull.Focus();
					break;
				}
			}

			switch ( ComInit.GetMainListStatus() ) {
			case ComInit.enuListStatus.YEAR :
				view.dataGridViewMain.Focus();
				break;
			case ComInit.enuListStatus.MONTH :
				view.dataGridViewMain.Focus();
				break;
			case ComInit.enuListStatus.DAY :
				view.dataGridViewMain.Focus();
				break;
			case ComInit.enuListStatus.TODAY :
				view.dataGridViewMain.Focus();
				break;
			case ComInit.enuListStatus.VIEW :
				view.picDispFull.Focus();
				break;
			}

			mImgBtnMan.SelectActiveBtn();
		}
		public	void	Menu_ReadMe_Click()
		{
			// A relative path, so it is resolved against the current working directory and opened
			// by the shell.
			Process.Start( ".\\README.txt" );
		}
		public	void	dataGridViewMain_SelectionChanged()
		{
			// In square mode the grid is not being browsed, so selection changes are ignored; VIEW
			// has nothing to update.
			if ( ComGlobal.gIsSquare == true ) {
				return;
			}
			switch ( ComInit.GetMainListStatus() ) {
			case ComInit.enuListStatus.YEAR :
				mDispMan.SelectYear( ref preY );
				break;
			case ComInit.enuListStatus.MONTH :
				mDispMan.SelectMonth( ref preYm );
				break;
			case ComInit.enuListStatus.DAY :
				mDispMan.SelectDay( ref preYmd, false );
				break;
			case ComInit.enuListStatus.TODAY :
				mDispMan.SelectToday( ref preCapId, false );
				break;
			case ComInit.enuListStatus.SEARCH :
				mDispMan.SelectToday( ref preCapId, false );
				break;
			case ComInit.enuListStatus.VIEW :
				break;
			}
		}
		public	void	dataGridViewMain_DoubleClick()
		{
			DoubleClickDtGdVwMainExec();
		}
		public	void	dataGridViewSub_DoubleClick()
		{
		}
		public	void	picDisp_DoubleClick()
		{
			// Unlike the grid drill-down, this pushes no back entry and leaves the list status
			// unchanged.
			view.splitContainer.Visible		= false;

			string	imageid		= mPicManSqua.GetCaptureID();

			ComFnc.BegUpdate( view );

			mPicManFull.DispImage( true );
			mPicManFull.DispImageFile( imageid );

			mImgBtnMan.ActiveBtnView();

			ComFnc.EndUpdate( view );
		}
		public	void	picDisp_PreviewKeyDown( PreviewKeyDownEventArgs pE )
		{
			// Backspace steps back; Enter acts like a double-click.
			switch ( pE.KeyCode ) {
			case Keys.Back :
				ExecBack();
				break;
			case Keys.Enter :
				picDisp_DoubleClick();
				break;
			}
		}
		public	void	picDispFull_DoubleClick()
		{
			PicBoxFullMan	picBoxFullMan	= new PicBoxFullMan();
			string			imageid		= picBoxFullMan.GetCaptureID();

			// With MSPAINT, WaitForExit blocks this handler, and so the window, until Paint
			// closes; the image is then reloaded so edits show. Other choices open the file with
			// its associated app and do not wait.
			switch ( ComInit.GetDispApp() ) {
			case ComInit.enuDispApp.MSPAINT :
				Process	p = Process.Start( "mspaint", ComFnc.MakeImgPath( imageid ) );
				p.WaitForExit();
				p.Dispose();

				ComFnc.BegUpdate( view );
				picBoxFullMan.DispImageFile( imageid );
				ComFnc.EndUpdate( view );

				break;
			case ComInit.enuDispApp.DEFAULT :
			case ComInit.enuDispApp.NONE :
			default :
				Process.Start( ComFnc.MakeImgPath( imageid ) );
				break;
			}
		}
		/// <summary>
		/// Same key mapping as picDisp_PreviewKeyDown, aimed at the full picture.
		/// </summary>
		public	void	picDispFull_PreviewKeyDown( PreviewKeyDownEventArgs pE )
		{
			switch ( pE.KeyCode ) {
			case Keys.Back :
				ExecBack();
				break;
			case Keys.Enter :
				picDispFull_DoubleClick();
				break;
			}
		}
		public	void	dataGridViewMain_KeyDown( KeyEventArgs pE )
		{
			//	F2はtitle編集
			if ( pE.KeyCode == Keys.F2 && ComVmFnc.SetDtGdVw( view.dataGridViewMain ).GetSelectedCount() == 1 ) {
				mImgBtnMan.ActiveBtnTitle();

				mInputTitle.Exec( true );

				mImgBtnMan.SelectActiveBtn();

				return;
			}

			// Handled is set so the grid does not also apply its own handling of these keys.
			switch ( pE.KeyCode ) {
			case Keys.Enter :
				DoubleClickDtGdVwMainExec();
				pE.Handled		= true;
				break;
			case Keys.Back :
				ExecBack();
				pE.Handled		= true;
				break;
			case Keys.Delete :
				Menu_Trash_Click();
				pE.Handled		= true;
				break;
			}
		}
		public	void	dataGridViewMain_Enter()
		{
			// Green selection while the grid has focus; Leave switches it back to blue.
			view.dataGridViewMain.DefaultCellStyle.SelectionBackColor = Color.Green;
		}
		public	void	dataGridViewMain_Leave()
		{
			view.dataGridViewMain.DefaultCellStyle.SelectionBackColor = Color.Blue;
		}
		public	void	dataGridViewSub_KeyDown( KeyEventArgs pE )
		{
		}
		public	void	timerCapture_Tick()
		{
			// Disables its own timer, so each enabling gives one tick.
			view.BackColor				= Color.Magenta;
			view.timerCapture.Enabled	= false;
		}
		public	void	timerAutoCheck_Tick()
		{
			view.BackColor				= Color.Magenta;
			view.timerAutoCheck.Enabled	= false;
		}
		public	void	timerAutoCapture_Tick()
		{
			// Repeats on every tick while the timer stays enabled.
			mDispMan.DispMenuAutoCapture();
		}
		public	void	MenuSquare_Capture_Click()
		{
			mDispMan.DispMenuCapture();
		}
		public	void	MenuSquare_AutoCapture_Click()
		{
			// The label and colours track the timer state. Turning on enables the timer and
			// captures at once, without waiting for the first tick; turning off restores the look,
			// closes, then disables.
			if ( view.timerAutoCapture.Enabled == true ) {
				view.MenuSquare_AutoCapture.Text			= "自動キャプチャ";
				view.MenuSquare_AutoCapture.BackColor		= Color.FromKnownColor( KnownColor.Control );	//	btnと同じ
				view.MenuSquare_AutoCapture.ForeColor		= Color.Black;
				mDispMan.DispMenuAutoCaptureClose();
				view.timerAutoCapture.Enabled				= false;
			} else {
				view.MenuSquare_AutoCapture.Text			= "実行中";
				view.MenuSquare_AutoCapture.BackColor		= Color.Red;
				view.MenuSquare_AutoCapture.ForeColor		= Color.Yellow;
				view.timerAutoCapture.Enabled				= true;
				mDispMan.DispMenuAutoCapture();
			}
		}
		public	void	MenuSquare_Back_Click()
		{
			// Stops auto capture exactly as the toggle-off path does before leaving square mode.
			if ( view.timerAutoCapture.Enabled == true ) {
				view.MenuSquare_AutoCapture.Text			= "自動キャプチャ";
				view.MenuSquare_AutoCapture.BackColor		= Color.FromKnownColor( KnownColor.Control );	//	btnと同じ
				view.MenuSquare_AutoCapture.ForeColor		= Color.Black;
				mDispMan.DispMenuAutoCaptureClose();
				view.timerAutoCapture.Enabled				= false;
			}

			mDispMan.DispMenuMain();

			//	画像を開放するのに1秒くらいは待たされる
			//	だからといって、開放する時間をタイマーで遅らせたら削除の時の動作がおかしくなる
			GC.Collect();
			GC.WaitForPendingFinalizers();

			// Only grows the window: with a fit height of 600 and a window of 500 the height
			// becomes 600, while a 700-high window is left unchanged.
			int		winheight	= mPicManSqua.GetWindowFitPictureHeight();
			if ( winheight > mMainViewMan.GetHeight() ) {
				mMainViewMan.SetHeight( winheight );
			}

			view.dataGridViewMain.Focus();
		}
		public	void	MainView_KeyDown( KeyEventArgs pE )
		{
			//	この画面でのキー入力は四角表示中のみ
			if ( ComGlobal.gIsSquare == false ) {
				// Outside square mode this handler ignores all keys.
				return;
			}

			OperateForm( pE );
		}
		public	void	MainView_Paint( PaintEventArgs pE )
		{
			mDispMan.PaintFillSquare( pE );
		}

		//============================================================
		//	private
		//============================================================

		//-------------------------------
		//	四角表示時動かす処理
		//-------------------------------
		private void OperateForm( KeyEventArgs pE )
		{ //	今の位置からの差分
			//	もう少し細かく動かしたいとき
			if ( ( pE.Modifiers & Keys.Shift ) == Keys.Shift ) {

				// Shift resizes by 1 per press and returns before any move, so Shift outranks Ctrl
				// and Alt.
				switch ( pE.KeyCode ) {
				case Keys.Left :
					mMainViewMan.SizeWidth( -1 );
					break;
				case Keys.Right :
					mMainViewMan.SizeWidth( 1 );
					break;
				case Keys.Up :
					mMainViewMan.SizeHeight( -1 );
					break;
				case Keys.Down :
					mMainViewMan.SizeHeight( 1 );
					break;
				}
				return;
			}

			//	実行
			int			mod 		= 0;
			// Ctrl is checked before Alt, so Ctrl+Alt gives 10; Alt+Left calls MoveLeft(20), and a
			// plain arrow moves by 1.
			if ( ( pE.Modifiers & Keys.Control ) == Keys.Control ) {	//	ctrlを押されていたら10
				mod = 10;
			} else if ( ( pE.Modifiers & Keys.Alt ) == Keys.Alt ) {	//	altを押されていたら20
				mod = 20;
			} else {
				mod = 1;
			}

			switch ( pE.KeyCode ) {
			case Keys.Left :
				mMainViewMan.MoveLeft( mod );
				break;
			case Keys.Right :
				mMainViewMan.MoveRight( mod );
				break;
			case Keys.Up :
				mMainViewMan.MoveUp( mod );
				break;
			case Keys.Down :
				mMainViewMan.MoveDown( mod );
				break;
			// F12 captures with any modifier except Shift, which returned earlier.
			case Keys.F12 :
				mDispMan.DispMenuCapture();
				break;
			}
		}

		private	void	ExecBack()
		{
			// An empty stack makes Backspace a no-op.
			if ( ComGlobal.gStackBackInfo.Count == 0 ) {
				return;
			}

			mBakInf			= ComGlobal.gStackBackInfo.Pop();

			// Size and splitter are restored before the lists are rebuilt. Each level case puts
			// that level in the main grid and the next level down in the sub grid.
			mMainViewMan.SetWidth( mBakInf.WinWidth );
			mMainViewMan.SetHeight( mBakInf.WinHeight );

			view.splitContainer.SplitterDistance	= mBakInf.SplitDist;

			switch ( mBakInf.BeforeStatus ) {
			case ComInit.enuListStatus.YEAR :	/*ここに来ることはないはず*/
				mPicManSqua.DispImage( false );
				mDtGdVwYear					= new DtGdVwYear( view.dataGridViewMain );
				mDtGdVwMonth				= new DtGdVwMonth( view.dataGridViewSub );
				mDtGdVwYear.Visible( true );
				mDtGdVwMonth.Visible( true );
				mDtGdVwYear.DataLoad();
				mDtGdVwMonth.DataLoad( mBakInf.MainYear, -1, false );
				ComInit.SetMainListStatus( ComInit.enuListStatus.YEAR );
				mImgBtnMan.ActiveBtnYear();
				break;
			case ComInit.enuListStatus.MONTH :
				mPicManSqua.DispImage( false );
				mDtGdVwMonth				= new DtGdVwMonth( view.dataGridViewMain );
				mDtGdVwDay					= new DtGdVwDay( view.dataGridViewSub );
				mDtGdVwMonth.Visible( true );
				mDtGdVwDay.Visible( true );
				mDtGdVwMonth.DataLoad( mBakInf.MainYear, mBakInf.MainMonth, true );
				mDtGdVwDay.DataLoad( mBakInf.MainYear, mBakInf.MainMonth, mBakInf.MainDay, false );
				ComInit.SetMainListStatus( ComInit.enuListStatus.MONTH );
				mImgBtnMan.ActiveBtnMonth();
				break;
			case ComInit.enuListStatus.DAY :
				mPicManSqua.DispImage( false );
				mDtGdVwDay					= new DtGdVwDay( view.dataGridViewMain );
				mDtGdVwToday				= new DtGdVwToday( view.dataGridViewSub );
				mDtGdVwDay.Visible( true );
				mDtGdVwToday.Visible( true );
				mDtGdVwDay.DataLoad( mBakInf.MainYear, mBakInf.MainMonth, mBakInf.MainDay, true );
				mDtGdVwToday.DataLoad( mBakInf.MainYear, mBakInf.MainMonth, mBakInf.MainDay, false );
				ComInit.SetMainListStatus( ComInit.enuListStatus.DAY );
				mImgBtnMan.ActiveBtnDay();
				break;
			// The splitter panel is made visible again here, because drilling into VIEW hid it.
			// The window height grows only if the saved capture's image loads.
			case ComInit.enuListStatus.TODAY :
				{
					//	下向きに進んで、蓄積画像を戻って来たら、もう一度下向きに進んだ時
					//	左下の四角には蓄積画像が表示されているが、右側の蓄積画像の表示がされないので
					//	ここで表示させる
					mPicManSqua.DispImage( true );
					mPicManFull.DispImage( false );

					view.splitContainer.Visible	= true;

					mDtGdVwToday			= new DtGdVwToday( view.dataGridViewMain );
					mDtGdVwToday.Visible( true );
					mDtGdVwToday.DataLoad( mBakInf.MainYear, mBakInf.MainMonth, mBakInf.MainDay, true );

					ComFnc.BegUpdate( view );

					mPicManSqua.DispImage( true );
					if ( mPicManSqua.DispImageFile( mBakInf.CaptureID ) == true ) {
						int		 winheight	= mPicManSqua.GetWindowFitPictureHeight();

						if ( winheight > mMainViewMan.GetHeight() ) {
							mMainViewMan.SetHeight( winheight );
						}
					}
					ComFnc.EndUpdate( view );

					ComInit.SetMainListStatus( ComInit.enuListStatus.TODAY );
					mImgBtnMan.ActiveBtnToday();
				}
				break;
			case ComInit.enuListStatus.SEARCH :
				// Redisplay is left to WcSearchModel; this case does not set the list status or
				// the button.
				WcSearchModel.DispSearchResult( mBakInf.SearchStartTime, mBakInf.SearchEndTime, mBakInf.SearchTitle );
				break;
			}
			// Focus is restored before selection, so the grid that had focus when the snapshot was
			// taken gets it back.
			if ( mBakInf.FocusMain == true ) {
				view.dataGridViewMain.Focus();
			} else {
				view.dataGridViewSub.Focus();
			}

			// Row indexes come from NewBackInfo's snapshot of both grids.
			ComVmFnc.SetDtgdvwSelectedRow( view.dataGridViewMain, mBakInf.MainSelRowIndex );
			ComVmFnc.SetDtgdvwSelectedRow( view.dataGridViewSub, mBakInf.SubSelRowIndex );
		}
		//	今の一覧と画面の状態を戻る情報にする
		private	ComGlobal.BackInfo	NewBackInfo()
		{
			// Only the fields shared by every caller are filled here; callers add year, month,
			// day, capture and search fields. BeforeStatus reads the live status, so this must be
			// called before the status changes.
			ComGlobal.BackInfo	bakInf		= new ComGlobal.BackInfo();

			bakInf.BeforeStatus		= ComInit.GetMainListStatus();
			bakInf.MainSelRowIndex		= ComVmFnc.DtgdvwSelectedRowIndex( mDtgdvwMain );
			bakInf.MainFirstDispRowIndex	= mDtgdvwMain.FirstDisplayedScrollingRowIndex;
			bakInf.SubSelRowIndex		= ComVmFnc.DtgdvwSelectedRowIndex( mDtgdvwSub );
			bakInf.SubFirstDispRowIndex	= mDtgdvwSub.FirstDisplayedScrollingRowIndex;
			bakInf.FocusMain			= mDtgdvwMain.Focused;
			bakInf.WinWidth			= mMainViewMan.GetWidth();
			bakInf.WinHeight			= mMainViewMan.GetHeight();
			bakInf.SplitDist			= view.splitContainer.SplitterDistance;

			return	bakInf;
		}
		/// <summary>
		/// Snapshot first, then the selected row is read for the current level, recorded, drilled
		/// into, and the status and button advance. Example: at MONTH with row Year y, Month m,
		/// DblClickMainMonth(y, m) runs and the status becomes DAY. The entry keeps BeforeStatus
		/// MONTH, MainYear y, MainMonth m and MainDay -1, so ExecBack rebuilds the month and day
		/// lists.
		/// </summary>
		private	void	DoubleClickDtGdVwMainExec()
		{
			//	次のページに戻れるようにしておく
			ComGlobal.BackInfo	bakInf		= NewBackInfo();

			ComInit.enuListStatus	preStatus = ComInit.GetMainListStatus();

			switch ( preStatus ) {
			case ComInit.enuListStatus.YEAR :
				mDtGdVwYear					= new DtGdVwYear( view.dataGridViewMain );
				int		preYear				= mDtGdVwYear.GetSelectedRowDataInt( "Year" );

				bakInf.MainYear			= preYear;

				bakInf.MainMonth			= -1;
				bakInf.MainDay				= -1;
				bakInf.CaptureID			= string.Empty;

				mDispMan.DblClickMainYear( preYear );

				ComInit.SetMainListStatus( ComInit.enuListStatus.MONTH );
				mImgBtnMan.ActiveBtnMonth();
				break;
			case ComInit.enuListStatus.MONTH :
				mDtGdVwMonth				= new DtGdVwMonth( view.dataGridViewMain );
				int		preYear_Month			= mDtGdVwMonth.GetSelectedRowDataInt( "Year" );
				int		preMonth			= mDtGdVwMonth.GetSelectedRowDataInt( "Month" );

				bakInf.MainYear			= preYear_Month;
				bakInf.MainMonth			= preMonth;

				bakInf.MainDay				= -1;
				bakInf.CaptureID			= string.Empty;

				mDispMan.DblClickMainMonth( preYear_Month, preMonth );

				ComInit.SetMainListStatus( ComInit.enuListStatus.DAY );
				mImgBtnMan.ActiveBtnDay();
				break;
			case ComInit.enuListStatus.DAY :
				mDtGdVwDay					= new DtGdVwDay( view.dataGridViewMain );
				int		preYear_Day			= mDtGdVwDay.GetSelectedRowDataInt( "Year" );
				int		preMonth_Day			= mDtGdVwDay.GetSelectedRowDataInt( "Month" );
				int		preDay				= mDtGdVwDay.GetSelectedRowDataInt( "Day" );

				bakInf.MainYear			= preYear_Day;
				bakInf.MainMonth			= preMonth_Day;
				bakInf.MainDay				= preDay;

				bakInf.CaptureID			= string.Empty;

				mDispMan.DblClickMainDay( preYear_Day, preMonth_Day, preDay );

				ComInit.SetMainListStatus( ComInit.enuListStatus.TODAY );
				mImgBtnMan.ActiveBtnToday();
				break;
			case ComInit.enuListStatus.TODAY :
				{
					// Moving to VIEW hides the splitter and sizes the window to the image. The
					// capture ID is recorded so Back can show it in the small picture again.
					view.splitContainer.Visible	= false;

					mDtGdVwToday				= new DtGdVwToday( view.dataGridViewMain );
					string preCaptureId			= mDtGdVwToday.GetSelectedRowDataStr( "CaptureID" );

					bakInf.MainYear			= mDtGdVwToday.GetSelectedRowDataInt( "Year" );
					bakInf.MainMonth			= mDtGdVwToday.GetSelectedRowDataInt( "Month" );
					bakInf.MainDay				= mDtGdVwToday.GetSelectedRowDataInt( "Day" );

					bakInf.CaptureID			= preCaptureId;

					ComFnc.BegUpdate( view );

					mPicManFull.DispImage( true );
					mPicManFull.DispImageFile( preCaptureId );

					mImgBtnMan.ActiveBtnView();

					// Height and width are set from the image even when loading fails; the SEARCH
					// case checks the load first.
					mMainViewMan.SetHeight( mPicManFull.GetPictureHeight() );
					mMainViewMan.SetWidth( mPicManFull.GetPictureWidth() );

					ComFnc.EndUpdate( view );

					ComInit.SetMainListStatus( ComInit.enuListStatus.VIEW );
					mImgBtnMan.ActiveBtnView();
					view.picDispFull.Focus();
				}
				break;
			case ComInit.enuListStatus.SEARCH :
				{
					// The status stays SEARCH; the capture ID is cleared and the search criteria
					// are saved so Back can run the search again.
					view.splitContainer.Visible	= false;

					mDtGdVwToday				= new DtGdVwToday( view.dataGridViewMain );
					string preCaptureId			= mDtGdVwToday.GetSelectedRowDataStr( "CaptureID" );

					bakInf.MainYear			= -1;
					bakInf.MainMonth			= -1;
					bakInf.MainDay				= -1;

					bakInf.CaptureID			= string.Empty;

					bakInf.SearchKind			= ComInit.GetSearchKind();
					bakInf.SearchTitle			= ComInit.GetSearchTitle();
					bakInf.SearchStartTime		= ComInit.GetSearchStartDate();
					bakInf.SearchEndTime		= ComInit.GetSearchEndDate();

					ComFnc.BegUpdate( view );

					mPicManFull.DispImage( true );
					if ( mPicManFull.DispImageFile( preCaptureId ) == true ) {
						mMainViewMan.SetHeight( mPicManFull.GetPictureHeight() );
						mMainViewMan.SetWidth( mPicManFull.GetPictureWidth() );
					}
					mImgBtnMan.ActiveBtnView();

					ComFnc.EndUpdate( view );

					ComInit.SetMainListStatus( ComInit.enuListStatus.SEARCH );
					mImgBtnMan.ActiveBtnSearch();
					view.picDispFull.Focus();
				}
				break;
			}

			//	画像選択時には何もしない
			//	（蓄積画像を参照中に、次に進めるようにしていたが、これを利用して、蓄積画像の表示を削除して
			//	マシーン管理画像の部分にできる機能だと、蓄積画像が一つしか無く、それが消えたときに
			//	マシーン管理画像にしたときになんの反応もなくなってしまうため、使い道無しに
			//	 ことからこの機能はなくす）
			if ( preStatus != ComInit.enuListStatus.NONE ) {
				ComGlobal.gStackBackInfo.Push( bakInf );
			}
		}
	}
}
