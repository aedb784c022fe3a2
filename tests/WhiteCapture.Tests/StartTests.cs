using System.IO;
using System.Linq;
using WhiteCapture.Common;
using WhiteCapture.WcMain.ViewModel;
using Xunit;

namespace WhiteCapture.Tests
{
    public class StartTests : TestBase
    {
        [Fact]
        public void StartsWithMenuButtonsAndTodayList()
        {
            StartMain();

            Assert.True(mView.menuStripMain.Visible);
            Assert.Equal(11, mView.pnlOpe.Controls.OfType<ImgButton>().Count());
            Assert.Equal(ComInit.enuListStatus.TODAY, ComInit.GetMainListStatus());
            Assert.True(mView.dataGridViewMain.Columns.Contains("Title"));
            // キャプチャがないうちは切取枠と設定だけ使える
            Assert.False(mView.ImgBtnYear.Enabled);
            Assert.True(mView.ImgBtnSquare.Enabled);
            Assert.True(mView.ImgBtnSet.Enabled);
        }
    }
}
