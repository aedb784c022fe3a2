/*
 * Keeps the whole end date consistent after the start year changes. The end-year list is always
 * cut first to years from the start year onward. If the end year then matches the start year,
 * month and day are trimmed and clamped in turn, as the start-month handler does. If it does not
 * match, the previous end year and the full month list come back and the day box is left
 * untouched. The final end selections are saved into pPreEndYMD.
 */
using WhiteCapture.WcSearch.Model;


namespace WhiteCapture.WcSearch.ViewModel
{
    public class StartYear
    {

        public void Exec(WcSearchModel.PreEndYMD pPreEndYMD)
        {
            comboBoxEndYear lEndYear = new comboBoxEndYear();
            comboBoxEndMonth lEndMonth = new comboBoxEndMonth();
            comboBoxEndDay lEndDay = new comboBoxEndDay();

            comboBoxStartYear lStartYear = new comboBoxStartYear();
            comboBoxStartMonth lStartMonth = new comboBoxStartMonth();
            comboBoxStartDay lStartDay = new comboBoxStartDay();

            // Rebuilding the list before the comparison means the test at the next line sees the
            // end box's selection as it stands after the rebuild.
            lEndYear.Initial(lStartYear);
            if (lStartYear.GetSelectedValue() == lEndYear.GetSelectedValue())
            {
                lEndYear.Set(lStartYear.GetSelectedValue());
                if (int.Parse(lEndMonth.GetSelectedValue()) < int.Parse(lStartMonth.GetSelectedValue()))
                {
                    lEndMonth.Initial(lStartMonth);
                    lEndMonth.Set(lStartMonth.GetSelectedValue());
                }
                else
                {
                    lEndMonth.Initial(lStartMonth);
                    lEndMonth.Set(pPreEndYMD.EndMonth);
                }

                if (lStartMonth.GetSelectedValue() == lEndMonth.GetSelectedValue())
                {
                    if (int.Parse(lEndDay.GetSelectedValue()) < int.Parse(lStartDay.GetSelectedValue()))
                    {
                        lEndDay.Initial(lStartDay);
                        lEndDay.Set(lStartDay.GetSelectedValue());
                    }
                    else
                    {
                        lEndDay.Initial(lStartDay);
                        lEndDay.Set(pPreEndYMD.EndDay);
                    }
                }
                else
                {
                    lEndDay.Initial();
                    lEndDay.Set(pPreEndYMD.EndDay);
                }
            }
            else
            {
                // Set searches the trimmed list, so a stored year before the start year finds no
                // match and leaves the selection unchanged.
                lEndYear.Set(pPreEndYMD.EndYear);
                lEndMonth.Initial();
                lEndMonth.Set(pPreEndYMD.EndMonth);
            }

            pPreEndYMD.EndYear =  lEndYear.GetSelectedValue();
            pPreEndYMD.EndMonth = lEndMonth.GetSelectedValue();
            pPreEndYMD.EndDay = lEndDay.GetSelectedValue();
        }
    }
}
