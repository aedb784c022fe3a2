/*
 * Binds the shared label base to the search form's start-date label.
 */
using WhiteCapture.Common.ViewModel;
using WhiteCapture.WcSearch.View;





namespace WhiteCapture.WcSearch.ViewModel
{
    public class LabelStartDate : LabelBase {
        public LabelStartDate() : base(WcSearchView.View.label_StartDate) { }
    }
}
