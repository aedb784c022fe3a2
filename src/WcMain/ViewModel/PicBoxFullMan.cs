/*
 * Shows one capture image at full size in the form's full-size picture box and enlarges the main
 * form so the image fits. The current capture ID is static, so every instance shares it and
 * DisplayImageFile on a new instance redraws the last one shown. Loading goes through ComFnc and
 * the shared ComGlobal.gImage, which is disposed and replaced on each successful load.
 * ViewLastImageFile picks an ID from saved settings or from the capture table and then loads it.
 */
using System.Drawing;
using System.Windows.Forms;
using WhiteCapture.Common;
using WhiteCapture.WcMain.View;

namespace WhiteCapture.WcMain.ViewModel
{
    public class PicBoxFullMan
    {
        private static string mCaptureID = string.Empty;

        WhiteCaptureMainView view;
        MainViewMan vwMan;
        PictureBox picbox;
        Panel pnl;
        MenuStrip menu;
        SplitContainMan splitc;

        public PicBoxFullMan()
        {
            view = WhiteCaptureMainView.View;
            vwMan = new MainViewMan();
            splitc = new SplitContainMan();

            picbox = view.picDispFull;
            pnl = view.pnlOpe;
            menu = view.menuStripMain;
        }

        /// <summary>
        /// An empty ID falls back to the last capture ID stored in ComInit; the picture box is made
        /// visible even when the file is missing, in which case the result is false and the
        /// previous image stays in place.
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
            string path = ComFnc.MakeImgPath(mCaptureID);

            if (System.IO.File.Exists(path))
            {
                ComGlobal.gImage?.Dispose();
                ComGlobal.gImage = ComFnc.CreateImage(path);
                DrawImage(ComGlobal.gImage);
            }
            else
            {
                rtnValue = false;
            }

            return rtnValue;
        }

        /// <summary>
        /// Draws the image into a new bitmap of the same size, then grows the form, never shrinking
        /// it.
        /// </summary>
        public void DrawImage(Image pImage)
        {
            Bitmap bitmap = new Bitmap(pImage.Width, pImage.Height);
            Graphics g = Graphics.FromImage(bitmap);
            g.DrawImage(pImage, 0, 0, pImage.Width, pImage.Height);
            g.Dispose();

            // 画像が表示されるにWindowフィット
            int addHeight = vwMan.GetHeight() - vwMan.GetClientSizeHeight() + pnl.Height + menu.Height;
            // Border and title height plus panel and menu: with form height 400, client height
            // 361, panel 40 and menu 24, the extra is 103, so a 300-pixel image needs 403 and the
            // form grows to 403.
            if (vwMan.GetHeight() < (addHeight + bitmap.Height))
            {
                vwMan.SetHeight(addHeight + bitmap.Height);
            }
            if (vwMan.GetWidth() < bitmap.Width)
            {
                vwMan.SetWidth(bitmap.Width);
            }
            // The old image is disposed only after the picture box holds the new one, so the box
            // never shows a disposed image.
            Image oldImage = picbox.Image;
            picbox.Image = bitmap;
            oldImage?.Dispose();
        }

        public void DisplayImageFile()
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

        public void DispImage(bool pOn)
        {
            picbox.Visible = pOn;
        }

        public void ResetImage()
        {
            picbox.Image = null;
        }

        /// <summary>
        /// Needs an image in the picture box; returns the larger of splitter top plus image and
        /// panel heights and the current form height.
        /// </summary>
        public int GetPictureHeight()
        {
            int pictureHeight = splitc.GetTop() + picbox.Image.Height + pnl.Height;

            if (pictureHeight > new MainViewMan().GetHeight())
            {
                return pictureHeight;
            }
            else
            {
                return new MainViewMan().GetHeight();
            }
        }

        /// <summary>
        /// Returns the smaller of the image width and the current form width.
        /// </summary>
        public int GetPictureWidth()
        {
            int width = new MainViewMan().GetWidth();
            if (picbox.Image.Width < width)
            {
                width = picbox.Image.Width;
            }

            return width;
        }

        public string GetCaptureID()
        {
            return mCaptureID;
        }

        public bool IsHaveCaptureID(string pCaptureID)
        {
            return mCaptureID.Equals(pCaptureID);
        }
    }
}
