using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WhiteCapture.Common;
using WhiteCapture.Common.Model;
using WhiteCapture.WcMain.View;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WhiteCapture.Tests
{
    /// <summary>
    /// 一時フォルダ（空のデータベースの写し）を作業フォルダにして、プログラムのクラスを動かす
    /// </summary>
    public abstract class TestBase : IDisposable
    {
        private readonly string mOldDir = Environment.CurrentDirectory;
        protected readonly string mWorkDir;
        protected WhiteCaptureMainView mView;

        protected TestBase()
        {
            string binDir = AppDomain.CurrentDomain.BaseDirectory;
            mWorkDir = Path.Combine(Path.GetTempPath(), "wctest_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(mWorkDir, "mdb"));
            File.Copy(Path.Combine(binDir, "mdb", "wcdb.db"), Path.Combine(mWorkDir, "mdb", "wcdb.db"));
            Environment.CurrentDirectory = mWorkDir;

            ComInit.InitRead();
            ComGlobal.gIsSquare = false;
            ComGlobal.gStackBackInfo.Clear();
        }

        public void Dispose()
        {
            if (mView != null && !mView.IsDisposed) mView.Close();
            Pump(() => false, 100);
            Environment.CurrentDirectory = mOldDir;
            Directory.Delete(mWorkDir, true);
        }

        /// <summary>
        /// プログラムと同じようにメイン画面を開く（Load・Shownまで）
        /// </summary>
        protected WhiteCaptureMainView StartMain()
        {
            mView = new WhiteCaptureMainView();
            mView.Show();
            Pump(() => mView.splitContainer.Visible, 3000);
            return mView;
        }

        /// <summary>
        /// キャプチャを1件登録する（画像は指定色で塗りつぶし）
        /// </summary>
        protected static string Seed(DateTime pTime, string pTitle = "")
        {
            string capId = ComFnc.MakeCaptureID(pTime);
            FolderWork.MakeDateFolder(pTime);
            using (Bitmap bitmap = new Bitmap(40, 30))
            using (FileStream fs = new FileStream(ComFnc.MakeImgPath(capId), FileMode.Create))
            {
                bitmap.Save(fs, ImageFormat.Png);
            }
            TblCapture tbl = new TblCapture();
            tbl.Query_Insert(capId, 40, 30, "png");
            if (pTitle != string.Empty) tbl.Query_UpdateTitle(capId, pTitle);
            return capId;
        }

        protected static bool ImgExists(string pCaptureID)
        {
            return File.Exists(ComFnc.MakeImgPath(pCaptureID));
        }

        /// <summary>
        /// 条件を満たすまでメッセージを処理する
        /// </summary>
        protected static bool Pump(Func<bool> pUntil, int pMilliseconds = 5000)
        {
            DateTime limit = DateTime.Now.AddMilliseconds(pMilliseconds);
            while (DateTime.Now < limit)
            {
                Application.DoEvents();
                if (pUntil()) return true;
                Thread.Sleep(10);
            }
            return pUntil();
        }

        /// <summary>
        /// 次に表示されるモーダル画面を操作する（テスト側から閉じる）
        /// </summary>
        protected static void WhenShown(Func<Form, bool> pFind, Action<Form> pAction)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && pFind(f));
                if (form == null) return;
                timer.Stop();
                timer.Dispose();
                pAction(form);
            };
            timer.Start();
        }

        protected static void WhenShown<T>(Action<T> pAction) where T : Form
        {
            WhenShown(f => f is T, f => pAction((T)f));
        }

        /// <summary>
        /// 次のメッセージボックスに答える
        /// </summary>
        protected static void AnswerMessageBox(DialogResult pResult)
        {
            WhenShown(f => f.GetType().Name.Contains("MessageBox"), f => f.DialogResult = pResult);
        }

        /// <summary>
        /// コントロールにキー入力を渡す（KeyDownイベント）
        /// </summary>
        protected static void PressKey(Control pControl, Keys pKeys)
        {
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(pControl, new object[] { new KeyEventArgs(pKeys) });
        }

        /// <summary>
        /// コントロールをダブルクリックする（DoubleClickイベント）
        /// </summary>
        protected static void DoubleClick(Control pControl)
        {
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(pControl, new object[] { EventArgs.Empty });
        }

        protected static List<string> Column(DataGridView pGrid, string pColumn)
        {
            return pGrid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[pColumn].Value.ToString()).ToList();
        }

        protected static string Selected(DataGridView pGrid, string pColumn)
        {
            return pGrid.SelectedRows.Count == 0 ? string.Empty : pGrid.SelectedRows[0].Cells[pColumn].Value.ToString();
        }
    }
}
