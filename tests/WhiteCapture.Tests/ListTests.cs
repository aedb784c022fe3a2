using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WhiteCapture.Common;
using Xunit;

namespace WhiteCapture.Tests
{
    /// <summary>
    /// 年・月・日・キャプチャの一覧：件数、下の段へ進む・戻る、削除
    /// </summary>
    public class ListTests : TestBase
    {
        private static readonly int mLastYear = DateTime.Now.Year - 1;
        private static readonly DateTime mToday = DateTime.Today;
        private static readonly DateTime mOtherDay = new DateTime(mToday.Year, mToday.Month, mToday.Day == 1 ? 2 : 1);

        private DataGridView Main { get { return mView.dataGridViewMain; } }
        private DataGridView Sub { get { return mView.dataGridViewSub; } }

        public ListTests()
        {
            Seed(new DateTime(mLastYear, 3, 4, 10, 0, 0));
            Seed(new DateTime(mLastYear, 3, 5, 10, 0, 0));
            Seed(new DateTime(mLastYear, 3, 5, 11, 0, 0));
            Seed(new DateTime(mLastYear, 11, 20, 12, 0, 0));
            Seed(mOtherDay.AddHours(7));
            Seed(mToday.AddHours(8), "一件目");
            Seed(mToday.AddHours(9), "二件目");
            StartMain();
        }

        [Fact]
        public void YearListCountsFollowsTheSelectionAndGoesDownAndBack()
        {
            mView.Menu_Year.PerformClick();

            Assert.Equal(new[] { mLastYear.ToString(), mToday.Year.ToString() }, Column(Main, "Year"));
            Assert.Equal(new[] { "4", "3" }, Column(Main, "Count"));
            Assert.Equal(mToday.Year.ToString(), Selected(Main, "Year"));

            ComVmFnc.SetDtgdvwSelectedRow(Main, 0);
            Assert.Equal(new[] { "03", "11" }, Column(Sub, "Month"));

            DoubleClick(Main);
            Assert.Equal(ComInit.enuListStatus.MONTH, ComInit.GetMainListStatus());
            Assert.Equal("03", Selected(Main, "Month"));
            Assert.Equal(new[] { "04", "05" }, Column(Sub, "Day"));

            PressKey(Main, Keys.Back);
            Assert.Equal(ComInit.enuListStatus.YEAR, ComInit.GetMainListStatus());
            Assert.Equal(mLastYear.ToString(), Selected(Main, "Year"));
            Assert.Equal(new[] { "03", "11" }, Column(Sub, "Month"));
        }

        [Fact]
        public void MonthListShowsThisYearAndGoesDownToTheDays()
        {
            mView.Menu_Month.PerformClick();

            Assert.Equal(mToday.ToString("MM"), Selected(Main, "Month"));
            Assert.Equal(new[] { mOtherDay, mToday }.OrderBy(d => d).Select(d => d.ToString("dd")), Column(Sub, "Day"));

            PressKey(Main, Keys.Enter);
            Assert.Equal(ComInit.enuListStatus.DAY, ComInit.GetMainListStatus());
            Assert.Equal(2, Main.Rows.Count);
            Assert.Equal(mToday.Year.ToString(), Main.Rows[0].Cells["Year"].Value);
        }

        [Fact]
        public void DayListGoesDownToTheCapturesAndTheImageAndBack()
        {
            mView.Menu_Day.PerformClick();
            Assert.Equal(mToday.ToString("dd"), Selected(Main, "Day"));
            Assert.Equal(new[] { "一件目", "二件目" }, Column(Sub, "Title"));

            PressKey(Main, Keys.Enter);
            Assert.Equal(ComInit.enuListStatus.TODAY, ComInit.GetMainListStatus());
            Assert.Equal(new[] { "一件目", "二件目" }, Column(Main, "Title"));

            ComVmFnc.SetDtgdvwSelectedRow(Main, 1);
            PressKey(Main, Keys.Enter);
            Assert.Equal(ComInit.enuListStatus.VIEW, ComInit.GetMainListStatus());
            Assert.NotNull(mView.picDispFull.Image);

            PressKey(mView.dataGridViewMain, Keys.Back);
            Assert.Equal(ComInit.enuListStatus.TODAY, ComInit.GetMainListStatus());
            Assert.Equal("二件目", Selected(Main, "Title"));
            PressKey(mView.dataGridViewMain, Keys.Back);
            Assert.Equal(ComInit.enuListStatus.DAY, ComInit.GetMainListStatus());
            Assert.Equal(mToday.ToString("dd"), Selected(Main, "Day"));
        }

