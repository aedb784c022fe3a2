using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WhiteCapture.Common;
using WhiteCapture.WcEdit.View;
using WhiteCapture.WcSearch.View;
using WhiteCapture.WcSet.View;
using Xunit;

namespace WhiteCapture.Tests
{
    /// <summary>
    /// 検索・設定・タイトル入力の画面と、外部プログラムで開く操作
    /// </summary>
    public class DialogTests : TestBase
    {
        private static readonly string mLastYear = (DateTime.Now.Year - 1).ToString();
        private readonly string mMarch;
        private readonly string mNovember;
        private readonly string mToday;

        public DialogTests()
        {
            mMarch = Seed(new DateTime(DateTime.Now.Year - 1, 3, 5, 10, 0, 0), "会議メモ");
            mNovember = Seed(new DateTime(DateTime.Now.Year - 1, 11, 20, 10, 0, 0), "メモ");
            mToday = Seed(DateTime.Today.AddHours(9), "会議");
            StartMain();
        }

        private string[] ListedIds()
        {
            return Column(mView.dataGridViewMain, "CaptureID").ToArray();
        }

        [Fact]
        public void SearchByTitleListsTheMatchesCancelChangesNothingDeleteTakesTheImage()
        {
            WhenShown<WcSearchView>(v =>
            {
                v.radioBtn_Title.Checked = true;
                Assert.False(v.comboBox_StartYear.Enabled);
                v.textBox_SearchTitle.Text = "会議";
                v.button_Search.PerformClick();
            });

            mView.Menu_Search.PerformClick();

            Assert.Equal(new[] { mMarch, mToday }, ListedIds());
            Assert.Equal(ComInit.enuListStatus.SEARCH, ComInit.GetMainListStatus());
            Assert.Equal(ComInit.enuSearchKind.TITLE, ComInit.GetSearchKind());
            Assert.Equal("会議", ComInit.GetSearchTitle());

            WhenShown<WcSearchView>(v => { v.textBox_SearchTitle.Text = "メモ"; v.button_Cancel.PerformClick(); });
            mView.ImgBtnSearch.PerformClick();
            Assert.Equal(new[] { mMarch, mToday }, ListedIds());
            Assert.Equal("会議", ComInit.GetSearchTitle());

            ComInit.SetDispDeleteMsg(false);
            PressKey(mView.dataGridViewMain, Keys.Delete);
            Assert.Equal(new[] { mToday }, ListedIds());
            Assert.False(ImgExists(mMarch));
        }

        [Fact]
        public void SearchByPeriodEndComboBoxesFollowTheStart()
        {
            string[] endMonths = null;
            WhenShown<WcSearchView>(v =>
            {
                Assert.False(v.textBox_SearchTitle.Enabled);
                v.comboBox_StartYear.SelectedItem = mLastYear;
                v.comboBox_StartMonth.SelectedItem = "03";
                v.comboBox_StartDay.SelectedItem = "05";
                v.comboBox_EndYear.SelectedItem = mLastYear;
                endMonths = v.comboBox_EndMonth.Items.Cast<string>().ToArray();
                v.comboBox_EndMonth.SelectedItem = "11";
                v.comboBox_EndDay.SelectedItem = "20";
                v.button_Search.PerformClick();
            });

            mView.Menu_Search.PerformClick();

            // 同じ年なら終了月は開始月から
            Assert.Equal("03", endMonths[0]);
            Assert.Equal(new[] { mMarch, mNovember }, ListedIds());
            Assert.Equal(new DateTime(DateTime.Now.Year - 1, 11, 20), ComInit.GetSearchEndDate());

            // その月にない日は月末日
            WhenShown<WcSearchView>(v =>
            {
                v.comboBox_StartMonth.SelectedItem = "02";
                v.comboBox_StartDay.SelectedItem = "31";
                v.comboBox_EndDay.SelectedItem = "31";
                v.button_Search.PerformClick();
            });
            mView.ImgBtnSearch.PerformClick();
            Assert.Equal(new[] { mMarch, mNovember }, ListedIds());
            Assert.Equal(new DateTime(DateTime.Now.Year - 1, 2, DateTime.DaysInMonth(DateTime.Now.Year - 1, 2)), ComInit.GetSearchStartDate());
            Assert.Equal(new DateTime(DateTime.Now.Year - 1, 11, 30), ComInit.GetSearchEndDate());
        }

