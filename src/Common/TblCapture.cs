using System;
using System.Data.SQLite;

namespace WhiteCapture.Common
{
    /// <summary>
    /// キャプチャテーブル（WCCapture）へのクエリ
    /// </summary>
    public class TblCapture
    {
        // 一覧に表示する列
        private const string mSelectList = "SELECT CaptureID, Year, Month, Day, Hour, Minute, Second, Width, Height, Title FROM WCCapture ";

        // キャプチャIDの先頭（年4桁・年月6桁・年月日8桁）で絞込
        private const string mWherePrefix = "WHERE substr(CaptureID, 1, length(@Prefix)) = @Prefix ";

        // 期間（開始日から終了日の翌日の前まで）で絞込
        private const string mWhereTerm = "WHERE CaptureID >= @Start AND CaptureID < @End ";

        // タイトルを含む
        private const string mTitleContains = "instr(Title, @Title) > 0 ";

        public int GetRecCount()
        {
            WcDtTbl tbl = DbAc.ExecuteRetQuery("SELECT COUNT(*) AS CountAll FROM WCCapture");
            return (tbl.Rows.Count == 0) ? 0 : int.Parse(tbl.GetValStr(0, "CountAll"));
        }

        /// <summary>
        /// 追加（年月日時分秒はキャプチャIDから）
        /// </summary>
        public bool Query_Insert(string pCaptureID, int pWidth, int pHeight, string pKind)
        {
            return DbAc.ExecuteNonQuery(
                "INSERT INTO WCCapture (CaptureID, Year, Month, Day, Hour, Minute, Second, Width, Height, Kind, Title) " +
                "VALUES (@CaptureID, substr(@CaptureID, 1, 4), substr(@CaptureID, 5, 2), substr(@CaptureID, 7, 2), " +
                "substr(@CaptureID, 9, 2), substr(@CaptureID, 11, 2), substr(@CaptureID, 13, 2), @Width, @Height, @Kind, '')",
                new SQLiteParameter("@CaptureID", pCaptureID), new SQLiteParameter("@Width", pWidth),
                new SQLiteParameter("@Height", pHeight), new SQLiteParameter("@Kind", pKind));
        }

        public WcDtTbl Query_GetYearCount()
        {
            return DbAc.ExecuteRetQuery("SELECT Year, COUNT(*) AS CountYear FROM WCCapture GROUP BY Year ORDER BY Year");
        }

        public WcDtTbl Query_GetMonthCount(int pYear)
        {
            return DbAc.ExecuteRetQuery("SELECT Year, Month, COUNT(*) AS CountMonth FROM WCCapture " + mWherePrefix +
                "GROUP BY Year, Month ORDER BY Month", Prefix(pYear));
        }

        public WcDtTbl Query_GetDayCount(int pYear, int pMonth)
        {
            return DbAc.ExecuteRetQuery("SELECT Year, Month, Day, COUNT(*) AS CountDay FROM WCCapture " + mWherePrefix +
                "GROUP BY Year, Month, Day ORDER BY Day", Prefix(pYear, pMonth));
        }

        public WcDtTbl Query_GetToday(int pYear, int pMonth, int pDay)
        {
            return DbAc.ExecuteRetQuery(mSelectList + mWherePrefix + "ORDER BY CaptureID", Prefix(pYear, pMonth, pDay));
        }

        public WcDtTbl Query_SearchYMD(DateTime pStart, DateTime pEnd)
        {
            return DbAc.ExecuteRetQuery(mSelectList + mWhereTerm + "ORDER BY CaptureID", Start(pStart), End(pEnd));
        }

        public WcDtTbl Query_SearchTitle(string pTitle)
        {
            return DbAc.ExecuteRetQuery(mSelectList + "WHERE " + mTitleContains + "ORDER BY CaptureID",
                new SQLiteParameter("@Title", pTitle));
        }

