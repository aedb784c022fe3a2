/*
 * Binds each control of the search form to a wrapper over the shared base classes. The controls
 * are the form itself, six start/end date combo boxes, three search-kind radio buttons and the
 * title text box. Each wrapper reaches its control through WcSearchView.View, so new wrapper
 * instances act on the same on-screen state. End combo boxes can be limited to entries at or after
 * the matching start box's selected index, which keeps the end date from going before the start.
 * SearchKind and DateYMD load stored settings from ComInit into the controls, and their Save
 * methods write the controls back and then call ComInit.InitWrite.
 */
using System;

using WhiteCapture.Common;
using WhiteCapture.Common.ViewModel;
using WhiteCapture.WcSearch.View;


namespace WhiteCapture.WcSearch.ViewModel
{
    public class FormSearch : FormBase
    {
        #region プロパティ

        #endregion


        #region メソッド
        public FormSearch() : base(WcSearchView.View) { }
        /// <summary>
        /// mForm is inherited from FormBase.
        /// </summary>
        public void FormClose() { mForm.Close(); }
        #endregion
    }


    #region ComboBox終了年月
    /// <summary>
    /// The end-year box may hold only a tail of ComCst.ComboBoxYearList, so its item indexes need
    /// not match that list's indexes.
    /// </summary>
    public class comboBoxEndYear : ComboBoxBase
    {
        #region プロパティ

        #endregion

        #region メソッド

        public comboBoxEndYear() : base(WcSearchView.View.comboBox_EndYear) { }
        /// <summary>
        /// Adds every list entry whose index is at or after the start box's selected index. This
        /// relies on the start box holding the full list in the same order. For example, a start
        /// selection at index 2 of a five-entry list leaves entries 2 to 4. A negative index would
        /// let every entry through.
        /// </summary>
        public void Initial(comboBoxStartYear pStartYear)
        {
            ClearItem();

            for (int idx = 0; idx < ComCst.ComboBoxYearList.Count; idx++)
                if (idx >= pStartYear.GetSelectIndex())
                    AddItem(ComCst.ComboBoxYearList[idx]);
        }
        /// <summary>
        /// Loads the full list, with no lower bound from the start year.
        /// </summary>
        public void Initial()
        {
            ClearItem();

            AddItem(ComCst.ComboBoxYearList);
        }

        /// <summary>
        /// Applies the same filter as Initial with a start box.
        /// </summary>
        public void Reset(comboBoxStartYear pStartYear)
        {
            ClearItem();

            for (int idx = 0; idx < ComCst.ComboBoxYearList.Count; idx++)
                if (idx >= pStartYear.GetSelectIndex())
                    AddItem(ComCst.ComboBoxYearList[idx]);
        }
        /// <summary>
        /// Searches the box's current items rather than the constant list, because the items may
        /// have been trimmed. The first equal string is selected, and a value not found leaves the
        /// selection unchanged.
        /// </summary>
        public void Set(string pYear)
        {
            for (int idx = 0; idx < GetItemCount(); idx++)
                if (GetItemValue(idx) == pYear)
                {
                    SetSelectIndex(idx);
                    break;
                }
        }
        #endregion

    }
    /// <summary>
    /// The month counterpart of the end-year box, trimmed against the start-month box by index.
    /// </summary>
    public class comboBoxEndMonth : ComboBoxBase
    {
        #region プロパティ

        #endregion


        #region メソッド

        public comboBoxEndMonth() : base(WcSearchView.View.comboBox_EndMonth) { }
        /// <summary>
        /// A start month at index 5 leaves only ComboBoxMonthList entries 5 onward.
        /// </summary>
        public void Initial(comboBoxStartMonth pStartMonth)
        {
            ClearItem();

            for (int idx = 0; idx < ComCst.ComboBoxMonthList.Count; idx++)
                if (idx >= pStartMonth.GetSelectIndex())
                    AddItem(ComCst.ComboBoxMonthList[idx]);
        }
        public void Initial()
        {
            ClearItem();

            AddItem(ComCst.ComboBoxMonthList);
        }