        [Fact]
        public void SettingsOkStoresAndReopensWithThemCancelKeepsThem()
        {
            WhenShown<WcSetView>(v =>
            {
                v.checkBox_DispTitleInput.Checked = false;
                v.radiobutton_ViewPicture.Checked = true;
                v.checkBox_LineVerC.Checked = true;
                v.numericUpDown_ChkInterval.Value = 5;
                v.numericUpDown_PermitPar.Value = 30;
                v.button_OK.PerformClick();
            });
            mView.Menu_Set.PerformClick();

            Assert.False(ComInit.GetDispTitleInput());
            Assert.Equal(ComInit.enuDispApp.MSPAINT, ComInit.GetDispApp());
            Assert.True(ComInit.GetCheckLineVerC());
            Assert.Equal(new[] { 5, 30 }, new[] { ComInit.GetCheckLineIntervalTime(), ComInit.GetCheckLinePermitPar() });
            Assert.Contains("CheckLineVerC=True", File.ReadAllText(Path.Combine(mWorkDir, "WhiteCapture.ini")));

            bool shownVerC = false;
            decimal shownInterval = 0;
            WhenShown<WcSetView>(v =>
            {
                shownVerC = v.checkBox_LineVerC.Checked;
                shownInterval = v.numericUpDown_ChkInterval.Value;
                v.checkBox_LineVerC.Checked = false;
                v.button_Cancel.PerformClick();
            });
            mView.ImgBtnSet.PerformClick();

            Assert.True(shownVerC);
            Assert.Equal(5, shownInterval);
            Assert.True(ComInit.GetCheckLineVerC());
        }

        [Fact]
        public void F2EditsTheTitleOfTheSelectedCaptureCancelKeepsIt()
        {
            string shown = null;
            WhenShown<WcInputTitleView>(v =>
            {
                shown = v.textBox_Title.Text;
                v.textBox_Title.Text = "新しい題";
                v.button_OK.PerformClick();
            });

            PressKey(mView.dataGridViewMain, Keys.F2);

            Assert.Equal("会議", shown);
            Assert.Equal("新しい題", new TblCapture().Query_GetTitle(mToday));
            Assert.Equal(new[] { "新しい題" }, Column(mView.dataGridViewMain, "Title"));

            WhenShown<WcInputTitleView>(v => { v.textBox_Title.Text = "捨てる"; v.button_Cancel.PerformClick(); });
            PressKey(mView.dataGridViewMain, Keys.F2);
            Assert.Equal("新しい題", new TblCapture().Query_GetTitle(mToday));
        }

        [Fact]
        public void FolderAndPaintStartTheStandInsOnTheCapture()
        {
            string stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "stubs"));
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", stubs + Path.PathSeparator + path);
            try
            {
                mView.Menu_Folder.PerformClick();
                Assert.True(Pump(() => File.Exists("opened.log")));
                Assert.Contains("EXPLORER.EXE /select," + ComFnc.MakeImgPath(mToday), File.ReadAllText("opened.log"));

                ComInit.SetDispApp(ComInit.enuDispApp.MSPAINT);
                mView.Menu_View.PerformClick();
                DoubleClick(mView.picDispFull);
                // 引用符のないパスはMonoが区切るため円記号が落ちる
                Assert.Contains(mToday + ".png", File.ReadAllLines("opened.log").Last(l => l.StartsWith("mspaint ")));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }
    }
}
