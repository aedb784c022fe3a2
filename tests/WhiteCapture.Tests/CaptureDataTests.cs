using System;
using System.Collections.Generic;
using System.Linq;
using WhiteCapture.Common;
using Xunit;

namespace WhiteCapture.Tests
{
    /// <summary>
    /// キャプチャIDとパスの規則、WCCaptureへのクエリ
    /// </summary>
    public class CaptureDataTests : TestBase
    {
        private static List<string> Ids(WcDtTbl pTbl)
        {
            return Enumerable.Range(0, pTbl.Rows.Count).Select(r => pTbl.GetValStr(r, "CaptureID")).ToList();
        }

        [Fact]
        public void CaptureIdAndPathRules()
        {
            string capId = ComFnc.MakeCaptureID(new DateTime(2024, 7, 5, 9, 8, 7, 6));

            Assert.Equal("20240705090807006", capId);
            Assert.Equal(@".\img\2024\07\05\20240705090807006.png", ComFnc.MakeImgPath(capId));
            Assert.Equal(@".\txt\2024\07\05\20240705090807006.txt", ComFnc.MakeTxtPath(capId));
            Assert.Equal(@".\img\2024\", ComFnc.SpecifyImgPath("2024"));
            Assert.Equal(@".\img\2024\07\", ComFnc.SpecifyImgPath("202407"));
            Assert.Equal(@".\txt\2024\07\05\", ComFnc.SpecifyTxtPath("20240705"));
        }

        [Fact]
        public void InsertTakesDateAndTimeFromTheId()
        {
            string capId = Seed(new DateTime(2024, 7, 5, 9, 8, 7));

            WcDtTbl tbl = new TblCapture().Query_GetToday(2024, 7, 5);
            Assert.Equal(new[] { capId }, Ids(tbl));
            Assert.Equal(new[] { "2024", "07", "05", "09", "08", "07", "40", "30", "" },
                new[] { "Year", "Month", "Day", "Hour", "Minute", "Second", "Width", "Height", "Title" }.Select(c => tbl.GetValStr(0, c)));
            Assert.Equal(1, new TblCapture().GetRecCount());
            Assert.Empty(Ids(new TblCapture().Query_GetToday(2024, 7, 6)));
        }

        [Fact]
        public void CountsByYearMonthAndDay()
        {
            Seed(new DateTime(2023, 12, 31, 23, 0, 0));
            Seed(new DateTime(2024, 1, 1, 8, 0, 0));
            Seed(new DateTime(2024, 1, 1, 9, 0, 0));
            Seed(new DateTime(2024, 2, 10, 9, 0, 0));
            TblCapture tbl = new TblCapture();

            WcDtTbl years = tbl.Query_GetYearCount();
            Assert.Equal(new[] { "2023:1", "2024:3" }, Enumerable.Range(0, years.Rows.Count).Select(r => years.GetValStr(r, "Year") + ":" + years.GetValStr(r, "CountYear")));
            WcDtTbl months = tbl.Query_GetMonthCount(2024);
            Assert.Equal(new[] { "01:2", "02:1" }, Enumerable.Range(0, months.Rows.Count).Select(r => months.GetValStr(r, "Month") + ":" + months.GetValStr(r, "CountMonth")));
            WcDtTbl days = tbl.Query_GetDayCount(2024, 1);
            Assert.Equal(new[] { "01:2" }, Enumerable.Range(0, days.Rows.Count).Select(r => days.GetValStr(r, "Day") + ":" + days.GetValStr(r, "CountDay")));
        }

        [Fact]
        public void SearchesByPeriodTitleAndBoth()
        {
            string first = Seed(new DateTime(2024, 1, 1, 0, 0, 0), "会議メモ");
            string last = Seed(new DateTime(2024, 1, 31, 23, 59, 59), "メモ");
            string next = Seed(new DateTime(2024, 2, 1, 0, 0, 0), "会議");
            TblCapture tbl = new TblCapture();

            // 開始日の始めから終了日の終わりまで
            Assert.Equal(new[] { first, last }, Ids(tbl.Query_SearchYMD(new DateTime(2024, 1, 1), new DateTime(2024, 1, 31))));
            Assert.Equal(new[] { first, next }, Ids(tbl.Query_SearchTitle("会議")));
            Assert.Equal(new[] { first }, Ids(tbl.Query_SearchYmdTitle(new DateTime(2024, 1, 1), new DateTime(2024, 1, 31), "会議")));
        }

        [Fact]
        public void DeleteQueriesSelectTheYearMonthOrDay()
        {
            string other = Seed(new DateTime(2023, 5, 1, 9, 0, 0));
            string may1 = Seed(new DateTime(2024, 5, 1, 9, 0, 0));
            string may2 = Seed(new DateTime(2024, 5, 2, 9, 0, 0));
            string june = Seed(new DateTime(2024, 6, 1, 9, 0, 0));
            TblCapture tbl = new TblCapture();

            Assert.Equal(new[] { may1, may2, june }, Ids(tbl.Query_GetDeleteYear(2024)));
            Assert.Equal(new[] { may1, may2 }, Ids(tbl.Query_GetDeleteMonth(2024, 5)));
            Assert.Equal(new[] { may2 }, Ids(tbl.Query_GetDeleteDay(2024, 5, 2)));

            tbl.Query_DeleteYMD("202405");
            tbl.Query_DeleteSingle(june);
            Assert.Equal(1, tbl.GetRecCount());
            Assert.True(tbl.Query_ExistID(other));
            Assert.False(tbl.Query_ExistID(june));
        }

        [Fact]
        public void TitleLastCaptureAndSearchYears()
        {
            string older = Seed(new DateTime(DateTime.Now.Year - 2, 3, 1, 9, 0, 0));
            string newer = Seed(new DateTime(DateTime.Now.Year - 1, 3, 1, 9, 0, 0));
            TblCapture tbl = new TblCapture();

            tbl.Query_UpdateTitle(older, "it's \"quoted\"");
            Assert.Equal("it's \"quoted\"", tbl.Query_GetTitle(older));
            Assert.Equal(newer, tbl.Query_GetLastCaptureID());

            // 最も古いキャプチャの年から今年まで
            ComCst.SetYearList();
            Assert.Equal(Enumerable.Range(DateTime.Now.Year - 2, 3).Select(y => y.ToString()), ComCst.ComboBoxYearList);
        }
    }
}
