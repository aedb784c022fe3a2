using System.Collections.Generic;
using System.Windows.Forms;

namespace WhiteCapture.Common.ViewModel
{
    /// <summary>
    /// 一覧（DataGridView）の管理基底
    /// </summary>
    public abstract class DtGdVwBase
    {
        protected DataGridView mDtGdView;

        public DtGdVwBase(DataGridView pDtGdView)
        {
            mDtGdView = pDtGdView;
        }

        public abstract void SetValue(Dictionary<string, object> pRecord);
        public abstract void SetFormat();
        public abstract void DataLoad();
        public abstract List<string> GetSelectedIdList();
        public abstract int GetAppointIdIndex(string pAppointId);

        /// <summary>
        /// 文字列の列を追加する
        /// </summary>
        protected void SetTextFormat(string pColumn, string pHeader, int pWidth, bool pVisible, DataGridViewContentAlignment pAlignment)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.Name = pColumn;
            column.HeaderText = pHeader;
            column.Visible = pVisible;
            column.ReadOnly = true;
            column.DefaultCellStyle.Alignment = pAlignment;
            if (pWidth > 0) column.Width = pWidth;
            mDtGdView.Columns.Add(column);
        }

        /// <summary>
        /// 行と列を消去する
        /// </summary>
        public void ResetData()
        {
            mDtGdView.Rows.Clear();
            mDtGdView.Columns.Clear();
        }

        /// <summary>
        /// 行を消去する
        /// </summary>
        public void ClearRows()
        {
            mDtGdView.Rows.Clear();
        }

        public int GetCount()
        {
            return mDtGdView.Rows.Count;
        }

        public int GetSelectedCount()
        {
            return mDtGdView.SelectedRows.Count;
        }

        /// <summary>
        /// 選択行の位置（未選択は-1）
        /// </summary>
        public int GetSelectedIndex()
        {
            return ComVmFnc.DtgdvwSelectedRowIndex(mDtGdView);
        }

        /// <summary>
        /// 行を選択して表示位置を合わせる
        /// </summary>
        public void SetSelectedRow(int pIndex)
        {
            if (pIndex < 0 || pIndex >= mDtGdView.Rows.Count) return;

            mDtGdView.ClearSelection();
            mDtGdView.CurrentCell = mDtGdView.Rows[pIndex].Cells[GetFirstVisibleColumn()];
            mDtGdView.Rows[pIndex].Selected = true;
            mDtGdView.FirstDisplayedScrollingRowIndex = pIndex;
        }

        /// <summary>
        /// 選択行の値（未選択または列なしは空文字）
        /// </summary>
        public string GetSelectedRowDataStr(string pColumn)
        {
            int index = GetSelectedIndex();
            if (index < 0 || !mDtGdView.Columns.Contains(pColumn)) return string.Empty;

            object value = mDtGdView.Rows[index].Cells[pColumn].Value;
            return (value == null) ? string.Empty : value.ToString();
        }

        /// <summary>
        /// 選択行の値（未選択または列なしは-1）
        /// </summary>
        public int GetSelectedRowDataInt(string pColumn)
        {
            int value;
            return int.TryParse(GetSelectedRowDataStr(pColumn), out value) ? value : -1;
        }

        public void Visible(bool pVisible)
        {
            mDtGdView.Visible = pVisible;
        }

        public void SetFocus()
        {
            mDtGdView.Focus();
        }

        private int GetFirstVisibleColumn()
        {
            foreach (DataGridViewColumn column in mDtGdView.Columns)
            {
                if (column.Visible) return column.Index;
            }
            return 0;
        }
    }
}
