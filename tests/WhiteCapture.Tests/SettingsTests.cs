using System;
using System.IO;
using WhiteCapture.Common;
using Xunit;

namespace WhiteCapture.Tests
{
    /// <summary>
    /// 設定ファイルの初期値と読み書き
    /// </summary>
    public class SettingsTests : TestBase
    {
        [Fact]
        public void MissingFileGivesDefaults()
        {
            ComInit.InitRead();

            Assert.Equal(ComInit.enuListStatus.TODAY, ComInit.GetMainListStatus());
            Assert.True(ComInit.GetDispTitleInput());
            Assert.True(ComInit.GetDispDeleteMsg());
            Assert.Equal(ComInit.enuDispApp.DEFAULT, ComInit.GetDispApp());
            Assert.False(ComInit.GetCheckLineHorU() || ComInit.GetCheckLineHorM() || ComInit.GetCheckLineHorD()
                || ComInit.GetCheckLineVerL() || ComInit.GetCheckLineVerC() || ComInit.GetCheckLineVerR());
            Assert.Equal(10, ComInit.GetCheckLineIntervalTime());
            Assert.Equal(0, ComInit.GetCheckLinePermitPar());
            Assert.Equal(ComInit.enuSearchKind.TERM, ComInit.GetSearchKind());
            Assert.Equal(string.Empty, ComInit.GetSearchTitle());
            Assert.Equal(DateTime.Today, ComInit.GetSearchStartDate());
            Assert.Equal(DateTime.Today.ToString("yyyyMMdd"), ComInit.GetStrSearchEndDate());
            Assert.Equal(new[] { 770, 443, 378 }, new[] { ComInit.GetShapeMonthWidth(), ComInit.GetShapeMonthHeight(), ComInit.GetShapeMonthSplitDist() });
            Assert.Equal(100, ComInit.GetMainFrmPosX());
        }

        [Fact]
        public void EveryValueSurvivesWriteAndRead()
        {
            ComInit.SetMainListStatus(ComInit.enuListStatus.MONTH);
            ComInit.SetMainLastCapID("20240102030405006");
            ComInit.SetMainFrmPosX(11); ComInit.SetMainFrmPosY(12); ComInit.SetChldFrmPosX(13); ComInit.SetChldFrmPosY(14);
            ComInit.SetShapeYearWidth(21); ComInit.SetShapeYearHeight(22); ComInit.SetShapeYearSplitDist(23);
            ComInit.SetShapeMonthWidth(31); ComInit.SetShapeMonthHeight(32); ComInit.SetShapeMonthSplitDist(33);
            ComInit.SetShapeDayWidth(41); ComInit.SetShapeDayHeight(42); ComInit.SetShapeDaySplitDist(43);
            ComInit.SetShapeTodayWidth(51); ComInit.SetShapeTodayHeight(52); ComInit.SetShapeTodaySplitDist(53);
            ComInit.SetDispTitleInput(false); ComInit.SetDispDeleteMsg(false); ComInit.SetDispApp(ComInit.enuDispApp.MSPAINT);
            ComInit.SetCheckLineHorU(true); ComInit.SetCheckLineHorM(true); ComInit.SetCheckLineHorD(true);
            ComInit.SetCheckLineVerL(true); ComInit.SetCheckLineVerC(true); ComInit.SetCheckLineVerR(true);
            ComInit.SetCheckLineIntervalTime(7); ComInit.SetCheckLinePermitPar(35);
            ComInit.SetSearchKind(ComInit.enuSearchKind.BOTH); ComInit.SetSearchTitle("会議 = メモ");
            ComInit.SetStrSearchStartDate("2023/04/05"); ComInit.SetStrSearchEndDate("2024/06/07");
            ComInit.InitWrite();
            Assert.True(File.Exists(Path.Combine(mWorkDir, "WhiteCapture.ini")));

            ComInit.InitRead();

            Assert.Equal(ComInit.enuListStatus.MONTH, ComInit.GetMainListStatus());
            Assert.Equal("20240102030405006", ComInit.GetMainLastCapID());
            Assert.Equal(new[] { 11, 12, 13, 14 }, new[] { ComInit.GetMainFrmPosX(), ComInit.GetMainFrmPosY(), ComInit.GetChldFrmPosX(), ComInit.GetChldFrmPosY() });
            Assert.Equal(new[] { 21, 22, 23, 31, 32, 33, 41, 42, 43, 51, 52, 53 }, new[] {
                ComInit.GetShapeYearWidth(), ComInit.GetShapeYearHeight(), ComInit.GetShapeYearSplitDist(),
                ComInit.GetShapeMonthWidth(), ComInit.GetShapeMonthHeight(), ComInit.GetShapeMonthSplitDist(),
                ComInit.GetShapeDayWidth(), ComInit.GetShapeDayHeight(), ComInit.GetShapeDaySplitDist(),
                ComInit.GetShapeTodayWidth(), ComInit.GetShapeTodayHeight(), ComInit.GetShapeTodaySplitDist() });
            Assert.False(ComInit.GetDispTitleInput() || ComInit.GetDispDeleteMsg());
            Assert.Equal(ComInit.enuDispApp.MSPAINT, ComInit.GetDispApp());
            Assert.True(ComInit.GetCheckLineHorU() && ComInit.GetCheckLineHorM() && ComInit.GetCheckLineHorD()
                && ComInit.GetCheckLineVerL() && ComInit.GetCheckLineVerC() && ComInit.GetCheckLineVerR());
            Assert.Equal(new[] { 7, 35 }, new[] { ComInit.GetCheckLineIntervalTime(), ComInit.GetCheckLinePermitPar() });
            Assert.Equal(ComInit.enuSearchKind.BOTH, ComInit.GetSearchKind());
            Assert.Equal("会議 = メモ", ComInit.GetSearchTitle());
            Assert.Equal(new DateTime(2023, 4, 5), ComInit.GetSearchStartDate());
            Assert.Equal(new DateTime(2024, 6, 7), ComInit.GetSearchEndDate());
            Assert.Equal("20230405", ComInit.GetStrSearchStartDate());
        }

        [Fact]
        public void RestartOpensTheListAndPositionTheUserLeft()
        {
            Seed(DateTime.Now);
            StartMain();
            mView.Menu_Month.PerformClick();
            mView.Left = 123;
            mView.Close();

            StartMain();

            Assert.Equal(ComInit.enuListStatus.MONTH, ComInit.GetMainListStatus());
            Assert.Equal("Month", mView.dataGridViewMain.Name);
            Assert.Equal(123, mView.Left);
        }
    }
}