        public void Reset(comboBoxStartMonth pStartMonth)
        {
            ClearItem();

            for (int idx = 0; idx < ComCst.ComboBoxMonthList.Count; idx++)
                if (idx >= pStartMonth.GetSelectIndex())
                    AddItem(ComCst.ComboBoxMonthList[idx]);
        }
        /// <summary>
        /// Matches against the current, possibly trimmed items, so a month before the start month
        /// is not found when the list is cut.
        /// </summary>
        public void Set(string pMonth)
        {
            for (int idx = 0; idx < GetItemCount(); idx++)
                if (GetItemValue(idx) == pMonth)
                {
                    SetSelectIndex(idx);
                    break;
                }
        }
        #endregion

    }
    /// <summary>
    /// The day counterpart, trimmed against the start-day box by index into ComCst.ComboBoxDayList.
    /// </summary>
    public class comboBoxEndDay : ComboBoxBase
    {
        #region プロパティ

        #endregion


        #region メソッド

        public comboBoxEndDay() : base(WcSearchView.View.comboBox_EndDay) { }
        public void Initial(comboBoxStartDay pStartDay)
        {
            ClearItem();

            for (int idx = 0; idx < ComCst.ComboBoxDayList.Count; idx++)
                if (idx >= pStartDay.GetSelectIndex())
                    AddItem(ComCst.ComboBoxDayList[idx]);
        }
        public void Initial()
        {
            ClearItem();

            AddItem(ComCst.ComboBoxDayList);
        }

        public void Reset(comboBoxStartDay pStartDay)
        {
            ClearItem();

            for (int idx = 0; idx < ComCst.ComboBoxDayList.Count; idx++)
                if (idx >= pStartDay.GetSelectIndex())
                    AddItem(ComCst.ComboBoxDayList[idx]);
        }
        /// <summary>
        /// A day removed by trimming is not found, and the selection is then left as it was.
        /// </summary>
        public void Set(string pDay)
        {
            for (int idx = 0; idx < GetItemCount(); idx++)
                if (GetItemValue(idx) == pDay)
                {
                    SetSelectIndex(idx);
                    break;
                }
        }
        #endregion
    }
    #endregion

    #region ComboBox開始年月
    /// <summary>
    /// Start boxes are always loaded with the full constant list, which the end boxes' index
    /// filters depend on.
    /// </summary>
    public class comboBoxStartYear : ComboBoxBase
    {
        #region プロパティ

        #endregion


        #region メソッド
        public comboBoxStartYear() : base(WcSearchView.View.comboBox_StartYear) { }
        public void Initial()
        {
            ClearItem();

            AddItem(ComCst.ComboBoxYearList);
        }
        /// <summary>
        /// An index into ComCst.ComboBoxYearList is used as the control index. This holds only
        /// while the box contains that full list in order, as Initial loads it.
        /// </summary>
        public void Set(string pYear)
        {
            for (int idx = 0; idx < ComCst.ComboBoxYearList.Count; idx++)
                if (ComCst.ComboBoxYearList[idx] == pYear)
                {
                    SetSelectIndex(idx);
                    break;
                }
        }
        #endregion
    }

    public class comboBoxStartMonth : ComboBoxBase
    {
        #region プロパティ

        #endregion


        #region メソッド
        public comboBoxStartMonth() : base(WcSearchView.View.comboBox_StartMonth) { }
        public void Initial()
        {
            ClearItem();

            AddItem(ComCst.ComboBoxMonthList);
        }
        /// <summary>
        /// Like the year version, this assumes the box holds the full ComboBoxMonthList, so list
        /// and control indexes coincide.
        /// </summary>
        public void Set(string pMonth)
        {
            for (int idx = 0; idx < ComCst.ComboBoxMonthList.Count; idx++)
                if(ComCst.ComboBoxMonthList[idx] == pMonth)
                {
                    SetSelectIndex(idx);
                    break;
                }
        }
        #endregion
    }

    public class comboBoxStartDay : ComboBoxBase
    {
        #region プロパティ

        #endregion


        #region メソッド
        public comboBoxStartDay() : base(WcSearchView.View.comboBox_StartDay) { }
        public void Initial()
        {
            ClearItem();

            AddItem(ComCst.ComboBoxDayList);
        }
        /// <summary>
        /// An unmatched day string selects nothing new.
        /// </summary>
        public void Set(string pDay)
        {
            for (int idx = 0; idx < ComCst.ComboBoxDayList.Count; idx++)
                if (ComCst.ComboBoxDayList[idx] == pDay)
                {
                    SetSelectIndex(idx);
                    break;
                }
        }
        #endregion

    }
    #endregion

