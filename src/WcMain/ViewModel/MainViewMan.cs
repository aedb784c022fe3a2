/*
 * Wraps the static main form instance so other view models can read and change its position, size
 * and window state, and store and restore its position through ComInit. It keeps two saved
 * positions, one for the main layout and one for the capture layout, both applied to the same
 * form. Every instance points at the form that WhiteCaptureMainView.View holds when it is built.
 */
using System.Windows.Forms;
using WhiteCapture.Common;
using WhiteCapture.WcMain.View;

namespace WhiteCapture.WcMain.ViewModel
{
    public class MainViewMan
    {
        public const int mListOpenHeight = 344;
        public const int mListCloseHeight = 109;

        WhiteCaptureMainView view;

        public MainViewMan()
        {
            view = WhiteCaptureMainView.View;
        }

        public void SetPosition()
        {
            view.Left = ComInit.GetMainFrmPosX();
            view.Top = ComInit.GetMainFrmPosY();
        }

        /// <summary>
        /// Saves only when both coordinates are non-negative, so a window pushed past the left or
        /// top screen edge keeps the previously saved position.
        /// </summary>
        public void SavePosition()
        {
            if (view.Location.X >= 0 && view.Location.Y >= 0)
            {
                ComInit.SetMainFrmPosX(view.Location.X);
                ComInit.SetMainFrmPosY(view.Location.Y);
            }
        }

        /// <summary>
        /// Same form, but restores the position stored under the child-frame keys.
        /// </summary>
        public void SetPositionCap()
        {
            view.Left = ComInit.GetChldFrmPosX();
            view.Top = ComInit.GetChldFrmPosY();
        }

        /// <summary>
        /// Same non-negative check as SavePosition, written to the child-frame keys.
        /// </summary>
        public void SavePositionCap()
        {
            if (view.Location.X >= 0 && view.Location.Y >= 0)
            {
                ComInit.SetChldFrmPosX (view.Location.X);
                ComInit.SetChldFrmPosY(view.Location.Y);
            }
        }

        public int GetTop()
        {
            return view.Top;
        }

        public int GetLeft()
        {
            return view.Left;
        }

        public int GetHeight()
        {
            return view.Height;
        }

        public int GetClientSizeHeight()
        {
            return view.ClientSize.Height;
        }

        public int GetWidth()
        {
            return view.Width;
        }

        public int GetClientSizeWidth()
        {
            return view.ClientSize.Width;
        }

        public void SetTop(int pTop)
        {
            view.Top = pTop;
        }

        public void SetLeft(int pLeft)
        {
            view.Left = pLeft;
        }

        public void SetHeight(int pHeight)
        {
            view.Height = pHeight;
        }

        public void SetWidth(int pWidth)
        {
            view.Width = pWidth;
        }

        public void FormClose()
        {
            view.Close();
        }

        public FormWindowState GetFormWindowState()
        {
            return view.WindowState;
        }

        public void TopMost()
        {
            view.TopMost = true;
        }

        public void Activate()
        {
            view.Activate();
        }

        public void SetSize(int pWidth, int pHeight)
        {
            SetWidth(pWidth);
            SetHeight(pHeight);
        }

        /// <summary>
        /// The step is in pixels, and a negative step moves the other way; screen Y grows downward,
        /// so moving up subtracts.
        /// </summary>
        public void MoveUp(int pModeVal)
        {
            view.Top -= pModeVal;
        }

        public void MoveDown(int pModeVal)
        {
            view.Top += pModeVal;
        }

        public void MoveRight(int pModeVal)
        {
            view.Left += pModeVal;
        }

        public void MoveLeft(int pModeVal)
        {
            view.Left -= pModeVal;
        }

        /// <summary>
        /// Adds a signed pixel delta to the height through SetHeight, which has the same effect as
        /// changing Width directly in SizeWidth.
        /// </summary>
        public void SizeHeight(int pSizeVal)
        {
            SetHeight(GetHeight() + pSizeVal);
        }

        public void SizeWidth(int pSizeVal)
        {
            view.Width += pSizeVal;
        }
    }
}
