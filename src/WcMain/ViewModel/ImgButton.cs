/*
 * A Button that paints itself from images, choosing one on each paint. It draws the disabled image
 * when disabled, and otherwise the working image, the mouse-over image, the image shown after the
 * mouse leaves, or the base image. A black rectangle marks keyboard focus. The mouse and focus
 * overrides only record state in two enums, and OnPaint reads that state. The working flag is set
 * through SetWorking or, for non-toggle buttons, held only while the mouse button is down. Only
 * the base image has a default, so the others must be set through SetImage before the button
 * paints in those states.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WhiteCapture.WcMain.ViewModel
{
    public class ImgButton : Button
    {
        #region private

        /// <summary>
        /// The default base image lets the button paint before SetImageBase is called. mImgPrev
        /// starts out null, so a leave paint before SetImageBase has nothing to copy.
        /// </summary>
        private Image mImgBase = Properties.Resources.Set_N;
        private Image mImgBtn;

        /// <summary>
        /// This image is shown after the mouse leaves. SetImageBase keeps it equal to the base
        /// image.
        /// </summary>
        private Image mImgPrev;

        // マウスオンイメージ
        private Image mImgMouse;
        private Image mImgFocus;
        private Image mImgDisEnable;
        private Image mImgWorking;

        /// <summary>
        /// A copy is made on each enabled paint and disposed at the start of the next one.
        /// </summary>
        private Bitmap mBitmap;

        /// <summary>
        /// 実行中
        /// </summary>
        private bool mWorking;

        /// <summary>
        /// Selectに使用するときトグルする
        /// </summary>
        private bool mToggle;

        // MOUSE ENTER/LEAVEのステータス
        private eStatusMouse mStatusMouse;
        /// <summary>
        /// NONE exists only until the first event. After that the state alternates between ENTER
        /// and LEAVE.
        /// </summary>
        private enum eStatusMouse
        {
            ENTER = 0
            , LEAVE
            , NONE
        }

        // KEY ENTER/LEAVE
        private eStatusKey mStatusKey;
        private enum eStatusKey
        {
            ENTER = 0
            , LEAVE
            , NONE
        }
        #endregion

        // コンストラクタ
        public ImgButton()
        {
            mStatusMouse = eStatusMouse.NONE;
            mStatusKey = eStatusKey.NONE;
        }

        // 上書きのイベント
        protected override void OnPaint(PaintEventArgs pEvent)
        {
            // The base face is painted first, and the chosen image is drawn over it.
            base.OnPaint(pEvent);

            if (this.Enabled)
            {
                // 前回の描画用画像を解放する
                mBitmap?.Dispose();

                if (mWorking)
                {
                    mImgBtn = mImgWorking;
                    mBitmap = new Bitmap(mImgBtn);

                    // The image is inset by 1 pixel on every side. For example, a 40x30 button
                    // gets a 38x28 image at (1,1).
                    pEvent.Graphics.DrawImage(mBitmap, 1, 1, Width - 2, Height - 2);
                    // The early return means a working button never shows the focus rectangle.
                    return;
                }

                if (mStatusMouse == eStatusMouse.ENTER)
                {
                    mImgBtn = mImgMouse;
                    mBitmap = new Bitmap(mImgBtn);
                }
                else if (mStatusMouse == eStatusMouse.LEAVE)
                {
                    mImgBtn = mImgPrev;
                    mBitmap = new Bitmap(mImgBtn);
                }
                else
                {
                    mImgBtn = mImgBase;
                    mBitmap = new Bitmap(mImgBtn);
                }

                if (mBitmap != null)
                {
                    pEvent.Graphics.DrawImage(mBitmap, 1, 1, Width - 2, Height - 2);

                    if (mStatusKey == eStatusKey.ENTER)
                    {
                        using (Pen p = new Pen(Color.Black, 1))
                        {
                            // The rectangle is inset by 3 pixels. On a 40x30 button it spans x
                            // 3..36 and y 3..26, which leaves a 3-pixel margin on every side.
                            pEvent.Graphics.DrawRectangle(p, 3, 3, Width - 7, Height - 7);
                        }
                    }
                }
            }
            else
            {
                // In the disabled state, the working, mouse and focus states are all ignored, and
                // the image is drawn directly without a Bitmap copy.
                pEvent.Graphics.DrawImage(mImgDisEnable, 1, 1, Width - 2, Height - 2);
            }

        }

        // マウスを乗るイベント
        protected override void OnMouseEnter(EventArgs e)
        {
            mStatusMouse = eStatusMouse.ENTER;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            mStatusMouse = eStatusMouse.LEAVE;
            base.OnMouseLeave(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            mStatusKey = eStatusKey.ENTER;
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            mStatusKey = eStatusKey.LEAVE;
            base.OnLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            // A non-toggle button shows as working only while it is pressed. A toggle button
            // ignores the press and changes state only through SetWorking.
            if (!mToggle)
            {
                mWorking = true;
            }
            base.OnMouseDown(mevent);
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            if (!mToggle)
            {
                mWorking = false;
            }
            base.OnMouseUp(mevent);
        }

        public void SetImage(Image pBase, Image pMouse, Image pFocus, Image pDisEnable, Image pWorking, bool pToggle)
        {
            SetImageBase(pBase);
            SetImageOnMouse(pMouse);
            SetImageOnFocus(pFocus);
            SetImageDisEnable(pDisEnable);
            SetImageWorking(pWorking);
            mToggle = pToggle;
        }

        /// <summary>
        /// The previous and current images are reset as well, so a later leave paint shows the new
        /// base image instead of an old one.
        /// </summary>
        public void SetImageBase(Image pImg)
        {
            mImgBase = pImg;
            mImgPrev = pImg;
            mImgBtn = mImgBase;
        }

        public void SetImageOnMouse(Image pImg)
        {
            mImgMouse = pImg;
        }

        public void SetImageOnFocus(Image pImg)
        {
            mImgFocus = pImg;
        }

        public void SetImageDisEnable(Image pImg)
        {
            mImgDisEnable = pImg;
        }

        public void SetImageWorking(Image pImg)
        {
            mImgWorking = pImg;
        }

        public void SetWorking(bool pOn)
        {
            mWorking = pOn;
            // Refresh repaints immediately, so the highlight appears even when the caller goes on
            // to do long work on the UI thread.
            this.Refresh();
        }

        public Boolean IsWorking()
        {
            return mWorking;
        }

        public void SelfRefresh()
        {
            // Invalidates the whole control and repaints it at once.
            this.Refresh();
        }

        public void SelfUpdate()
        {
            // Update only repaints areas that are already invalid and does not invalidate anything
            // itself.
            this.Update();
        }
    }
}
