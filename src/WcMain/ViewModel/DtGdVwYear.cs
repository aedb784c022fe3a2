/*
 * Fills a DataGridView with one row per year and its count, taken from
 * TblCapture.Query_GetYearCount, and then selects the row for the current year. DataLoad resets
 * and formats the grid before it runs the query. It then copies each result row into a key/value
 * dictionary and hands it to SetValue, which appends the values in Year, Count order.
 * GetSelectedIdList and GetAppointIdIndex read cells back by the names in _Columns, so those names
 * must match the columns that SetFormat sets up.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WhiteCapture.Common;
using WhiteCapture.Common.ViewModel;

namespace WhiteCapture.WcMain.ViewModel
{
    public class DtGdVwYear : DtGdVwBase
    {
        public DtGdVwYear(DataGridView pDtGdView) : base(pDtGdView)
        {
        }

        /// <summary>
        /// Both entries are looked up by the Record key names, so a missing key throws
        /// KeyNotFoundException. A value that is not a string makes the cast throw.
        /// </summary>
        public override void SetValue(Dictionary<string, object> pRecord)
        {
            Record modelRec = new Record();
            modelRec.Year = (string)pRecord[Record._Year];
            modelRec.Count = (string)pRecord[Record._Count];

            // Rows.Add is positional, so the first value lands in the first column (Year) and the
            // second in Count.
            mDtGdView.Rows.Add(
                modelRec.Year
                , modelRec.Count
                );
        }

        /// <summary>
		/// Table書式を設定
		/// </summary>
        public override void SetFormat()
        {
            mDtGdView.Location = new Point(0, 0);
            mDtGdView.RowHeadersVisible = false; // 先頭列の非表示
            mDtGdView.ColumnHeadersVisible = true; // 先頭行の表示
            mDtGdView.Name = "Year";
            mDtGdView.MultiSelect = false;
            mDtGdView.DefaultCellStyle.BackColor = Color.White;

            //列
            SetTextFormat(_Columns.N00_Year, _Header.N00_Year, _Width.N00_Year, true, DataGridViewContentAlignment.MiddleCenter);
            SetTextFormat(_Columns.N01_Count, _Header.N01_Count, _Width.N01_Count, true, DataGridViewContentAlignment.MiddleCenter);

            // 文字位置-中央
            mDtGdView.Columns[_Columns.N00_Year].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            mDtGdView.Columns[_Columns.N01_Count].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // ソート状態
            mDtGdView.Columns[_Columns.N00_Year].SortMode = DataGridViewColumnSortMode.Automatic;

            // With both columns in Fill mode, they share the grid's width instead of keeping fixed
            // widths.
            mDtGdView.Columns[_Columns.N00_Year].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            mDtGdView.Columns[_Columns.N01_Count].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        /// <summary>
		/// データロード処理
		/// </summary>
		public override void DataLoad()
        {
            // Resetting and formatting come before the query, so an empty result still leaves an
            // empty grid with its headers.
            ResetData();
            SetFormat();

            TblCapture model = new TblCapture();

            WcDtTbl tblData = model.Query_GetYearCount();
            if (tblData.Rows.Count == 0)
            {
                // When there are no rows, the method returns before the row selection below, so no
                // row is selected.
                return;
            }

            // One dictionary is reused for every row. Clear is needed on each pass because Add
            // throws on a key that is already present.
            Dictionary<string, object> rec = new Dictionary<string, object>();
            for (int row = 0; row < tblData.Rows.Count; row++)
            {
                rec.Clear();
                // The query's "Year" and "CountYear" columns map onto the Record keys Year and
                // Count.
                string vYear = tblData.GetValStr(row, "Year");
                string vCountYear = tblData.GetValStr(row, "CountYear");

                rec.Add(Record._Year, vYear);
                rec.Add(Record._Count, vCountYear);

                SetValue(rec);
            }

            // Selects the current year's row, or row 0 when that year is absent. For example, with
            // rows 2023 and 2024 and the current year 2024, the index is 1.
            SetSelectedRow(GetAppointIdIndex(DateTime.Now.Year.ToString()));
        }

        /// <summary>
		/// クリア処理
		/// </summary>
        public void DataClear(bool pDispYMD)
        {
            // Leaves an empty, formatted grid without querying. The argument does not affect the
            // result.
            ResetData();
            SetFormat();
        }

        /// <summary>
        /// 選択行の年のリストを出力
        /// </summary>
        /// <returns></returns>
        public override List<string> GetSelectedIdList()
        {
            List<string> vList= new List<string>();

            // Adds one entry per selected row, in SelectedRows order. A null Year cell makes
            // ToString throw.
            for (int i=0; i< mDtGdView.SelectedRows.Count; i++)
            {
                vList.Add(mDtGdView.SelectedRows[i].Cells[_Columns.N00_Year].Value.ToString());
            }

            return vList;
        }

        /// <summary>
        /// Appointがあったらそのインデックス、なければ0を出力
        /// </summary>
        /// <returns></returns>
        public override int GetAppointIdIndex(string pAppointId)
        {
            bool isAppoint = false;
            int i = 0;
            // This is a linear scan that compares trimmed strings, and the first match wins. If
            // nothing matches, or the grid is empty, i ends up at 0 or Rows.Count and is then
            // forced to 0. A match at row 0 therefore looks the same as no match.
            for (; i < mDtGdView.Rows.Count; i++)
            {
                if (pAppointId.Trim().Equals(mDtGdView.Rows[i].Cells[_Columns.N00_Year].Value.ToString().Trim())) 
                {
                    isAppoint = true;
                    break;
                }
            }

            i = isAppoint ? i : 0;
            return i;
        }

        /// <summary>
		/// 列名(Headerもほぼ同じ)
		/// </summary>
		public struct _Columns
        {
            /// <summary>
            /// These are the grid column names that every Cells[...] and Columns[...] lookup in
            /// this class uses.
            /// </summary>
            public const string N00_Year = "Year";
            public const string N01_Count = "Count";
        }

        /// <summary>
		/// ヘッダ名
		/// </summary>
		public struct _Header
        {
            public const string N00_Year = "年";
            public const string N01_Count = "数";
        }

        /// <summary>
		/// 列幅
		/// </summary>
		public struct _Width
        {
            /// <summary>
            /// Column widths in pixels, passed to SetTextFormat.
            /// </summary>
            public const int N00_Year = 100;
            public const int N01_Count = 100;
        }

        /// <summary>
        /// Holds one grid row. Its key constants carry the same strings as _Columns.
        /// </summary>
        public class Record
        {
            /// <summary>
		    /// 列名(Headerもほぼ同じ)
		    /// </summary>
            public const string _Year = "Year";
            public const string _Count = "Count";

            // フィールド
            public string Year;
            public string Count;

        }

    }
}
