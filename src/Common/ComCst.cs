using System;
using System.Collections.Generic;

namespace WhiteCapture.Common
{
    /// <summary>
    /// 共通定数（検索画面の年月日の選択肢）
    /// </summary>
    public class ComCst
    {
        public static List<string> ComboBoxYearList = MakeList(DateTime.Now.Year, DateTime.Now.Year);
        public static List<string> ComboBoxMonthList = MakeList(1, 12);
        public static List<string> ComboBoxDayList = MakeList(1, 31);

        /// <summary>
        /// 最も古いキャプチャの年（なければ今年）から今年まで
        /// </summary>
        public static void SetYearList()
        {
            WcDtTbl years = new TblCapture().Query_GetYearCount();
            int first = (years.Rows.Count == 0) ? DateTime.Now.Year : int.Parse(years.GetValStr(0, "Year"));
            ComboBoxYearList = MakeList(first, DateTime.Now.Year);
        }

        private static List<string> MakeList(int pFrom, int pTo)
        {
            List<string> list = new List<string>();
            for (int i = pFrom; i <= pTo; i++)
            {
                list.Add(i.ToString("00"));
            }
            return list;
        }
    }
}
