/*
 * Wraps the search form's title label in the shared label base class.
 */
using WhiteCapture.Common.ViewModel;
using WhiteCapture.WcSearch.View;





namespace WhiteCapture.WcSearch.ViewModel
{
    public class LabelSearchTitle : LabelBase {
        public LabelSearchTitle() : base(WcSearchView.View.label_SearchTitle) { }
    }
}
