using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using WhiteCapture.Common;
using WhiteCapture.WcEdit.View;
using Xunit;

namespace WhiteCapture.Tests
{
    /// <summary>
    /// 切取枠：手動・自動キャプチャと枠の操作キー
    /// </summary>
    public class CaptureFrameTests : TestBase
    {
        private Form mUnder;

        /// <summary>
        /// 切取枠の下に単色の画面を置いてから切取枠を開く
        /// </summary>
        private void OpenFrameOver(Color pColor)
        {
            mUnder = new Form { BackColor = pColor, StartPosition = FormStartPosition.Manual, Bounds = mView.Bounds, ShowInTaskbar = false };
            mUnder.Show();
            Pump(() => false, 300);
            mView.Menu_Square.PerformClick();
            Pump(() => false, 300);
        }

        private static int CenterArgb(string pCaptureID)
        {
            using (Image image = ComFnc.CreateImage(ComFnc.MakeImgPath(pCaptureID)))
            using (Bitmap bitmap = new Bitmap(image))
            {
                return bitmap.GetPixel(bitmap.Width / 2, bitmap.Height / 2).ToArgb();
            }
        }

        [Fact]
        public void ManualCaptureSavesTheScreenUnderTheFrameAndItsTitle()
        {
            StartMain();
            OpenFrameOver(Color.Red);
            Assert.True(ComGlobal.gIsSquare);
            WhenShown<WcInputTitleView>(v => { v.textBox_Title.Text = "赤い画面"; v.button_OK.PerformClick(); });

            mView.MenuSquare_Capture.PerformClick();

            string capId = new TblCapture().Query_GetLastCaptureID();
            WcDtTbl row = new TblCapture().Query_GetToday(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            Assert.Equal(1, row.Rows.Count);
            using (Image image = ComFnc.CreateImage(ComFnc.MakeImgPath(capId)))
            {
                Assert.Equal(new[] { row.GetValStr(0, "Width"), row.GetValStr(0, "Height") }, new[] { image.Width.ToString(), image.Height.ToString() });
            }
            Assert.Equal(Color.Red.ToArgb(), CenterArgb(capId));
            Assert.Equal("赤い画面", row.GetValStr(0, "Title"));
            Assert.Equal(capId, ComInit.GetMainLastCapID());
            Assert.Equal(ComInit.enuListStatus.TODAY, ComInit.GetMainListStatus());
            Assert.Equal(new[] { "赤い画面" }, Column(mView.dataGridViewMain, "Title"));
            mUnder.Close();
        }

        [Fact]
        public void KeysMoveAndResizeTheFrameAndF12Captures()
        {
            StartMain();
            PressKey(mView, Keys.Control | Keys.Left);
            Assert.Equal(100, mView.Left); // 一覧表示中はキーで動かない
            OpenFrameOver(Color.Blue);
            ComInit.SetDispTitleInput(false);
            Point start = mView.Location;
            Size size = mView.Size;

            PressKey(mView, Keys.Control | Keys.Left);
            PressKey(mView, Keys.Alt | Keys.Down);
            PressKey(mView, Keys.Up);
            PressKey(mView, Keys.Shift | Keys.Right);
            PressKey(mView, Keys.Shift | Keys.Up);

            Assert.Equal(new Point(start.X - 10, start.Y + 20 - 1), mView.Location);
            Assert.Equal(new Size(size.Width + 1, size.Height - 1), mView.Size);

            PressKey(mView, Keys.F12);
            Assert.Equal(1, new TblCapture().GetRecCount());
            mUnder.Close();
        }

        [Fact]
        public void AutoCaptureShootsOnlyWhenTheScreenUnderALineChanges()
        {
            StartMain();
            ComInit.SetCheckLineHorM(true);
            ComInit.SetDispTitleInput(false);
            OpenFrameOver(Color.Red);
            Assert.True(mView.MenuSquare_AutoCapture.Visible);
            Assert.False(mView.MenuSquare_Capture.Visible);
            MethodInfo tick = typeof(Timer).GetMethod("OnTick", BindingFlags.NonPublic | BindingFlags.Instance);

            mView.MenuSquare_AutoCapture.PerformClick();
            Assert.True(mView.timerAutoCapture.Enabled);
            tick.Invoke(mView.timerAutoCapture, new object[] { EventArgs.Empty });
            Assert.Equal(0, new TblCapture().GetRecCount());
            mView.Width += 40; // 線が長くなる
            tick.Invoke(mView.timerAutoCapture, new object[] { EventArgs.Empty });
            Assert.Equal(0, new TblCapture().GetRecCount());

            mUnder.BackColor = Color.Lime;
            Pump(() => false, 300);
            tick.Invoke(mView.timerAutoCapture, new object[] { EventArgs.Empty });

            Assert.Equal(1, new TblCapture().GetRecCount());
            Assert.Equal(Color.Lime.ToArgb(), CenterArgb(new TblCapture().Query_GetLastCaptureID()));
            mView.MenuSquare_AutoCapture.PerformClick();
            Assert.False(mView.timerAutoCapture.Enabled);
            mUnder.Close();
        }
    }
}
