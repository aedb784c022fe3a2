/*
 * Provides the main capture window: it builds the menu bar, the row of image buttons, a split area
 * with two grids and a picture panel, a full-area picture box, a second menu strip for the capture
 * frame, and three timers. Every form, control, menu and timer event is forwarded unchanged to a
 * WhiteCaptureMainModel, which receives this view in its constructor and does all the work. The
 * constructor must run InitializeComponent first, then publish the instance through the static
 * View property, then create the model, so the model finds every control already built. Menu items
 * and toolbar buttons for the same action call the same model method.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using WhiteCapture.WcMain.ViewModel;
using WhiteCapture.WcMain.Model;
using WhiteCapture.Common.View;

namespace WhiteCapture.WcMain.View
{
    /// <summary>
    /// Viewクラス（WhiteCapture.Mainプロジェクト用）
    /// </summary>
    public class WhiteCaptureMainView : ViewBase
    {
        //-------------------------
        // Public変数定義
        //-------------------------

        /// <summary>
        /// 当画面のインスタンス（静的アクセス用）
        /// </summary>
        private static WhiteCaptureMainView view;
        /// <summary>
        /// Returns the instance stored by the constructor, so it is null until the first
        /// WhiteCaptureMainView is built, and if several are built it holds the most recent one.
        /// </summary>
        public static WhiteCaptureMainView View { get { return WhiteCaptureMainView.view; } }


        //-------------------------
        // Private変数定義
        //-------------------------

        /// <summary>
        /// モデルのインスタンス
        /// </summary>
        private WhiteCaptureMainModel model = null;

        //-------------------------
        // 画面部品定義
        //-------------------------
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Fills the client area and has a top padding of 70 pixels, so its docked children begin
        /// below the menu strips and the button panel instead of underneath them.
        /// </summary>
        public Panel pnlWindow;
        public ToolStripMenuItem Menu_File;
        public ToolStripMenuItem Menu_Quit;
        public ToolStripMenuItem Menu_Operate;
        public ToolStripMenuItem Menu_Search;
        public ToolStripSeparator toolStripSeparator_1;
        public ToolStripMenuItem Menu_Year;
        public ToolStripMenuItem Menu_Month;
        public ToolStripMenuItem Menu_Day;
        public ToolStripMenuItem Menu_Today;
        public ToolStripSeparator toolStripSeparator_2;
        public ToolStripMenuItem Menu_View;
        public ToolStripMenuItem Menu_Trash;
        public ToolStripMenuItem Menu_Title;
        public ToolStripMenuItem Menu_Folder;
        /// <summary>
        /// Menu item and toolbar button for the capture frame both call model.Menu_Square_Click,
        /// which is also the only entry point that leads to the square menu strip below.
        /// </summary>
        public ToolStripMenuItem Menu_Square;
        private ToolStripSeparator toolStripSeparator_5;
        public ToolStripMenuItem Menu_Set;
        public ToolStripMenuItem Menu_Help;
        public ToolStripMenuItem Menu_ReadMe;
        public MenuStrip menuStripMain;
        /// <summary>
        /// The eleven image buttons are 39 by 39 pixels and sit in pnlOpe at x = 1, 41, 81 and so
        /// on, 40 pixels apart; Search is at 1 and Set at 401, with the gap at 441 left empty.
        /// </summary>
        public ImgButton ImgBtnMonth;
        public ImgButton ImgBtnDay;
        public ImgButton ImgBtnTrash;
        public ImgButton ImgBtnToday;
        public ImgButton ImgBtnTitle;
        public ImgButton ImgBtnYear;
        public ImgButton ImgBtnFolder;
        public ImgButton ImgBtnSearch;
        public ImgButton ImgBtnSet;
        /// <summary>
        /// Unlike the other image buttons, this one gets no Image in InitializeComponent, so it
        /// shows a picture only after the constructor's SetImage call.
        /// </summary>
        public ImgButton ImgBtnSquare;
        public ImgButton ImgBtnView;
        public Panel pnlOpe;
        /// <summary>
        /// Docked Fill inside pnlWindow next to splitContainer, so the two cover the same area and
        /// z-order or visibility decides which one the user sees.
        /// </summary>
        public PictureBox picDispFull;
        /// <summary>
        /// SplitterDistance 378 splits the 768-pixel width into the main grid on the left and the
        /// picture panel plus sub grid on the right.
        /// </summary>
        public SplitContainer splitContainer;
        /// <summary>
        /// Hidden by the constructor right after creation, so it is not visible when the form first
        /// appears.
        /// </summary>
        public DataGridView dataGridViewMain;
        public DataGridView dataGridViewSub;
        /// <summary>
        /// Starts invisible at the top of the form and offers manual capture, automatic capture and
        /// return; its items are wired to the MenuSquare_* handlers.
        /// </summary>
        public MenuStrip menuStripSquare;
        public ToolStripMenuItem MenuSquare_Capture;
        public ToolStripMenuItem MenuSquare_AutoCapture;
        public ToolStripMenuItem MenuSquare_Back;
        /// <summary>
        /// Fires every 800 ms while enabled; InitializeComponent never enables it, so it runs only
        /// after other code turns it on.
        /// </summary>
        public Timer timerCapture;
        /// <summary>
        /// Panel with AutoScroll; picDisp inside it uses AutoSize, so a large image grows the
        /// picture box and the panel shows scroll bars.
        /// </summary>
        public Panel pnlDspPic;
        public PictureBox picDisp;
        /// <summary>
        /// Interval is 10000 ms, so an enabled automatic capture ticks every ten seconds.
        /// </summary>
        public Timer timerAutoCapture;
        /// <summary>
        /// Same 800 ms interval as timerCapture and also disabled after construction.
        /// </summary>
        public Timer timerAutoCheck;

        //-------------------------
        // 自作変数定義
        //-------------------------
        public int mMainListSelectedIndex = -1;

        // 動作ロジック開始
        #region WhiteCaptureMainView

        /// <summary>
        /// Viewクラスのコンストラクタ
        /// </summary>
        public WhiteCaptureMainView()
        {
            // 自動生成のコードを使用
            this.InitializeComponent();

            // UI部品初期化
            WhiteCaptureMainView.view = this;

            // モデルのインスタンスを生成する
            model = new WhiteCaptureMainModel(this);

            // 追加の初期化ロジック

            // MainBottonの入れ替え
            view.dataGridViewMain.Visible = false;

            // By this point view and this are the same object, because the static field was
            // assigned above. Each SetImage call below passes five images in the order N, H, H, D,
            // A plus true, with the H image used twice. For ImgBtnSquare these calls are the only
            // place it receives any images.
            view.Text = "WhiteCapture";

            // ボタンNo.2　検索
            ImgBtnSearch.SetImage(Properties.Resources.Search_N, Properties.Resources.Search_H, Properties.Resources.Search_H,Properties.Resources.Search_D, Properties.Resources.Search_A, true);

            // ボタンNo.3　年選択
            ImgBtnYear.SetImage(Properties.Resources.Year_N, Properties.Resources.Year_H, Properties.Resources.Year_H, Properties.Resources.Year_D, Properties.Resources.Year_A, true);

            // ボタンNo.4　月選択
            ImgBtnMonth.SetImage(Properties.Resources.Month_N, Properties.Resources.Month_H, Properties.Resources.Month_H,Properties.Resources.Month_D, Properties.Resources.Month_A, true);

            // ボタンNo.5　日選択
            ImgBtnDay.SetImage(Properties.Resources.Day_N, Properties.Resources.Day_H, Properties.Resources.Day_H,Properties.Resources.Day_D, Properties.Resources.Day_A, true);

            // ボタンNo.6　今日選択
            ImgBtnToday.SetImage(Properties.Resources.Today_N, Properties.Resources.Today_H, Properties.Resources.Today_H,Properties.Resources.Today_D, Properties.Resources.Today_A, true);

            // ボタンNo.3　画像表示
            ImgBtnView.SetImage(Properties.Resources.View_N,Properties.Resources.View_H,Properties.Resources.View_H,Properties.Resources.View_D, Properties.Resources.View_A, true);

            // ボタンNo.4　画像削除
            ImgBtnTrash.SetImage(Properties.Resources.Trash_N,Properties.Resources.Trash_H,Properties.Resources.Trash_H,Properties.Resources.Trash_D,Properties.Resources.Trash_A, true);

            // ボタンNo.5　タイトル入力
            ImgBtnTitle.SetImage(Properties.Resources.Title_N,Properties.Resources.Title_H,Properties.Resources.Title_H, Properties.Resources.Title_D, Properties.Resources.Title_A,true);

            // ボタンNo.6　フォルダを開く
            ImgBtnFolder.SetImage(Properties.Resources.Folder_N, Properties.Resources.Folder_H, Properties.Resources.Folder_H, Properties.Resources.Folder_D, Properties.Resources.Folder_A,true);

            // ボタンNo.7　切取枠を操作
            ImgBtnSquare.SetImage(Properties.Resources.Square_N, Properties.Resources.Square_H, Properties.Resources.Square_H,Properties.Resources.Square_D, Properties.Resources.Square_A, true);

            // ボタンNo.8　設定
            ImgBtnSet.SetImage(Properties.Resources.Set_N,Properties.Resources.Set_H,Properties.Resources.Set_H,Properties.Resources.Set_D, Properties.Resources.Set_A, true);

        }
        #endregion


        /// <summary>
        /// 画面がロードされた時
        /// 「WhiteCaptureMainView_Load（WhiteCaptureMainView）」（メイン）イベントから呼び出される
        /// </summary>
        private void WhiteCaptureMainView_Load(object sender, EventArgs e)
        {
            // モデルのForm_Load()を呼び出す

            model.Form_Load();
        }

        /// <summary>
        /// 画面が表示された時
        /// 「WhiteCaptureMainView.Activated」イベントから呼び出される
        /// </summary>

        private void WhiteCaptureMainView_Activated(object sender, EventArgs e)
        {
            // Activated fires each time the window regains focus, not only once, so this call can
            // repeat many times in a session.
            model.Form_Activated();
        }

        /// <summary>
        /// 画面が最小化や非表示になった時
        /// 「WhiteCaptureMainView.Deactivate」イベントから呼び出される
        /// </summary>

        private void WhiteCaptureMainView_Deactivate(object sender, EventArgs e)
        {
            // Deactivate fires whenever focus moves to another window, including when the form is
            // minimized.
            model.Form_Deactivate();
        }

        /// <summary>
        /// 画面が表示されて、ロード状態が解除された時
        /// 「WhiteCaptureMainView.Shown」イベントから呼び出される
        /// </summary>
        
        private void WhiteCaptureMainView_Shown(object sender, EventArgs e)
        {
            // Shown fires once, after Load and after the form is first drawn, so the model can
            // rely on visible controls here.
            model.Form_Shown();
        }

        /// <summary>
        /// フォームのサイズ変更を開始した時
        ///  「WhiteCaptureMainView.ResizeBegin」イベントから呼び出される
        /// </summary>
        private void WhiteCaptureMainView_ResizeBegin(object sender, EventArgs e)
        {
            // ResizeBegin and ResizeEnd bracket a user drag of the border or title bar;
            // programmatic size changes raise only Resize.
            model.Form_ResizeBegin();
        }

        /// <summary>
        /// フォームのサイズ変更完了した時
        ///  「WhiteCaptureMainView.ResizeEnd」イベントから呼び出される
        /// </summary>

        private void WhiteCaptureMainView_ResizeEnd(object sender, EventArgs e)
        {
            // Runs when the user releases the border or title bar after a resize or move.
            model.Form_ResizeEnd();
        }

        /// <summary>
        /// フォームのサイズ変更した時
        /// 「WhiteCaptureMainView.Resize」イベントから呼び出される
        /// </summary>

        private void WhiteCaptureMainView_Resize(object sender, EventArgs e)
        {
            // Resize fires for every size change, including minimize, maximize and each step of a
            // drag, so the model's handler can run often.
            model?.Form_Resize();
        }

        /// <summary>
        /// フォームの移動した時
        /// 「WhiteCaptureMainView.Move」イベントから呼び出される
        /// </summary>
        private void WhiteCaptureMainView_Move(object sender, EventArgs e)
        {
            // Move is raised for each position change, so dragging the window calls this
            // repeatedly.
            model.Form_Move();
        }

        /// <summary>
        /// フォームを閉じた時
        /// 「WhiteCaptureMainView_FormClosed」（画面）イベントから
        /// モデルのForm_Closed()を呼び出す
        /// </summary>
        private void WhiteCaptureMainView_FormClosed(object sender, FormClosedEventArgs e)
        {
            // FormClosed follows FormClosing; by now the close can no longer be cancelled.
            model.Form_Closed();
        }

        /// <summary>
        /// 画面を閉じる直前
        /// </summary>
        private void WhiteCaptureMainView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs before FormClosed. The event args are not passed, so the model cannot cancel
            // the close through them.
            model.Form_Closing();
        }

        /**
         * 操作ボタンクリック（Start：開始)
         * 機能：検索処理を行う
         */
        private void ImgBtnSearch_Click(object sender, EventArgs e)
        {
            // Toolbar buttons call the same model methods as the matching menu items below.
            // Changing one path without the other makes the two behave differently.
            model.Menu_Search_Click();
        }

        /**
         * 操作ボタンクリック(Start:年の一覧表示）
         * 機能：年ごとの一覧表示を行う
         */
        private void ImgBtnYear_Click(object sender, EventArgs e)
        {
            model.Menu_Year_Click();
        }

        /**
         * 操作ボタンクリック(Start:月の一覧表示）
         * 機能：月ごとの一覧表示を行う
         */
        private void ImgBtnMonth_Click(object sender, EventArgs e)
        {
            model.Menu_Month_Click();
        }

        /**
         * 操作ボタンクリック(Start:日の一覧表示）
         * 機能：日ごとの一覧表示を行う
         */
        private void ImgBtnDay_Click(object sender, EventArgs e)
        {
            model.Menu_Day_Click();
        }

        /**
         * 操作ボタンクリック(Start:今日のデータ一覧表示）
         * 機能：今日のデータ一覧表示を行う
         */
        private void ImgBtnToday_Click(object sender, EventArgs e)
        {
           model.Menu_Today_Click();
        }

        /**
         * 操作ボタンクリック(Start：選択したデータ画像表示）
         * 機能：選択した項目の画像を表示を行う
         */
        private void ImgBtnView_Click(object sender, EventArgs e)
        {
            model.Menu_View_Click();
        }

        /**
         * 操作ボタンクリック(Start:ごみ箱へ移動)
         * 機能：画像と項目をごみ箱に移動を行う
         */
        private void ImgBtnTrash_Click(object sender, EventArgs e)
        {
            model.Menu_Trash_Click();
        }

        /**
         * 操作ボタンクリック(Start:タイトル入力）
         * 機能：タイトルの入力を行う
         */
        private void ImgBtnTitle_Click(object sender, EventArgs e)
        {
            model.Menu_Title_Click();
        }

        /**
         * 操作ボタンクリック(Start:フォルダを開く）
         * 機能：指定フォルダを開く
         */
        private void ImgBtnFolder_Click(object sender, EventArgs e)
        {
            model.Menu_Folder_Click();
        }

        /**
         * 操作ボタンクリック(Start:切取枠の移動・拡大縮小）
         * 機能：フリー画面キャプチャ―の為の切取枠を移動
         */
        private void ImgBtnSquare_Click(object sender, EventArgs e)
        {
            model.Menu_Square_Click();
        }

        /**
         * 操作ボタンクリック(Start:設定）
         * 機能：フォルダ指定の設定を行う
         * 
         */
        private void ImgBtnSet_Click(object sender, EventArgs e)
        {
            model.Menu_Set_Click();
        }

        /**
         * メニュークリック（Start：終了）
         * 機能：アプリケーションの終了
         */
        private void Menu_Quit_Click(object sender, EventArgs e)
        {
            model.Menu_Quit_Click();
        }

        /**
         * メニュークリック（Start：検索）
         * 機能：検索
         */
        private void Menu_Search_Click(object sender, EventArgs e)
        {
            // Menu handlers mirror the toolbar buttons one to one, apart from Quit and ReadMe,
            // which have no button.
            model.Menu_Search_Click();
        }

        /**
         * メニュークリック －Start：年－
         * 機能：年別の検索
         */
        private void Menu_Year_Click(object sender, EventArgs e)
        {
            model.Menu_Year_Click();
        }

        /**
         * メニュークリック －Start：月－
         * 機能：月別の検索
         */
        private void Menu_Month_Click(object sender, EventArgs e)
        {
            model.Menu_Month_Click();
        }

        /**
         * メニュークリック －Start：日－
         * 機能：日別の検索
         */
        private void Menu_Day_Click(object sender, EventArgs e)
        {
            model.Menu_Day_Click();
        }
        /**
         * メニュークリック －Start：今日－
         * 機能：今日のデータ表示
         */
        private void Menu_Today_Click(object sender, EventArgs e)
        {
            model.Menu_Today_Click();
        }

        /**
         * メニュークリック －Start：画像表示－
         * 機能：選択したデータ画像表示
         */
        private void Menu_View_Click(object sender, EventArgs e)
        {
            model.Menu_View_Click();
        }

        /**
         * メニュークリック －Start：ごみ箱に移動－
         * 機能：選択した項目をごみ箱に移動する
         */
        private void Menu_Trash_Click(object sender, EventArgs e)
        {
            model.Menu_Trash_Click();
        }

        /**
         * メニューリック －Start：タイトル入力－
         * 機能：タイトル入力を行う
         */
        private void Menu_Title_Click(object sender, EventArgs e)
        {
            model.Menu_Title_Click();
        }

        /**
         * メニュークリック －Start：フォルダを開く－
         * 機能：指定フォルダを開く
         */
        private void Menu_Folder_Click(object sender, EventArgs e)
        {
            model.Menu_Folder_Click();
        }

        /**
         * メニュークリック －Start：切取枠操作－
         * 機能：切取枠の操作
         */
        private void Menu_Square_Click(object sender, EventArgs e)
        {
            model.Menu_Square_Click();
        }

        /**
         * メニュークリック －Start：設定－
         * 機能：フォルダ指定画面設定
         */
        private void Menu_Set_Click(object sender, EventArgs e)
        {
            model.Menu_Set_Click();
        }

        /// <summary>
        /// －ヘルプ－Readme－
        /// 機能：ヘルプ・ReadMeファイルの表示
        /// </summary>
        private void Menu_ReadMe_Click(object sender, EventArgs e)
        {
            model.Menu_ReadMe_Click();
        }

        /**
         * dataGridViewMainの選択が変更された
         * 機能：サブグリッドの表示を行う
         */
        private void dataGridViewMain_SelectionChanged(object sender, EventArgs e)
        {
            // SelectionChanged can fire while rows are being loaded or cleared, not only when the
            // user picks a row.
            model.dataGridViewMain_SelectionChanged();
        }

        /// <summary>
        /// dataGridViewMainがダブル・クリックされたとき
        /// 機能：行単位の画面があればそれを表示する
        /// </summary>
        private void dataGridViewMain_DoubleClick(object sender, EventArgs e)
        {

            model.dataGridViewMain_DoubleClick();
        }

        /// <summary>
        /// dataGridViewMainにフォーカスがあるとき
        /// </summary>
        private void dataGridViewMain_KeyDown(object sender, KeyEventArgs e)
        {
            // The KeyEventArgs is passed through so the model can read the key and set Handled or
            // SuppressKeyPress.
            model.dataGridViewMain_KeyDown(e);
        }

        /// <summary>
        /// dataGridViewMainが選択直後
        /// 機能：サブグリッドの表示
        /// </summary>
        private void dataGridViewMain_Enter(object sender, EventArgs e)
        {
            // Enter fires when the grid receives focus, whether by click or by tab order.
            model.dataGridViewMain_Enter();
        }

        /// <summary>
        /// dataGridViewMainから別のコントロールにフォーカスが移動した
        /// </summary>
        private void dataGridViewMain_Leave(object sender, EventArgs e)
        {
            model.dataGridViewMain_Leave();
        }

        /// <summary>
        /// dataGridViewSubがダブル・クリックされたとき
        /// 機能：行単位の画面があればそれを表示する
        /// </summary>
        private void dataGridViewSub_DoubleClick(object sender, EventArgs e)
        {
            model.dataGridViewSub_DoubleClick();
        }

        /// <summary>
        /// dataGridViewSubにフォーカスがあるとき
        /// </summary>
        private void dataGridViewSub_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys pressed in the sub grid reach only this handler; Main grid keys go to
            // dataGridViewMain_KeyDown.
            model.dataGridViewSub_KeyDown(e);
        }

        /// <summary>
        /// 表示中の画像がダブル・クリックされたとき
        /// </summary>
        private void picDisp_DoubleClick(object sender, EventArgs e)
        {
            model.picDisp_DoubleClick();
        }

        /// <summary>
        /// 表示中の画像でKeyDown（Escapeキー）が起こるとき
        /// </summary>
        private void picDisp_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // PreviewKeyDown is used because picDisp has TabStop off; the args let the model mark
            // a key as an input key.
            model.picDisp_PreviewKeyDown(e);
        }

        /// <summary>
        /// 切取枠画像がダブル・クリックされたとき
        /// </summary>
        private void picDispFull_DoubleClick(object sender, EventArgs e)
        {
            model.picDispFull_DoubleClick();
        }

        /// <summary>
        /// 切取枠画像でKeyDown（Escapeキー）が起こるとき
        /// </summary>
        private void picDispFull_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Same forwarding as picDisp_PreviewKeyDown, but for the full-area picture box.
            model.picDispFull_PreviewKeyDown(e);
        }

        /// <summary>
        /// 画面キャプチャーのタイマー
        /// </summary>
        private void timerCapture_Tick(object sender, EventArgs e)
        {
            // Windows Forms timers tick on the UI thread, so the model may touch controls directly
            // inside these tick handlers.
            model.timerCapture_Tick();
        }

        /// <summary>
        /// 自動処理時の最初のタイマー
        /// </summary>
        private void timerAutoCheck_Tick(object sender, EventArgs e)
        {
            // Shares the 800 ms interval with timerCapture; the tick handlers start or stop
            // nothing themselves and leave that to the model.
            model.timerAutoCheck_Tick();
        }

        /// <summary>
        /// 自動キャプチャーのタイマー
        /// </summary>
        private void timerAutoCapture_Tick(object sender, EventArgs e)
        {
            // Ticks every 10000 ms once enabled.
            model.timerAutoCapture_Tick();
        }

        /// <summary>
        /// （メニュー）画面切取枠の手動キャプチャ―をクリックした時
        /// </summary>
        private void MenuSquare_Capture_Click(object sender, EventArgs e)
        {
            model.MenuSquare_Capture_Click();
        }

        /// <summary>
        /// （メニュー）画面切取枠の自動キャプチャをクリックした時
        /// </summary>
        private void MenuSquare_AutoCapture_Click(object sender, EventArgs e)
        {
            // Manual capture, automatic capture and return are reachable only while
            // menuStripSquare is visible, because it starts hidden.
            model.MenuSquare_AutoCapture_Click();
        }

        /// <summary>
        /// （メニュー）切取枠から戻るをクリックした時
        /// </summary>
        private void MenuSquare_Back_Click(object sender, EventArgs e)
        {
            model.MenuSquare_Back_Click(); 
        }

        /// <summary>
        /// 全体的なキー入力
        /// </summary>
        private void WhiteCaptureMainView_KeyDown(object sender, KeyEventArgs e)
        {
            // Form-level KeyDown; KeyPreview is not set in InitializeComponent, so keys handled by
            // a focused child control may not reach this handler.
            model.MainView_KeyDown(e);
        }

        /// <summary>
        /// 画面表示
        /// </summary>
        private void WhiteCaptureMainView_Paint(object sender, PaintEventArgs e)
        {
            // Passes PaintEventArgs so the model can draw with e.Graphics. The form's BackColor is
            // Magenta, which shows wherever no child control covers the client area.
            model.MainView_Paint(e);
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only a managed dispose releases the components container, which owns the three
            // timers created with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always called, even when disposing is false or components is null, so the base form
            // releases its own window resources.
            base.Dispose(disposing);
        }

        /// <summary>
        /// 画面部品の初期化
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WhiteCaptureMainView));
            this.pnlWindow = new Panel();
            this.splitContainer = new SplitContainer();
            this.dataGridViewMain = new DataGridView();
            this.pnlDspPic = new Panel();
            this.picDisp = new PictureBox();
            this.dataGridViewSub = new DataGridView();
            this.picDispFull = new PictureBox();
            this.Menu_File = new ToolStripMenuItem();
            this.Menu_Quit = new ToolStripMenuItem();
            this.Menu_Operate = new ToolStripMenuItem();
            this.Menu_Search = new ToolStripMenuItem();
            this.toolStripSeparator_1 = new ToolStripSeparator();
            this.Menu_Year = new ToolStripMenuItem();
            this.Menu_Month = new ToolStripMenuItem();
            this.Menu_Day = new ToolStripMenuItem();
            this.Menu_Today = new ToolStripMenuItem();
            this.toolStripSeparator_2 = new ToolStripSeparator();
            this.Menu_View = new ToolStripMenuItem();
            this.Menu_Trash = new ToolStripMenuItem();
            this.Menu_Title = new ToolStripMenuItem();
            this.Menu_Folder = new ToolStripMenuItem();
            this.Menu_Square = new ToolStripMenuItem();
            this.toolStripSeparator_5 = new ToolStripSeparator();
            this.Menu_Set = new ToolStripMenuItem();
            this.Menu_Help = new ToolStripMenuItem();
            this.Menu_ReadMe = new ToolStripMenuItem();
            this.menuStripMain = new MenuStrip();
            this.ImgBtnMonth = new ImgButton();
            this.ImgBtnDay = new ImgButton();
            this.ImgBtnTrash = new ImgButton();
            this.ImgBtnToday = new ImgButton();
            this.ImgBtnTitle = new ImgButton();
            this.ImgBtnYear = new ImgButton();
            this.ImgBtnFolder = new ImgButton();
            this.ImgBtnSearch = new ImgButton();
            this.ImgBtnSet = new ImgButton();
            this.ImgBtnSquare = new ImgButton();
            this.ImgBtnView = new ImgButton();
            this.pnlOpe = new Panel();
            this.menuStripSquare = new MenuStrip();
            this.MenuSquare_Capture = new ToolStripMenuItem();
            this.MenuSquare_AutoCapture = new ToolStripMenuItem();
            this.MenuSquare_Back = new ToolStripMenuItem();
            this.timerCapture = new Timer(this.components);
            this.timerAutoCapture = new Timer(this.components);
            this.timerAutoCheck = new Timer(this.components);
            this.pnlWindow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMain)).BeginInit();
            this.pnlDspPic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDisp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDispFull)).BeginInit();
            this.menuStripMain.SuspendLayout();
            this.pnlOpe.SuspendLayout();
            this.menuStripSquare.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlWindow
            // 
            this.pnlWindow.AutoScroll = true;
            this.pnlWindow.BackColor = SystemColors.Control;
            this.pnlWindow.BorderStyle = BorderStyle.FixedSingle;
            this.pnlWindow.Controls.Add(this.splitContainer);
            this.pnlWindow.Controls.Add(this.picDispFull);
            this.pnlWindow.Dock = DockStyle.Fill;
            this.pnlWindow.Location = new Point(0, 0);
            this.pnlWindow.Name = "pnlWindow";
            this.pnlWindow.Padding = new Padding(0, 70, 0, 0);
            this.pnlWindow.Size = new Size(770, 403);
            this.pnlWindow.TabIndex = 18;
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = DockStyle.Fill;
            this.splitContainer.Location = new Point(0, 70);
            this.splitContainer.Margin = new Padding(0);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Panel1.Controls.Add(this.dataGridViewMain);
            this.splitContainer.Panel2.BackColor = Color.SteelBlue;
            this.splitContainer.Panel2.Controls.Add(this.pnlDspPic);
            this.splitContainer.Panel2.Controls.Add(this.dataGridViewSub);
            this.splitContainer.Size = new Size(768, 331);
            this.splitContainer.SplitterDistance = 378;
            this.splitContainer.TabIndex = 17;
            // 
            // dataGridViewMain
            // 
            this.dataGridViewMain.AllowUserToAddRows = false;
            this.dataGridViewMain.AllowUserToDeleteRows = false;
            this.dataGridViewMain.AllowUserToResizeColumns = false;
            this.dataGridViewMain.AllowUserToResizeRows = false;
            this.dataGridViewMain.BackgroundColor = SystemColors.Window;
            this.dataGridViewMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewMain.Dock = DockStyle.Fill;
            this.dataGridViewMain.Location = new Point(0, 0);
            this.dataGridViewMain.Margin = new Padding(3, 4, 3, 4);
            this.dataGridViewMain.Name = "dataGridViewMain";
            this.dataGridViewMain.RowHeadersWidth = 30;
            this.dataGridViewMain.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewMain.RowTemplate.Height = 21;
            this.dataGridViewMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewMain.ShowCellToolTips = false;
            this.dataGridViewMain.Size = new Size(378, 331);
            this.dataGridViewMain.TabIndex = 13;
            this.dataGridViewMain.SelectionChanged += new EventHandler(this.dataGridViewMain_SelectionChanged);
            this.dataGridViewMain.DoubleClick += new EventHandler(this.dataGridViewMain_DoubleClick);
            this.dataGridViewMain.Enter += new EventHandler(this.dataGridViewMain_Enter);
            this.dataGridViewMain.KeyDown += new KeyEventHandler(this.dataGridViewMain_KeyDown);
            this.dataGridViewMain.Leave += new EventHandler(this.dataGridViewMain_Leave);
            // 
            // pnlDspPic
            // 
            this.pnlDspPic.AutoScroll = true;
            this.pnlDspPic.BorderStyle = BorderStyle.FixedSingle;
            this.pnlDspPic.Controls.Add(this.picDisp);
            this.pnlDspPic.Dock = DockStyle.Fill;
            this.pnlDspPic.Location = new Point(0, 0);
            this.pnlDspPic.Name = "pnlDspPic";
            this.pnlDspPic.Size = new Size(386, 331);
            this.pnlDspPic.TabIndex = 16;
            // 
            // picDisp
            // 
            this.picDisp.BackColor = Color.SteelBlue;
            this.picDisp.BorderStyle = BorderStyle.FixedSingle;
            this.picDisp.Dock = DockStyle.Fill;
            this.picDisp.Location = new Point(0, 0);
            this.picDisp.Name = "picDisp";
            this.picDisp.Size = new Size(384, 329);
            this.picDisp.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picDisp.TabIndex = 15;
            this.picDisp.TabStop = false;
            this.picDisp.DoubleClick += new EventHandler(this.picDisp_DoubleClick);
            this.picDisp.PreviewKeyDown += new PreviewKeyDownEventHandler(this.picDisp_PreviewKeyDown);
            // 
            // dataGridViewSub
            // 
            this.dataGridViewSub.AllowUserToAddRows = false;
            this.dataGridViewSub.AllowUserToDeleteRows = false;
            this.dataGridViewSub.AllowUserToResizeColumns = false;
            this.dataGridViewSub.AllowUserToResizeRows = false;
            this.dataGridViewSub.BackgroundColor = SystemColors.Window;
            this.dataGridViewSub.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewSub.Dock = DockStyle.Fill;
            this.dataGridViewSub.Location = new Point(0, 0);
            this.dataGridViewSub.Margin = new Padding(3, 4, 3, 4);
            this.dataGridViewSub.Name = "dataGridViewSub";
            this.dataGridViewSub.RowHeadersWidth = 30;
            this.dataGridViewSub.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewSub.RowTemplate.Height = 21;
            this.dataGridViewSub.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewSub.ShowCellToolTips = false;
            this.dataGridViewSub.Size = new Size(386, 331);
            this.dataGridViewSub.TabIndex = 15;
            this.dataGridViewSub.DoubleClick += new EventHandler(this.dataGridViewSub_DoubleClick);
            this.dataGridViewSub.KeyDown += new KeyEventHandler(this.dataGridViewSub_KeyDown);
            // 
            // picDispFull
            // 
            this.picDispFull.BackColor = Color.SteelBlue;
            this.picDispFull.BorderStyle = BorderStyle.FixedSingle;
            this.picDispFull.Dock = DockStyle.Fill;
            this.picDispFull.Location = new Point(0, 70);
            this.picDispFull.Name = "picDispFull";
            this.picDispFull.Size = new Size(768, 331);
            this.picDispFull.TabIndex = 19;
            this.picDispFull.TabStop = false;
            this.picDispFull.DoubleClick += new EventHandler(this.picDispFull_DoubleClick);
            this.picDispFull.PreviewKeyDown += new PreviewKeyDownEventHandler(this.picDispFull_PreviewKeyDown);
            // 
            // Menu_File
            // 
            this.Menu_File.DropDownItems.AddRange(new ToolStripItem[] {
            this.Menu_Quit});
            this.Menu_File.Name = "Menu_File";
            this.Menu_File.Size = new Size(85, 22);
            this.Menu_File.Text = "ファイル(&F)";
            // 
            // Menu_Quit
            // 
            this.Menu_Quit.Name = "Menu_Quit";
            this.Menu_Quit.Size = new Size(119, 22);
            this.Menu_Quit.Text = "終了(&Q)";
            this.Menu_Quit.Click += new EventHandler(this.Menu_Quit_Click);
            // 
            // Menu_Operate
            // 
            this.Menu_Operate.DropDownItems.AddRange(new ToolStripItem[] {
            this.Menu_Search,
            this.toolStripSeparator_1,
            this.Menu_Year,
            this.Menu_Month,
            this.Menu_Day,
            this.Menu_Today,
            this.toolStripSeparator_2,
            this.Menu_View,
            this.Menu_Trash,
            this.Menu_Title,
            this.Menu_Folder,
            this.Menu_Square,
            this.toolStripSeparator_5});
            this.Menu_Operate.Name = "Menu_Operate";
            this.Menu_Operate.Size = new Size(63, 22);
            this.Menu_Operate.Text = "操作(&O)";
            // 
            // Menu_Search
            // 
            this.Menu_Search.Name = "Menu_Search";
            this.Menu_Search.Size = new Size(179, 22);
            this.Menu_Search.Text = "検索(&F)";
            this.Menu_Search.Click += new EventHandler(this.Menu_Search_Click);
            // 
            // toolStripSeparator_1
            // 
            this.toolStripSeparator_1.Name = "toolStripSeparator_1";
            this.toolStripSeparator_1.Size = new Size(176, 6);
            // 
            // Menu_Year
            // 
            this.Menu_Year.Name = "Menu_Year";
            this.Menu_Year.Size = new Size(179, 22);
            this.Menu_Year.Text = "年(&Y)";
            this.Menu_Year.Click += new EventHandler(this.Menu_Year_Click);
            // 
            // Menu_Month
            // 
            this.Menu_Month.Name = "Menu_Month";
            this.Menu_Month.Size = new Size(179, 22);
            this.Menu_Month.Text = "月(&M)";
            this.Menu_Month.Click += new EventHandler(this.Menu_Month_Click);
            // 
            // Menu_Day
            // 
            this.Menu_Day.Name = "Menu_Day";
            this.Menu_Day.Size = new Size(179, 22);
            this.Menu_Day.Text = "日(&D)";
            this.Menu_Day.Click += new EventHandler(this.Menu_Day_Click);
            // 
            // Menu_Today
            // 
            this.Menu_Today.Name = "Menu_Today";
            this.Menu_Today.Size = new Size(179, 22);
            this.Menu_Today.Text = "今日(&T)";
            this.Menu_Today.Click += new EventHandler(this.Menu_Today_Click);
            // 
            // toolStripSeparator_2
            // 
            this.toolStripSeparator_2.Name = "toolStripSeparator_2";
            this.toolStripSeparator_2.Size = new Size(176, 6);
            // 
            // Menu_View
            // 
            this.Menu_View.Name = "Menu_View";
            this.Menu_View.Size = new Size(179, 22);
            this.Menu_View.Text = "画像表示(&V)";
            this.Menu_View.Click += new EventHandler(this.Menu_View_Click);
            // 
            // Menu_Trash
            // 
            this.Menu_Trash.Name = "Menu_Trash";
            this.Menu_Trash.Size = new Size(179, 22);
            this.Menu_Trash.Text = "画像削除(&R)";
            this.Menu_Trash.Click += new EventHandler(this.Menu_Trash_Click);
            // 
            // Menu_Title
            // 
            this.Menu_Title.Name = "Menu_Title";
            this.Menu_Title.Size = new Size(179, 22);
            this.Menu_Title.Text = "タイトル入力(&W)";
            this.Menu_Title.Click += new EventHandler(this.Menu_Title_Click);
            // 
            // Menu_Folder
            // 
            this.Menu_Folder.Name = "Menu_Folder";
            this.Menu_Folder.Size = new Size(179, 22);
            this.Menu_Folder.Text = "フォルダを開く(&O)";
            this.Menu_Folder.Click += new EventHandler(this.Menu_Folder_Click);
            // 
            // Menu_Square
            // 
            this.Menu_Square.Name = "Menu_Square";
            this.Menu_Square.Size = new Size(179, 22);
            this.Menu_Square.Text = "画面切取枠(&S)";
            this.Menu_Square.Click += new EventHandler(this.Menu_Square_Click);
            // 
            // toolStripSeparator_5
            // 
            this.toolStripSeparator_5.Name = "toolStripSeparator_5";
            this.toolStripSeparator_5.Size = new Size(176, 6);
            // 
            // Menu_Set
            // 
            this.Menu_Set.Name = "Menu_Set";
            this.Menu_Set.Size = new Size(62, 22);
            this.Menu_Set.Text = "設定(&S)";
            this.Menu_Set.Click += new EventHandler(this.Menu_Set_Click);
            // 
            // Menu_Help
            // 
            this.Menu_Help.DropDownItems.AddRange(new ToolStripItem[] {
            this.Menu_ReadMe});
            this.Menu_Help.Name = "Menu_Help";
            this.Menu_Help.Size = new Size(75, 22);
            this.Menu_Help.Text = "ヘルプ(&H)";
            // 
            // Menu_ReadMe
            // 
            this.Menu_ReadMe.Name = "Menu_ReadMe";
            this.Menu_ReadMe.Size = new Size(140, 22);
            this.Menu_ReadMe.Text = "ReadMe(&R)";
            this.Menu_ReadMe.Click += new EventHandler(this.Menu_ReadMe_Click);
            // 
            // menuStripMain
            // 
            this.menuStripMain.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.menuStripMain.Items.AddRange(new ToolStripItem[] {
            this.Menu_File,
            this.Menu_Operate,
            this.Menu_Set,
            this.Menu_Help});
            this.menuStripMain.Location = new Point(0, 24);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Padding = new Padding(7, 3, 0, 3);
            this.menuStripMain.Size = new Size(770, 28);
            this.menuStripMain.TabIndex = 0;
            this.menuStripMain.Text = "menuStrip1";
            // 
            // ImgBtnMonth
            // 
            this.ImgBtnMonth.FlatStyle = FlatStyle.Flat;
            this.ImgBtnMonth.Image = Properties.Resources.Month_N;
            this.ImgBtnMonth.Location = new Point(81, 1);
            this.ImgBtnMonth.Margin = new Padding(3, 4, 3, 4);
            this.ImgBtnMonth.Name = "ImgBtnMonth";
            this.ImgBtnMonth.Size = new Size(39, 39);
            this.ImgBtnMonth.TabIndex = 2;
            this.ImgBtnMonth.UseVisualStyleBackColor = true;
            this.ImgBtnMonth.Click += new EventHandler(this.ImgBtnMonth_Click);
            // 
            // ImgBtnDay
            // 
            this.ImgBtnDay.FlatStyle = FlatStyle.Flat;
            this.ImgBtnDay.Image = Properties.Resources.Day_N;
            this.ImgBtnDay.Location = new Point(121, 1);
            this.ImgBtnDay.Margin = new Padding(3, 4, 3, 4);
            this.ImgBtnDay.Name = "ImgBtnDay";
            this.ImgBtnDay.Size = new Size(39, 39);
            this.ImgBtnDay.TabIndex = 3;
            this.ImgBtnDay.UseVisualStyleBackColor = true;
            this.ImgBtnDay.Click += new EventHandler(this.ImgBtnDay_Click);
            // 
            // ImgBtnTrash
            // 
            this.ImgBtnTrash.FlatStyle = FlatStyle.Flat;
            this.ImgBtnTrash.Image = Properties.Resources.Trash_N;
            this.ImgBtnTrash.Location = new Point(241, 1);
            this.ImgBtnTrash.Margin = new Padding(3, 4, 3, 4);
            this.ImgBtnTrash.Name = "ImgBtnTrash";
            this.ImgBtnTrash.Size = new Size(39, 39);
            this.ImgBtnTrash.TabIndex = 6;
            this.ImgBtnTrash.UseVisualStyleBackColor = true;
            this.ImgBtnTrash.Click += new EventHandler(this.ImgBtnTrash_Click);
            // 
            // ImgBtnToday
            // 
            this.ImgBtnToday.FlatStyle = FlatStyle.Flat;
            this.ImgBtnToday.Image = Properties.Resources.Today_N;
            this.ImgBtnToday.Location = new Point(161, 1);
            this.ImgBtnToday.Margin = new Padding(3, 4, 3, 4);
            this.ImgBtnToday.Name = "ImgBtnToday";
            this.ImgBtnToday.Size = new Size(39, 39);
            this.ImgBtnToday.TabIndex = 4;
            this.ImgBtnToday.UseVisualStyleBackColor = true;
            this.ImgBtnToday.Click += new EventHandler(this.ImgBtnToday_Click);
            // 
            // ImgBtnTitle
            // 
            this.ImgBtnTitle.FlatStyle = FlatStyle.Flat;
            this.ImgBtnTitle.Image = Properties.Resources.Title_N;
            this.ImgBtnTitle.Location = new Point(281, 1);
            this.ImgBtnTitle.Margin = new Padding(3, 4, 3, 4);
            this.ImgBtnTitle.Name = "ImgBtnTitle";
            this.ImgBtnTitle.Size = new Size(39, 39);
            this.ImgBtnTitle.TabIndex = 7;
            this.ImgBtnTitle.UseVisualStyleBackColor = true;
            this.ImgBtnTitle.Click += new EventHandler(this.ImgBtnTitle_Click);
            // 
            // ImgBtnYear
            // 
            this.ImgBtnYear.FlatStyle = FlatStyle.Flat;
            this.ImgBtnYear.Image = Properties.Resources.Year_N;
            this.ImgBtnYear.Location = new Point(41, 1);
            this.ImgBtnYear.Margin = new Padding(3, 4, 3, 4);
            this.ImgBtnYear.Name = "ImgBtnYear";
            this.ImgBtnYear.Size = new Size(39, 39);
            this.ImgBtnYear.TabIndex = 1;
            this.ImgBtnYear.UseVisualStyleBackColor = true;
            this.ImgBtnYear.Click += new EventHandler(this.ImgBtnYear_Click);
            // 
            // ImgBtnFolder
            // 
            this.ImgBtnFolder.FlatStyle = FlatStyle.Flat;
            this.ImgBtnFolder.Image = Properties.Resources.Folder_N;
            this.ImgBtnFolder.Location = new Point(321, 1);
            this.ImgBtnFolder.Margin = new Padding(3, 4, 3, 4);
            this.ImgBtnFolder.Name = "ImgBtnFolder";
            this.ImgBtnFolder.Size = new Size(39, 39);
            this.ImgBtnFolder.TabIndex = 8;
            this.ImgBtnFolder.UseVisualStyleBackColor = true;
            this.ImgBtnFolder.Click += new EventHandler(this.ImgBtnFolder_Click);
            // 
            // ImgBtnSearch
            // 
            this.ImgBtnSearch.FlatStyle = FlatStyle.Flat;
            this.ImgBtnSearch.Image = Properties.Resources.Search_N;
            this.ImgBtnSearch.Location = new Point(1, 1);
            this.ImgBtnSearch.Margin = new Padding(3, 4, 3, 4);
            this.ImgBtnSearch.Name = "ImgBtnSearch";
            this.ImgBtnSearch.Size = new Size(39, 39);
            this.ImgBtnSearch.TabIndex = 0;
            this.ImgBtnSearch.UseVisualStyleBackColor = true;
            this.ImgBtnSearch.Click += new EventHandler(this.ImgBtnSearch_Click);
            // 
            // ImgBtnSet
            // 
            this.ImgBtnSet.FlatStyle = FlatStyle.Flat;
            this.ImgBtnSet.Image = Properties.Resources.Set_N;
            this.ImgBtnSet.Location = new Point(401, 1);
            this.ImgBtnSet.Margin = new Padding(3, 4, 3, 4);
            this.ImgBtnSet.Name = "ImgBtnSet";
            this.ImgBtnSet.Size = new Size(39, 39);
            this.ImgBtnSet.TabIndex = 9;
            this.ImgBtnSet.UseVisualStyleBackColor = true;
            this.ImgBtnSet.Click += new EventHandler(this.ImgBtnSet_Click);
            // 
            // ImgBtnSquare
            // 
            this.ImgBtnSquare.FlatStyle = FlatStyle.Flat;
            this.ImgBtnSquare.Location = new Point(361, 1);
            this.ImgBtnSquare.Margin = new Padding(3, 4, 3, 4);
            this.ImgBtnSquare.Name = "ImgBtnSquare";
            this.ImgBtnSquare.Size = new Size(39, 39);
            this.ImgBtnSquare.TabIndex = 10;
            this.ImgBtnSquare.UseVisualStyleBackColor = true;
            this.ImgBtnSquare.Click += new EventHandler(this.ImgBtnSquare_Click);
            // 
            // ImgBtnView
            // 
            this.ImgBtnView.FlatStyle = FlatStyle.Flat;
            this.ImgBtnView.Image = Properties.Resources.View_N;
            this.ImgBtnView.Location = new Point(201, 1);
            this.ImgBtnView.Margin = new Padding(3, 4, 3, 4);
            this.ImgBtnView.Name = "ImgBtnView";
            this.ImgBtnView.Size = new Size(39, 39);
            this.ImgBtnView.TabIndex = 11;
            this.ImgBtnView.UseVisualStyleBackColor = true;
            this.ImgBtnView.Click += new EventHandler(this.ImgBtnView_Click);
            // 
            // pnlOpe
            // 
            this.pnlOpe.BackColor = SystemColors.Control;
            this.pnlOpe.BorderStyle = BorderStyle.FixedSingle;
            this.pnlOpe.Controls.Add(this.ImgBtnView);
            this.pnlOpe.Controls.Add(this.ImgBtnSquare);
            this.pnlOpe.Controls.Add(this.ImgBtnSet);
            this.pnlOpe.Controls.Add(this.ImgBtnSearch);
            this.pnlOpe.Controls.Add(this.ImgBtnFolder);
            this.pnlOpe.Controls.Add(this.ImgBtnYear);
            this.pnlOpe.Controls.Add(this.ImgBtnTitle);
            this.pnlOpe.Controls.Add(this.ImgBtnToday);
            this.pnlOpe.Controls.Add(this.ImgBtnTrash);
            this.pnlOpe.Controls.Add(this.ImgBtnDay);
            this.pnlOpe.Controls.Add(this.ImgBtnMonth);
            this.pnlOpe.Dock = DockStyle.Top;
            this.pnlOpe.Location = new Point(0, 52);
            this.pnlOpe.Margin = new Padding(3, 4, 3, 4);
            this.pnlOpe.Name = "pnlOpe";
            this.pnlOpe.Size = new Size(770, 43);
            this.pnlOpe.TabIndex = 1;
            // 
            // menuStripSquare
            // 
            this.menuStripSquare.Items.AddRange(new ToolStripItem[] {
            this.MenuSquare_Capture,
            this.MenuSquare_AutoCapture,
            this.MenuSquare_Back});
            this.menuStripSquare.Location = new Point(0, 0);
            this.menuStripSquare.Name = "menuStripSquare";
            this.menuStripSquare.Size = new Size(770, 24);
            this.menuStripSquare.TabIndex = 20;
            this.menuStripSquare.Text = "menuStrip1";
            this.menuStripSquare.Visible = false;
            // 
            // MenuSquare_Capture
            // 
            this.MenuSquare_Capture.Name = "MenuSquare_Capture";
            this.MenuSquare_Capture.Size = new Size(109, 20);
            this.MenuSquare_Capture.Text = "手動キャプチャー(&C)";
            this.MenuSquare_Capture.Click += new EventHandler(this.MenuSquare_Capture_Click);
            // 
            // MenuSquare_AutoCapture
            // 
            this.MenuSquare_AutoCapture.Name = "MenuSquare_AutoCapture";
            this.MenuSquare_AutoCapture.Size = new Size(86, 20);
            this.MenuSquare_AutoCapture.Text = "自動キャプチャ";
            this.MenuSquare_AutoCapture.Click += new EventHandler(this.MenuSquare_AutoCapture_Click);
            // 
            // MenuSquare_Back
            // 
            this.MenuSquare_Back.Name = "MenuSquare_Back";
            this.MenuSquare_Back.Size = new Size(55, 20);
            this.MenuSquare_Back.Text = "戻る(&B)";
            this.MenuSquare_Back.Click += new EventHandler(this.MenuSquare_Back_Click);
            // 
            // timerCapture
            // 
            this.timerCapture.Interval = 800;
            this.timerCapture.Tick += new EventHandler(this.timerCapture_Tick);
            // 
            // timerAutoCapture
            // 
            this.timerAutoCapture.Interval = 10000;
            this.timerAutoCapture.Tick += new EventHandler(this.timerAutoCapture_Tick);
            // 
            // timerAutoCheck
            // 
            this.timerAutoCheck.Interval = 800;
            this.timerAutoCheck.Tick += new EventHandler(this.timerAutoCheck_Tick);
            // 
            // WhiteCaptureMainView
            // 
            this.AutoScaleDimensions = new SizeF(7F, 18F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = Color.Magenta;
            this.ClientSize = new Size(770, 403);
            this.Controls.Add(this.pnlOpe);
            this.Controls.Add(this.menuStripMain);
            this.Controls.Add(this.menuStripSquare);
            this.Controls.Add(this.pnlWindow);
            this.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStripMain;
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "WhiteCaptureMainView";
            this.Text = "WhiteCapture";
            this.Activated += new EventHandler(this.WhiteCaptureMainView_Activated);
            this.Deactivate += new EventHandler(this.WhiteCaptureMainView_Deactivate);
            this.FormClosing += new FormClosingEventHandler(this.WhiteCaptureMainView_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.WhiteCaptureMainView_FormClosed);
            this.Load += new EventHandler(this.WhiteCaptureMainView_Load);
            this.Shown += new EventHandler(this.WhiteCaptureMainView_Shown);
            this.ResizeBegin += new EventHandler(this.WhiteCaptureMainView_ResizeBegin);
            this.ResizeEnd += new EventHandler(this.WhiteCaptureMainView_ResizeEnd);
            this.Paint += new PaintEventHandler(this.WhiteCaptureMainView_Paint);
            this.KeyDown += new KeyEventHandler(this.WhiteCaptureMainView_KeyDown);
            this.Move += new EventHandler(this.WhiteCaptureMainView_Move);
            this.Resize += new EventHandler(this.WhiteCaptureMainView_Resize);
            this.pnlWindow.ResumeLayout(false);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMain)).EndInit();
            this.pnlDspPic.ResumeLayout(false);
            this.pnlDspPic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDisp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDispFull)).EndInit();
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.pnlOpe.ResumeLayout(false);
            this.menuStripSquare.ResumeLayout(false);
            this.menuStripSquare.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
