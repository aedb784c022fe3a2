using System.Windows.Forms;
using WhiteCapture.WcMain.ViewModel;

namespace WhiteCapture.Common
{
    /// <summary>
    /// ViewModel共通関数
    /// </summary>
    public class ComVmFnc
    {
        /// <summary>
        /// 一覧をキャプチャ一覧として扱う
        /// </summary>
        public static DtGdVwToday SetDtGdVw(DataGridView pDtGdVw)
        {
            return new DtGdVwToday(pDtGdVw);
        }

        /// <summary>
        /// 選択行の位置（未選択は-1）
        /// </summary>
        public static int DtgdvwSelectedRowIndex(DataGridView pDtGdVw)
        {
            return (pDtGdVw.SelectedRows.Count > 0) ? pDtGdVw.SelectedRows[0].Index : -1;
        }

        /// <summary>
        /// 範囲内なら行を選択する
        /// </summary>
        public static void SetDtgdvwSelectedRow(DataGridView pDtGdVw, int pIndex)
        {
            new DtGdVwToday(pDtGdVw).SetSelectedRow(pIndex);
        }
    }
}
