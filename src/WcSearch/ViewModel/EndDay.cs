/*
 * Writes the current end year, month and day combo choices into the shared snapshot, so later
 * start or end changes restore this day.
 */
using WhiteCapture.WcSearch.Model;





namespace WhiteCapture.WcSearch.ViewModel
{
    public class EndDay {
        public void Exec(WcSearchModel.PreEndYMD pPreEndYMD) {
            comboBoxEndYear lYear = new comboBoxEndYear();
            comboBoxEndMonth lMonth = new comboBoxEndMonth();
            comboBoxEndDay lDay = new comboBoxEndDay();

            pPreEndYMD.EndYear = lYear.GetSelectedValue();
            pPreEndYMD.EndMonth = lMonth.GetSelectedValue();
            pPreEndYMD.EndDay = lDay.GetSelectedValue();
        }
    }
}