    #region RadioButton検索種別
    /// <summary>
    /// These three wrappers bind the search-kind radio buttons to RadioButtonBase and add no
    /// behaviour of their own.
    /// </summary>
    public class radioBtnTerm : RadioButtonBase
    {
        #region コンストラクタ
        public radioBtnTerm() : base(WcSearchView.View.radioBtn_Term) { }
        #endregion
    }
    public class radioBtnTitle : RadioButtonBase
    {
        #region コンストラクタ
        public radioBtnTitle() : base(WcSearchView.View.radioBtn_Title) { }
        #endregion
    }
    public class radioBtnTermTitle : RadioButtonBase
    {
        #region コンストラクタ
        public radioBtnTermTitle() : base(WcSearchView.View.radioBtn_TermTitle) { }
        #endregion
    }
    /// <summary>
    /// Maps the three radio buttons to ComInit.enuSearchKind values in both directions.
    /// </summary>
    public class SearchKind
    {
        #region プロパティ
        private radioBtnTerm mRadioBtnTerm;
        private radioBtnTitle mRadioBtnTitle;
        private radioBtnTermTitle mRadioBtnTermTitle;
        #endregion


        #region メソッド
        public SearchKind()
        {
            mRadioBtnTerm = new radioBtnTerm();
            mRadioBtnTitle = new radioBtnTitle();
            mRadioBtnTermTitle = new radioBtnTermTitle();
        }

        /// <summary>
        /// Checks exactly one button for the stored kind. A value outside the three cases leaves
        /// all buttons as they were.
        /// </summary>
        public void Initial()
        {
            switch (ComInit.GetSearchKind())
            {
                case ComInit.enuSearchKind.TERM:
                    
                    mRadioBtnTerm.SetChecked(true);
                    mRadioBtnTitle.SetChecked(false);
                    mRadioBtnTermTitle.SetChecked(false);
                    break;
                case ComInit.enuSearchKind.TITLE:
                    mRadioBtnTerm.SetChecked(false);
                    mRadioBtnTitle.SetChecked(true);
                    mRadioBtnTermTitle.SetChecked(false);
                    break;
                case ComInit.enuSearchKind.BOTH:
                    mRadioBtnTerm.SetChecked(false);
                    mRadioBtnTitle.SetChecked(false);
                    mRadioBtnTermTitle.SetChecked(true);
                    break;
                default:
                    break;
            }
        }

        public void Save()
        {
            // TERM is the result when no button is checked.
            ComInit.enuSearchKind lSearchKind = ComInit.enuSearchKind.TERM;
            
            // The checks run in sequence and later ones overwrite earlier ones, so if several
            // buttons report checked, BOTH wins over TITLE and TITLE wins over TERM.
            if (mRadioBtnTerm.GetChecked()) lSearchKind = ComInit.enuSearchKind.TERM;
            if (mRadioBtnTitle.GetChecked()) lSearchKind = ComInit.enuSearchKind.TITLE;
            if (mRadioBtnTermTitle.GetChecked()) lSearchKind = ComInit.enuSearchKind.BOTH;
            
            ComInit.SetSearchKind(lSearchKind);

            // Persists the settings after the kind has been updated.
            ComInit.InitWrite();
        }

        public ComInit.enuSearchKind GetSearchKind()
        {
            return ComInit.GetSearchKind();
        }
        /// <summary>
        /// Only updates ComInit, without touching the buttons or calling InitWrite.
        /// </summary>
        public void SetSearchKind(ComInit.enuSearchKind pSearchKind)
        {
            ComInit.SetSearchKind(pSearchKind);            
        }
        #endregion
    }


    #endregion

    #region 日付
    /// <summary>
    /// Holds one wrapper per date control so that load, save and enable operate on all of them
    /// together.
    /// </summary>
    public class DateYMD
    {
        #region プロパティ
        private comboBoxStartYear mComboBoxStartYear;
        private comboBoxStartMonth mComboBoxStartMonth;
        private comboBoxStartDay mComboBoxStartDay;
        private comboBoxEndYear mComboBoxEndYear;
        private comboBoxEndMonth mComboBoxEndMonth;
        private comboBoxEndDay mComboBoxEndDay;

