using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace WhiteCapture.Common
{
    /// <summary>
    /// 設定値の保持と設定ファイル（.\WhiteCapture.ini）の読み書き
    /// </summary>
    public class ComInit
    {
        public enum enuListStatus { NONE, BLANK, YEAR, MONTH, DAY, TODAY, SEARCH, VIEW, CAPTURE }
        public enum enuSearchKind { TERM, TITLE, BOTH }
        public enum enuDispApp { NONE, DEFAULT, MSPAINT }

        private const string mIniPath = ".\\WhiteCapture.ini";
        private const string mDateFormat = "yyyy/MM/dd";

        // 設定値（セクション→キー→値）
        private static Dictionary<string, Dictionary<string, string>> mIni = DefaultIni();

        /// <summary>
        /// 初期値（ウィンドウの大きさは画面設計時の大きさ）
        /// </summary>
        private static Dictionary<string, Dictionary<string, string>> DefaultIni()
        {
            string today = DateTime.Now.ToString(mDateFormat, CultureInfo.InvariantCulture);
            Dictionary<string, string> shape = new Dictionary<string, string>();
            foreach (string list in new string[] { "Year", "Month", "Day", "Today" })
            {
                shape.Add(list + "Width", "770");
                shape.Add(list + "Height", "443");
                shape.Add(list + "SplitDist", "378");
            }
            return new Dictionary<string, Dictionary<string, string>>
            {
                { "Main", new Dictionary<string, string> {
                    { "ListStatus", enuListStatus.TODAY.ToString() }, { "LastCapID", string.Empty },
                    { "MainFrmPosX", "100" }, { "MainFrmPosY", "100" }, { "ChldFrmPosX", "100" }, { "ChldFrmPosY", "100" } } },
                { "Shape", shape },
                { "Set", new Dictionary<string, string> {
                    { "DispTitleInput", "True" }, { "DispDeleteMsg", "True" }, { "DispApp", enuDispApp.DEFAULT.ToString() },
                    { "CheckLineHorU", "False" }, { "CheckLineHorM", "False" }, { "CheckLineHorD", "False" },
                    { "CheckLineVerL", "False" }, { "CheckLineVerC", "False" }, { "CheckLineVerR", "False" },
                    { "CheckLineIntervalTime", "10" }, { "CheckLinePermitPar", "0" } } },
                { "Search", new Dictionary<string, string> {
                    { "SearchKind", enuSearchKind.TERM.ToString() }, { "SearchTitle", string.Empty },
                    { "SearchStartDate", today }, { "SearchEndDate", today } } },
            };
        }

        /// <summary>
        /// 設定ファイル読込（ファイルやキーがなければ初期値）
        /// </summary>
        public static void InitRead()
        {
            mIni = DefaultIni();
            if (!File.Exists(mIniPath)) return;

            string section = string.Empty;
            foreach (string line in File.ReadAllLines(mIniPath, Encoding.UTF8))
            {
                string text = line.Trim();
                int pos = text.IndexOf('=');
                if (text.StartsWith("[") && text.EndsWith("]"))
                {
                    section = text.Substring(1, text.Length - 2);
                }
                else if (pos > 0 && mIni.ContainsKey(section) && mIni[section].ContainsKey(text.Substring(0, pos)))
                {
                    mIni[section][text.Substring(0, pos)] = text.Substring(pos + 1);
                }
            }
        }

        /// <summary>
        /// 設定ファイル書込
        /// </summary>
        public static void InitWrite()
        {
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, Dictionary<string, string>> section in mIni)
            {
                sb.AppendLine("[" + section.Key + "]");
                foreach (KeyValuePair<string, string> item in section.Value)
                {
                    sb.AppendLine(item.Key + "=" + item.Value);
                }
            }
            File.WriteAllText(mIniPath, sb.ToString(), Encoding.UTF8);
        }

        private static string GetStr(string pSection, string pKey) { return mIni[pSection][pKey]; }
        private static int GetInt(string pSection, string pKey) { return int.Parse(mIni[pSection][pKey]); }
        private static bool GetBool(string pSection, string pKey) { return bool.Parse(mIni[pSection][pKey]); }
        private static void SetVal(string pSection, string pKey, object pValue) { mIni[pSection][pKey] = pValue.ToString(); }

        #region Main
        public static enuListStatus GetMainListStatus() { return (enuListStatus)Enum.Parse(typeof(enuListStatus), GetStr("Main", "ListStatus")); }
        public static void SetMainListStatus(enuListStatus pStatus) { SetVal("Main", "ListStatus", pStatus); }
        public static string GetMainLastCapID() { return GetStr("Main", "LastCapID"); }
        public static void SetMainLastCapID(string pCaptureID) { SetVal("Main", "LastCapID", pCaptureID); }
        public static int GetMainFrmPosX() { return GetInt("Main", "MainFrmPosX"); }
        public static void SetMainFrmPosX(int pPos) { SetVal("Main", "MainFrmPosX", pPos); }
        public static int GetMainFrmPosY() { return GetInt("Main", "MainFrmPosY"); }
        public static void SetMainFrmPosY(int pPos) { SetVal("Main", "MainFrmPosY", pPos); }
        public static int GetChldFrmPosX() { return GetInt("Main", "ChldFrmPosX"); }
        public static void SetChldFrmPosX(int pPos) { SetVal("Main", "ChldFrmPosX", pPos); }
        public static int GetChldFrmPosY() { return GetInt("Main", "ChldFrmPosY"); }
        public static void SetChldFrmPosY(int pPos) { SetVal("Main", "ChldFrmPosY", pPos); }
        #endregion

        #region Shape
        public static int GetShapeYearWidth() { return GetInt("Shape", "YearWidth"); }
        public static void SetShapeYearWidth(int pValue) { SetVal("Shape", "YearWidth", pValue); }
        public static int GetShapeYearHeight() { return GetInt("Shape", "YearHeight"); }
        public static void SetShapeYearHeight(int pValue) { SetVal("Shape", "YearHeight", pValue); }
        public static int GetShapeYearSplitDist() { return GetInt("Shape", "YearSplitDist"); }
        public static void SetShapeYearSplitDist(int pValue) { SetVal("Shape", "YearSplitDist", pValue); }
        public static int GetShapeMonthWidth() { return GetInt("Shape", "MonthWidth"); }
        public static void SetShapeMonthWidth(int pValue) { SetVal("Shape", "MonthWidth", pValue); }
        public static int GetShapeMonthHeight() { return GetInt("Shape", "MonthHeight"); }
        public static void SetShapeMonthHeight(int pValue) { SetVal("Shape", "MonthHeight", pValue); }
        public static int GetShapeMonthSplitDist() { return GetInt("Shape", "MonthSplitDist"); }
        public static void SetShapeMonthSplitDist(int pValue) { SetVal("Shape", "MonthSplitDist", pValue); }
        public static int GetShapeDayWidth() { return GetInt("Shape", "DayWidth"); }
        public static void SetShapeDayWidth(int pValue) { SetVal("Shape", "DayWidth", pValue); }
        public static int GetShapeDayHeight() { return GetInt("Shape", "DayHeight"); }
        public static void SetShapeDayHeight(int pValue) { SetVal("Shape", "DayHeight", pValue); }
        public static int GetShapeDaySplitDist() { return GetInt("Shape", "DaySplitDist"); }
        public static void SetShapeDaySplitDist(int pValue) { SetVal("Shape", "DaySplitDist", pValue); }
        public static int GetShapeTodayWidth() { return GetInt("Shape", "TodayWidth"); }
        public static void SetShapeTodayWidth(int pValue) { SetVal("Shape", "TodayWidth", pValue); }
        public static int GetShapeTodayHeight() { return GetInt("Shape", "TodayHeight"); }
        public static void SetShapeTodayHeight(int pValue) { SetVal("Shape", "TodayHeight", pValue); }
        public static int GetShapeTodaySplitDist() { return GetInt("Shape", "TodaySplitDist"); }
        public static void SetShapeTodaySplitDist(int pValue) { SetVal("Shape", "TodaySplitDist", pValue); }
        #endregion

        #region Set
        public static bool GetDispTitleInput() { return GetBool("Set", "DispTitleInput"); }
        public static void SetDispTitleInput(bool pValue) { SetVal("Set", "DispTitleInput", pValue); }
        public static bool GetDispDeleteMsg() { return GetBool("Set", "DispDeleteMsg"); }
        public static void SetDispDeleteMsg(bool pValue) { SetVal("Set", "DispDeleteMsg", pValue); }
        public static enuDispApp GetDispApp() { return (enuDispApp)Enum.Parse(typeof(enuDispApp), GetStr("Set", "DispApp")); }
        public static void SetDispApp(enuDispApp pValue) { SetVal("Set", "DispApp", pValue); }
        public static bool GetCheckLineHorU() { return GetBool("Set", "CheckLineHorU"); }
        public static void SetCheckLineHorU(bool pValue) { SetVal("Set", "CheckLineHorU", pValue); }
        public static bool GetCheckLineHorM() { return GetBool("Set", "CheckLineHorM"); }
        public static void SetCheckLineHorM(bool pValue) { SetVal("Set", "CheckLineHorM", pValue); }
        public static bool GetCheckLineHorD() { return GetBool("Set", "CheckLineHorD"); }
        public static void SetCheckLineHorD(bool pValue) { SetVal("Set", "CheckLineHorD", pValue); }
        public static bool GetCheckLineVerL() { return GetBool("Set", "CheckLineVerL"); }
        public static void SetCheckLineVerL(bool pValue) { SetVal("Set", "CheckLineVerL", pValue); }
        public static bool GetCheckLineVerC() { return GetBool("Set", "CheckLineVerC"); }
        public static void SetCheckLineVerC(bool pValue) { SetVal("Set", "CheckLineVerC", pValue); }
        public static bool GetCheckLineVerR() { return GetBool("Set", "CheckLineVerR"); }
        public static void SetCheckLineVerR(bool pValue) { SetVal("Set", "CheckLineVerR", pValue); }
        public static int GetCheckLineIntervalTime() { return GetInt("Set", "CheckLineIntervalTime"); }
        public static void SetCheckLineIntervalTime(int pSecond) { SetVal("Set", "CheckLineIntervalTime", pSecond); }
        public static int GetCheckLinePermitPar() { return GetInt("Set", "CheckLinePermitPar"); }
        public static void SetCheckLinePermitPar(int pPercent) { SetVal("Set", "CheckLinePermitPar", pPercent); }
        #endregion

        #region Search
        public static enuSearchKind GetSearchKind() { return (enuSearchKind)Enum.Parse(typeof(enuSearchKind), GetStr("Search", "SearchKind")); }
        public static void SetSearchKind(enuSearchKind pValue) { SetVal("Search", "SearchKind", pValue); }
        public static string GetSearchTitle() { return GetStr("Search", "SearchTitle"); }
        public static void SetSearchTitle(string pValue) { SetVal("Search", "SearchTitle", pValue); }
        public static DateTime GetSearchStartDate() { return DateTime.ParseExact(GetStr("Search", "SearchStartDate"), mDateFormat, CultureInfo.InvariantCulture); }
        public static DateTime GetSearchEndDate() { return DateTime.ParseExact(GetStr("Search", "SearchEndDate"), mDateFormat, CultureInfo.InvariantCulture); }
        public static string GetStrSearchStartDate() { return GetStr("Search", "SearchStartDate").Replace("/", string.Empty); }
        public static string GetStrSearchEndDate() { return GetStr("Search", "SearchEndDate").Replace("/", string.Empty); }
        public static void SetStrSearchStartDate(string pDate) { SetVal("Search", "SearchStartDate", pDate); }
        public static void SetStrSearchEndDate(string pDate) { SetVal("Search", "SearchEndDate", pDate); }
        #endregion
    }
}
