using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using WhiteCapture.Common.Model;
using WhiteCapture.WcMain.View;

namespace WhiteCapture.Common
{
    /// <summary>
    /// 切取枠内の画面キャプチャ
    /// </summary>
    public class CaptureWork
    {
        public class PictureInfo
        {
            public int Width;
            public int Height;
            public string Kind;
        }

        /// <summary>
        /// 切取枠内（メイン画面のクライアント座標）を撮影してPNGで保存する
        /// </summary>
        public static PictureInfo GetSquareImage(DateTime pNow, int pLtX, int pLtY, int pRbX, int pRbY)
        {
            PictureInfo info = new PictureInfo();
            using (Bitmap bitmap = ComFnc.GetAreaBitmap(WhiteCaptureMainView.View, pLtX, pLtY, pRbX, pRbY))
            {
                FolderWork.MakeDateFolder(pNow);
                using (FileStream fs = new FileStream(ComFnc.MakeImgPath(ComFnc.MakeCaptureID(pNow)), FileMode.Create))
                {
                    bitmap.Save(fs, ImageFormat.Png);
                }
                info.Width = bitmap.Width;
                info.Height = bitmap.Height;
                info.Kind = "png";
            }
            return info;
        }
    }
}