        public WcDtTbl Query_SearchYmdTitle(DateTime pStart, DateTime pEnd, string pTitle)
        {
            return DbAc.ExecuteRetQuery(mSelectList + mWhereTerm + "AND " + mTitleContains + "ORDER BY CaptureID",
                Start(pStart), End(pEnd), new SQLiteParameter("@Title", pTitle));
        }

        public WcDtTbl Query_GetDeleteYear(int pYear)
        {
            return GetIDs(Prefix(pYear));
        }

        public WcDtTbl Query_GetDeleteMonth(int pYear, int pMonth)
        {
            return GetIDs(Prefix(pYear, pMonth));
        }

        public WcDtTbl Query_GetDeleteDay(int pYear, int pMonth, int pDay)
        {
            return GetIDs(Prefix(pYear, pMonth, pDay));
        }

        public bool Query_DeleteSingle(string pCaptureID)
        {
            return DbAc.ExecuteNonQuery("DELETE FROM WCCapture WHERE CaptureID = @CaptureID",
                new SQLiteParameter("@CaptureID", pCaptureID));
        }

        /// <summary>
        /// 年・年月・年月日（4・6・8桁）で削除
        /// </summary>
        public bool Query_DeleteYMD(string pPrefix)
        {
            return DbAc.ExecuteNonQuery("DELETE FROM WCCapture " + mWherePrefix, new SQLiteParameter("@Prefix", pPrefix));
        }

        public bool Query_UpdateTitle(string pCaptureID, string pTitle)
        {
            return DbAc.ExecuteNonQuery("UPDATE WCCapture SET Title = @Title WHERE CaptureID = @CaptureID",
                new SQLiteParameter("@Title", pTitle), new SQLiteParameter("@CaptureID", pCaptureID));
        }

        public string Query_GetTitle(string pCaptureID)
        {
            WcDtTbl tbl = DbAc.ExecuteRetQuery("SELECT Title FROM WCCapture WHERE CaptureID = @CaptureID",
                new SQLiteParameter("@CaptureID", pCaptureID));
            return (tbl.Rows.Count == 0) ? string.Empty : tbl.GetValStr(0, "Title");
        }

        public bool Query_ExistID(string pCaptureID)
        {
            return DbAc.ExecuteRetQuery("SELECT CaptureID FROM WCCapture WHERE CaptureID = @CaptureID",
                new SQLiteParameter("@CaptureID", pCaptureID)).Rows.Count > 0;
        }

        public string Query_GetLastCaptureID()
        {
            WcDtTbl tbl = DbAc.ExecuteRetQuery("SELECT MAX(CaptureID) AS CaptureID FROM WCCapture");
            return (tbl.Rows.Count == 0) ? string.Empty : tbl.GetValStr(0, "CaptureID");
        }

        private WcDtTbl GetIDs(SQLiteParameter pPrefix)
        {
            return DbAc.ExecuteRetQuery("SELECT CaptureID FROM WCCapture " + mWherePrefix + "ORDER BY CaptureID", pPrefix);
        }

        private static SQLiteParameter Prefix(int pYear)
        {
            return new SQLiteParameter("@Prefix", pYear.ToString("0000"));
        }

        private static SQLiteParameter Prefix(int pYear, int pMonth)
        {
            return new SQLiteParameter("@Prefix", pYear.ToString("0000") + pMonth.ToString("00"));
        }

        private static SQLiteParameter Prefix(int pYear, int pMonth, int pDay)
        {
            return new SQLiteParameter("@Prefix", pYear.ToString("0000") + pMonth.ToString("00") + pDay.ToString("00"));
        }

        private static SQLiteParameter Start(DateTime pStart)
        {
            return new SQLiteParameter("@Start", pStart.ToString("yyyyMMdd"));
        }

        private static SQLiteParameter End(DateTime pEnd)
        {
            return new SQLiteParameter("@End", pEnd.AddDays(1).ToString("yyyyMMdd"));
        }
    }
}