        private LabelStartDate mLabelStartDate;
        private LabelEndDate mLabelEndDate;
        #endregion


        #region メソッド
        public DateYMD()
        {
            mComboBoxStartYear = new comboBoxStartYear();
            mComboBoxStartMonth = new comboBoxStartMonth();
            mComboBoxStartDay = new comboBoxStartDay();
            mComboBoxEndYear = new comboBoxEndYear();
            mComboBoxEndMonth = new comboBoxEndMonth();
            mComboBoxEndDay = new comboBoxEndDay();

            mLabelStartDate = new LabelStartDate();
            mLabelEndDate = new LabelEndDate();
        }
        /// <summary>
        /// Rebuilds the boxes from the stored date strings from the largest part to the smallest.
        /// Each lower end box is trimmed only when every higher part of start and end matches. For
        /// example, same year but different months restricts the end months and leaves the end days
        /// unrestricted.
        /// </summary>
        public void Initial()
        {
            string lStrSearchStartDate = ComInit.GetStrSearchStartDate();
            string lStrSearchEndDate = ComInit.GetStrSearchEndDate();
            SetDateYear(lStrSearchStartDate, lStrSearchEndDate);
            if (mComboBoxStartYear.GetSelectedValue() == mComboBoxEndYear.GetSelectedValue())
            {
                SetDateMonth(lStrSearchStartDate, lStrSearchEndDate,true);
                if (mComboBoxStartMonth.GetSelectedValue() == mComboBoxEndMonth.GetSelectedValue())
                {
                    SetDateDay(lStrSearchStartDate, lStrSearchEndDate, true);
                }
                else
                {
                    SetDateDay(lStrSearchStartDate, lStrSearchEndDate, false);
                }
            }
            else
            {
                SetDateMonth(lStrSearchStartDate, lStrSearchEndDate, false);
                SetDateDay(lStrSearchStartDate, lStrSearchEndDate, false);
            }
        }

        /// <summary>
        /// The start box is filled and selected first because the end list is filtered by the start
        /// box's selected index.
        /// </summary>
        private void SetDateYear(string pDateStartYMD, string pDateEndYMD)
        {
            mComboBoxStartYear.Initial();
            mComboBoxStartYear.Set(pDateStartYMD.Substring(0, 4));

            mComboBoxEndYear.Initial(mComboBoxStartYear);
            mComboBoxEndYear.Set(pDateEndYMD.Substring(0, 4));
        }

        /// <summary>
        /// Reads characters 4 and 5 of each stored string as the month. Substring throws if a
        /// string is shorter than six characters.
        /// </summary>
        private void SetDateMonth(string pDateStartYMD, string pDateEndYMD, bool pAdjust)
        {
            mComboBoxStartMonth.Initial();
            mComboBoxStartMonth.Set(pDateStartYMD.Substring(4, 2));

            // pAdjust is true only when the years match, which is the only case that restricts end
            // months.
            if (pAdjust)
            {
                mComboBoxEndMonth.Initial(mComboBoxStartMonth);
            }
            else
            {
                mComboBoxEndMonth.Initial();
            }
            mComboBoxEndMonth.Set(pDateEndYMD.Substring(4, 2));
        }      

        /// <summary>
        /// Reads characters 6 and 7 as the day, with the same order and trimming rule as the month.
        /// </summary>
        private void SetDateDay(string pDateStartYMD, string pDateEndYMD, bool pAdjust)
        {
            mComboBoxStartDay.Initial();
            mComboBoxStartDay.Set(pDateStartYMD.Substring(6, 2));

            if (pAdjust)
            {
                mComboBoxEndDay.Initial(mComboBoxStartDay);
            }
            else
            {
                mComboBoxEndDay.Initial();
            }
            mComboBoxEndDay.Set(pDateEndYMD.Substring(6, 2));
        }

