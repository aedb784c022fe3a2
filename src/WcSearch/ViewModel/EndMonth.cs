/*
 * Rebuilds the end-day list after the end month changes. When start and end share year and month,
 * the list is built from the start-day combo, and the end day becomes the start day if it was
 * earlier; otherwise the earlier end day is kept. For example, start day 10 and end day 3 give end
 * day 10. Other cases get the full list with the earlier day, then the snapshot is refreshed.
 */
using WhiteCapture.WcSearch.Model;





namespace WhiteCapture.WcSearch.ViewModel
{
    public class EndMonth {
        public void Exec(WcSearchModel.PreEndYMD pPreEndYMD) {
            comboBoxEndYear lEndYear = new comboBoxEndYear();
            comboBoxEndMonth lEndMonth = new comboBoxEndMonth();
            comboBoxEndDay lEndDay = new comboBoxEndDay();
            comboBoxStartYear lStartYear = new comboBoxStartYear();
            comboBoxStartMonth lStartMonth = new comboBoxStartMonth();
            comboBoxStartDay lStartDay = new comboBoxStartDay();

            if (lStartYear.GetSelectedValue() == lEndYear.GetSelectedValue() &&
                lStartMonth.GetSelectedValue() == lEndMonth.GetSelectedValue()) {
                // int.Parse throws if either selected day is not numeric text.
                if (int.Parse(lEndDay.GetSelectedValue()) < int.Parse(lStartDay.GetSelectedValue())) {
                    lEndDay.Initial(lStartDay);
                    lEndDay.Set(lStartDay.GetSelectedValue());
                }
                else {
                    lEndDay.Initial(lStartDay);
                    lEndDay.Set(pPreEndYMD.EndDay);
                }
            }
            else {
                lEndDay.Initial();
                lEndDay.Set(pPreEndYMD.EndDay);
            }

            pPreEndYMD.EndYear = lEndYear.GetSelectedValue();
            pPreEndYMD.EndMonth = lEndMonth.GetSelectedValue();
            pPreEndYMD.EndDay = lEndDay.GetSelectedValue();
        }
    }
}
