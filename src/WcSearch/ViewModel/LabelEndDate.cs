/*
 * Binds the shared label base to the search form's end-date label.
 */
using WhiteCapture.Common.ViewModel;
using WhiteCapture.WcSearch.View;





namespace WhiteCapture.WcSearch.ViewModel
{
    public class LabelEndDate : LabelBase {
        public LabelEndDate() : base(WcSearchView.View.label_EndDate) { }
    }
}