        /// <summary>
        /// 年の一覧から昨年を開く（月の一覧、さらに3月の日の一覧）
        /// </summary>
        private void OpenLastYear(ComInit.enuListStatus pList)
        {
            mView.Menu_Year.PerformClick();
            ComVmFnc.SetDtgdvwSelectedRow(Main, 0);
            if (pList != ComInit.enuListStatus.YEAR) DoubleClick(Main);
            if (pList == ComInit.enuListStatus.DAY) DoubleClick(Main);
        }

        [Theory]
        [InlineData(ComInit.enuListStatus.YEAR, 3)]
        [InlineData(ComInit.enuListStatus.MONTH, 1)]
        [InlineData(ComInit.enuListStatus.DAY, 2)]
        public void DeleteRemovesTheSelectedYearMonthOrDayAndClosesTheProgress(ComInit.enuListStatus pList, int pDeleted)
        {
            OpenLastYear(pList);
            Assert.Equal(pList, ComInit.GetMainListStatus());
            ComVmFnc.SetDtgdvwSelectedRow(Main, 1);
            AnswerMessageBox(DialogResult.Yes);

            PressKey(Main, Keys.Delete);

            Assert.True(Pump(() => new TblCapture().GetRecCount() == 7 - pDeleted && Main.Rows.Count == 1));
            Assert.True(Pump(() => !Application.OpenForms.Cast<Form>().Any(f => f.Text == "削除中")));
            Assert.Equal(0, ComVmFnc.DtgdvwSelectedRowIndex(Main));
            Assert.Equal(7 - pDeleted, Directory.GetFiles(Path.Combine(mWorkDir, "img"), "*.png", SearchOption.AllDirectories).Length);
        }

        [Fact]
        public void DeleteThatFailsSaysSoAndKeepsTheList()
        {
            mView.Menu_Year.PerformClick();
            string mdb = Path.Combine(mWorkDir, "mdb");
            Directory.Move(mdb, mdb + "_");
            bool shown = false;
            WhenShown(f => f.Text == "エラー", f => { shown = true; Directory.Move(mdb + "_", mdb); f.DialogResult = DialogResult.OK; });
            AnswerMessageBox(DialogResult.Yes);

            PressKey(Main, Keys.Delete);

            Assert.True(Pump(() => shown));
            Assert.True(Pump(() => !Application.OpenForms.Cast<Form>().Any(f => f.Text == "エラー")));
            Assert.Equal(7, new TblCapture().GetRecCount());
            Assert.Equal(2, Main.Rows.Count);
        }

        [Fact]
        public void SingleDeleteAsksFirstAndNoKeepsTheCapture()
        {
            mView.Menu_Today.PerformClick();
            ComVmFnc.SetDtgdvwSelectedRow(Main, 1);
            string capId = Selected(Main, "CaptureID");
            AnswerMessageBox(DialogResult.No);
            PressKey(Main, Keys.Delete);
            Assert.True(new TblCapture().Query_ExistID(capId));

            ComInit.SetDispDeleteMsg(false);
            PressKey(Main, Keys.Delete);

            Assert.False(new TblCapture().Query_ExistID(capId));
            Assert.False(ImgExists(capId));
            Assert.Equal(new[] { "一件目" }, Column(Main, "Title"));
        }
    }
}
