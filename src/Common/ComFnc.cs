using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using WhiteCapture.Common.Model;

namespace WhiteCapture.Common
{
    /// <summary>
    /// 共通関数
    /// </summary>
    public class ComFnc
    {
        /// <summary>
        /// キャプチャID（yyyyMMddHHmmssfff）
        /// </summary>
        public static string MakeCaptureID(DateTime pNow)
        {
            return pNow.ToString("yyyyMMddHHmmssfff");
        }

        /// <summary>
        /// 画像ファイルのパス（.\img\yyyy\mm\dd\ID.png）
        /// </summary>
        public static string MakeImgPath(string pCaptureID)
        {
            return new CaptureID(pCaptureID).GetPathCaptureID() + pCaptureID + ".png";
        }

        /// <summary>
        /// 文字列ファイルのパス（.\txt\yyyy\mm\dd\ID.txt）
        /// </summary>
        public static string MakeTxtPath(string pCaptureID)
        {
            return SpecifyTxtPath(pCaptureID) + pCaptureID + ".txt";
        }

        /// <summary>
        /// 年・年月・年月日（4・6・8桁）の画像フォルダ
        /// </summary>
        public static string SpecifyImgPath(string pPrefix)
        {
            return SpecifyPath(".\\img\\", pPrefix);
        }

        /// <summary>
        /// 年・年月・年月日（4・6・8桁）の文字列フォルダ
        /// </summary>
        public static string SpecifyTxtPath(string pPrefix)
        {
            return SpecifyPath(".\\txt\\", pPrefix);
        }

        private static string SpecifyPath(string pRoot, string pPrefix)
        {
            string path = pRoot + pPrefix.Substring(0, 4) + "\\";
            if (pPrefix.Length >= 6) path += pPrefix.Substring(4, 2) + "\\";
            if (pPrefix.Length >= 8) path += pPrefix.Substring(6, 2) + "\\";
            return path;
        }

        /// <summary>
        /// 画像をメモリに読み込む（ファイルをロックしない）
        /// </summary>
        public static Image CreateImage(string pPath)
        {
            using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(pPath)))
            using (Image image = Image.FromStream(ms))
            {
                return new Bitmap(image);
            }
        }

        /// <summary>
        /// 画面のクライアント座標の範囲の画面イメージ
        /// </summary>
        public static Bitmap GetAreaBitmap(Control pView, int pX1, int pY1, int pX2, int pY2)
        {
            Bitmap bitmap = new Bitmap(pX2 - pX1, pY2 - pY1);
            Point point = pView.PointToScreen(new Point(pX1, pY1));

            // MonoのRegionは描画を切り抜くだけで切取枠の穴が透けないため、撮影の間は画面を隠し、下の画面が描き直されるのを待つ
            bool visible = pView.Visible;
            pView.Visible = false;
            for (int i = 0; i < 5; i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.CopyFromScreen(point, Point.Empty, bitmap.Size);
            }
            pView.Visible = visible;
            return bitmap;
        }

        public static void BegUpdate(Control pControl)
        {
            pControl.SuspendLayout();
        }

        public static void EndUpdate(Control pControl)
        {
            pControl.ResumeLayout();
        }

        public static void SetWinFocus(Form pForm)
        {
            pForm.Activate();
        }

        /// <summary>
        /// コントロールのUIスレッドで実行する
        /// </summary>
        public static void CrossThread(Control pControl, Action pAction)
        {
            if (pControl.InvokeRequired)
            {
                pControl.Invoke(pAction);
            }
            else
            {
                pAction();
            }
        }
    }
}
