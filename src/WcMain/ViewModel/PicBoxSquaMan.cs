/*
 * Shows a capture image scaled to the width of the preview panel and computes the form size that
 * would fit that scaled image beside the list. The capture ID is static and separate from the
 * full-size view's, so all instances of this class share one ID. Loading replaces the shared
 * ComGlobal.gImage, and when the capture file is missing it falls back to noimage.png in the
 * working directory if that file exists. The fit methods read the drawn bitmap's size, so they
 * give meaningful results only after DrawImage has run.
 */
using System.Drawing;
using System.Windows.Forms;
using WhiteCapture.Common;
using WhiteCapture.WcMain.View;

namespace WhiteCapture.WcMain.ViewModel
{
    public class PicBoxSquaMan
    {
        private static string mCaptureID = string.Empty;

        WhiteCaptureMainView view;
        PictureBox picbox;
        Panel pnlpic;
        Panel pnlope;
        SplitContainer split;

        public PicBoxSquaMan()
        {
            view = WhiteCaptureMainView.View;
            picbox = view.picDisp;
            pnlpic = view.pnlDspPic;
            pnlope = view.pnlOpe;
            split = view.splitContainer;
        }

        /// <summary>
        /// Returns false whenever the capture file is missing, even when the placeholder image is
        /// drawn instead.
        /// </summary>
        public bool DispImageFile(string pCaptureID)
        {
            var rtnValue = true;

            mCaptureID = pCaptureID;
            DispImage(true);

            if (mCaptureID == string.Empty)
            {
                mCaptureID = ComInit.GetMainLastCapID();
            }

            var path = ComFnc.MakeImgPath(mCaptureID);

            if (System.IO.File.Exists(path))
            {
                ComGlobal.gImage?.Dispose();
                ComGlobal.gImage = ComFnc.CreateImage(path);
                DrawImage(ComGlobal.gImage);
            }
            else
            {
                if (System.IO.File.Exists(@".\noimage.png"))
                {
                    ComGlobal.gImage?.Dispose();
                    ComGlobal.gImage = ComFnc.CreateImage(@".\noimage.png");
                    DrawImage(ComGlobal.gImage);
                }

                rtnValue = false;
            }

            return rtnValue;
        }

        /// <summary>
        /// Scales by width only and keeps the aspect ratio; the panel client width must exceed the
        /// 2-pixel offset or the bitmap cannot be created.
        /// </summary>
        public void DrawImage(Image pImage)
        {
            int showWidth, showHeight;

            int offset = 2;

            // With a 402-pixel panel and an 800x600 image the zoom is 0.5 and the drawn size is
            // 400x300; smaller images are scaled up the same way, and the int casts truncate
            // fractions.
            var newZoom = ((pnlpic.ClientSize.Width - offset) / (double)pImage.Width);
            showWidth = (int)(pImage.Width * newZoom);
            showHeight = (int)(pImage.Height * newZoom);

            Bitmap bitmap = new Bitmap(pnlpic.ClientSize.Width - offset, showHeight);
            Graphics g = Graphics.FromImage(bitmap);

            g.DrawImage(pImage, 0, 0, showWidth, showHeight);
            g.Dispose();

            // Swap first, then dispose the old bitmap, so the picture box never shows a disposed
            // image.
            Image oldImage = picbox.Image;
            picbox.Image = bitmap;
            oldImage?.Dispose();
        }

        public void DispImageFile()
        {
            DispImageFile(mCaptureID);
        }

        /// <summary>
        /// Uses the stored last ID if the table still has it, otherwise the table's last capture;
        /// with an empty table nothing is shown.
        /// </summary>
        public void ViewLastImageFile()
        {
            var captureID = ComInit.GetMainLastCapID();
            // ID存在チェック
            var tblCap = new TblCapture();
            if (tblCap.Query_ExistID(captureID))
            {
                DispImageFile(captureID);
            }
            else
            {
                var recCount = tblCap.GetRecCount();
                if (recCount > 0)
                {
                    captureID = tblCap.Query_GetLastCaptureID();
                    DispImageFile(captureID);
                }
            }
        }

        /// <summary>
        /// Both branches set the panel and the picture box to the same flag.
        /// </summary>
        public void DispImage(bool pOn)
        {
            if (pOn)
            {
                pnlpic.Visible = true;
                picbox.Visible = pOn;
            }
            else
            {
                pnlpic.Visible = false;
                picbox.Visible = pOn;
            }

        }

        public void ResetImage()
        {
            picbox.Image = null;
        }

        /// <summary>
        /// 表示ウインドウに画像部がフィットできる様調整した表示画像の高さ
        /// </summary>
        /// <returns></returns>
        public int GetWindowFitPictureHeight()
        {
            // Splitter top plus the drawn image height plus the operation panel height, never less
            // than the current form height; with no image the image term is 0.
            MainViewMan vwMan = new MainViewMan();

            //画像が表示されるにWindowフィット
            int windowFitPicHeight = split.Top + GetPicImageHeight() + pnlope.Height;

            if (windowFitPicHeight > vwMan.GetHeight())
            {
                return windowFitPicHeight;
            }
            else
            {
                return vwMan.GetHeight();
            }
        }

        /// <summary>
        /// 表示ウインドウに画像部がフィットできる様調整した表示画像の幅
        /// </summary>
        /// <returns></returns>
        public int GetWindowFitPictureWidth()
        {
            // Everything outside the splitter, plus the divider, the list panel and the image:
            // form 900 with splitter 880 gives 20, panels 300 and 574 give a divider of 6, and an
            // image 500 wide gives 826, so the current 900 is returned.
            MainViewMan vwMan = new MainViewMan();
            var operationDispPanelWidth = view.Width - split.Width;
            var dividerWidth = split.Width - (split.Panel1.Width + split.Panel2.Width);
            int windowFitPicWidth = operationDispPanelWidth /* operationPanel*/ + //表示領域以外のパネル幅
                        dividerWidth /*divider*/ + //画像表示領域左右のスペース
                        split.Panel1.Width + //リスト表示パネル幅
                        GetPicImageWidth(); //画像の幅

            if (windowFitPicWidth > vwMan.GetWidth())
            {
                return windowFitPicWidth;
            }
            else
            {
                return vwMan.GetWidth();
            }
        }

        public string GetCaptureID()
        {
            return mCaptureID;
        }

        public bool IsHaveCaptureID(string pCaptureID)
        {
            return mCaptureID.Equals(pCaptureID);
        }

        /// <summary>
        /// Width of the drawn, scaled bitmap rather than of the source file, or 0 with no image.
        /// </summary>
        public int GetPicImageWidth()
        {
            int w = 0;
            if (picbox.Image != null)
            {
                w = picbox.Image.Width;
            }
            return w;
        }

        /// <summary>
        /// Height of the drawn bitmap, or 0 with no image.
        /// </summary>
        public int GetPicImageHeight()
        {
            int h = 0;
            if (picbox.Image != null)
            {
                h = picbox.Image.Height;
            }
            return h;
        }
    }
}