        public void Save()
        {
            string lStartYear = mComboBoxStartYear.GetSelectedValue();
            string lStartMonth = mComboBoxStartMonth.GetSelectedValue();
            // The day goes through GetSearchKeyStart, so it is clamped to the month's length
            // before saving. For example, a selection of 31 in February 2023 is stored as 28.
            string lStartDay = GetSearchKeyStart().ToString("dd");
            ComInit.SetStrSearchStartDate(string.Format("{0}/{1}/{2}", lStartYear, lStartMonth, lStartDay));


            string lEndYear = mComboBoxEndYear.GetSelectedValue();
            string lEndMonth = mComboBoxEndMonth.GetSelectedValue();
            // Year and month are saved as selected, while the day is clamped through
            // GetSearchKeyEnd.
            string lEndDay = GetSearchKeyEnd().ToString("dd");
            ComInit.SetStrSearchEndDate(string.Format("{0}/{1}/{2}", lEndYear, lEndMonth, lEndDay));

            // Both dates are set before the single write.
            ComInit.InitWrite();
        }

        public comboBoxStartYear GetComboBoxStartYear() { return mComboBoxStartYear; }
        public comboBoxStartMonth GetComboBoxStartMonth() { return mComboBoxStartMonth; }
        public comboBoxStartDay GetComboBoxStartDay() { return mComboBoxStartDay; }
        public string GetStartYear() { return mComboBoxStartYear.GetSelectedValue(); }
        public string GetStartMonth() { return mComboBoxStartMonth.GetSelectedValue(); }
        public string GetStartDay() { return mComboBoxStartDay.GetSelectedValue(); }
        public string GetEndYear() { return mComboBoxEndYear.GetSelectedValue(); }
        public string GetEndMonth() { return mComboBoxEndMonth.GetSelectedValue(); }
        public string GetEndDay() { return mComboBoxEndDay.GetSelectedValue(); }

        /// <summary>
        /// Enables or disables all six combo boxes and both labels together.
        /// </summary>
        public void SetEnable(bool pEnabled)
        {
            mComboBoxStartYear.Enabled(pEnabled);
            mComboBoxStartMonth.Enabled(pEnabled);
            mComboBoxStartDay.Enabled(pEnabled);
            mComboBoxEndYear.Enabled(pEnabled);
            mComboBoxEndMonth.Enabled(pEnabled);
            mComboBoxEndDay.Enabled(pEnabled);
            mLabelStartDate.SetEnabled(pEnabled);
            mLabelEndDate.SetEnabled(pEnabled);
        }
        /// <summary>
        /// int.Parse inside MakeSearchKeyDate throws if any start box has no numeric selection.
        /// </summary>
        public DateTime GetSearchKeyStart()
        {
            string lStartYear = mComboBoxStartYear.GetSelectedValue();
            string lStartMonth = mComboBoxStartMonth.GetSelectedValue();
            string lStartDay = mComboBoxStartDay.GetSelectedValue();
            return MakeSearchKeyDate(lStartYear, lStartMonth, lStartDay);

        }
        /// <summary>
        /// Builds the end key the same way, so an invalid end day is clamped too.
        /// </summary>
        public DateTime GetSearchKeyEnd()
        {
            string lEndYear = mComboBoxEndYear.GetSelectedValue();
            string lEndMonth = mComboBoxEndMonth.GetSelectedValue();
            string lEndDay = mComboBoxEndDay.GetSelectedValue();
            return MakeSearchKeyDate(lEndYear, lEndMonth, lEndDay);
        }

        // その月にない日（2月31日など）は月末日にする
        private static DateTime MakeSearchKeyDate(string pYear, string pMonth, string pDay)
        {
            // For example, 2024, 02 and 31 gives DaysInMonth 29, so the result is 29 February
            // 2024. Valid days such as 15 pass through unchanged. DateTime's constructor throws
            // for a month outside 1 to 12.
            int lYear = int.Parse(pYear), lMonth = int.Parse(pMonth);
            return new DateTime(lYear, lMonth, Math.Min(int.Parse(pDay), DateTime.DaysInMonth(lYear, lMonth)));
        }
        #endregion
    }
    #endregion

    #region textBoxSearchTitle
    /// <summary>
    /// Binds the search-title text box to TextBoxBase with no added behaviour.
    /// </summary>
    public class TextBoxSearchTitle : TextBoxBase
    {
        #region プロパティ

        #endregion

        #region メソッド
        public TextBoxSearchTitle() : base(WcSearchView.View.textBox_SearchTitle) { }
        #endregion
    }
    #endregion
}
