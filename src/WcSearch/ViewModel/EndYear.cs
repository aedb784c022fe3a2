/*
 * Cascades an end-year change down to month and day. When start and end years match, the end month
 * is built from the start month and raised to it if earlier (start month 6, end month 4 gives 6),
 * and the day is then handled as in the end-month case. When the years differ, only the month list
 * is rebuilt in full. Last, all three end values go to the snapshot.
 */
using WhiteCapture.WcSearch.Model;





namespace WhiteCapture.WcSearch.ViewModel
{
    public class EndYear {
        public void Exec(WcSearchModel.PreEndYMD pPreEndYMD) {
            comboBoxEndYear lEndYear = new comboBoxEndYear();
            comboBoxEndMonth lEndMonth = new comboBoxEndMonth();
            comboBoxEndDay lEndDay = new comboBoxEndDay();
            comboBoxStartYear lStartYear = new comboBoxStartYear();
            comboBoxStartMonth lStartMonth = new comboBoxStartMonth();
            comboBoxStartDay lStartDay = new comboBoxStartDay();

            if (lStartYear.GetSelectedValue() == lEndYear.GetSelectedValue()) {
                if (int.Parse(lEndMonth.GetSelectedValue()) < int.Parse(lStartMonth.GetSelectedValue())) {
                    lEndMonth.Initial(lStartMonth);
                    lEndMonth.Set(lStartMonth.GetSelectedValue());
                }
                else {
                    lEndMonth.Initial(lStartMonth);
                    lEndMonth.Set(pPreEndYMD.EndMonth);
                }
                // This compares against the end month just set above, not the one chosen before
                // the year change.
                if (lStartMonth.GetSelectedValue() == lEndMonth.GetSelectedValue()) {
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
            }
            else { 
                // Different years: the end-day list is not rebuilt here, so the day keeps its
                // current choice.
                lEndMonth.Initial();
                lEndMonth.Set(pPreEndYMD.EndMonth);
            }

            pPreEndYMD.EndYear = lEndYear.GetSelectedValue();
            pPreEndYMD.EndMonth = lEndMonth.GetSelectedValue();
            pPreEndYMD.EndDay = lEndDay.GetSelectedValue();
        }
    }
}
