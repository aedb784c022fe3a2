/*
 * Gives other view models access to the main form's split container: its splitter position, its
 * top edge and its visibility. The splitter setter checks the allowed range first and ignores
 * values outside it.
 */
using System.Windows.Forms;
using WhiteCapture.WcMain.View;

namespace WhiteCapture.WcMain.ViewModel
{
    public class SplitContainMan
    {
        WhiteCaptureMainView view;
        SplitContainer split;
        MainViewMan mvMan;

        public SplitContainMan()
        {
            view = WhiteCaptureMainView.View;
            mvMan = new MainViewMan();
            split = view.splitContainer;
        }

        /// <summary>
        /// Accepts only distances that leave both panels at or above their minimum sizes; with
        /// width 600, splitter 4 and both minimums 25, that range is 25 to 571, and other values
        /// are ignored because assigning them would throw.
        /// </summary>
        public void SetSplitDist(int pDist)
        {
            if (split.Panel1MinSize <= pDist && pDist <= split.Width - split.SplitterWidth - split.Panel2MinSize)
            {
                split.SplitterDistance = pDist;
            }
        }

        public int GetSplitDist()
        {
            return split.SplitterDistance;
        }

        /// <summary>
        /// The top of the split container within the form's client area, which the picture size
        /// calculations add to image heights.
        /// </summary>
        public int GetTop()
        {
            return split.Top;
        }

        public void SetVisible( bool pON )
        {
            split.Visible = pON;
        }
    }
}
