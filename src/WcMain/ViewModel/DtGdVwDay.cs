using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WhiteCapture.Common;
using WhiteCapture.Common.ViewModel;

namespace WhiteCapture.WcMain.ViewModel
{
    public class DtGdVwDay : DtGdVwBase
    {
        public DtGdVwDay(DataGridView pDtGdView) : base(pDtGdView)
        {
        }

        public override void SetValue(Dictionary<string, object> pRecord)
        {
            Record modelRec = new Record();
            modelRec.Year = (string)pRecord[Record._Year];
            modelRec.Month = (string)pRecord[Record._Month];
            modelRec.Day = (string)pRecord[Record._Day];
            modelRec.YearMonthDay = (string)pRecord[Record._YearMonthDay];
            modelRec.Count = (string)pRecord[Record._Count];

            mDtGdView.Rows.Add(
                modelRec.Year
                , modelRec.Month
                , modelRec.Day
                , modelRec.YearMonthDay
                , modelRec.Count
                );
        }

        public override void SetFormat()
        {
            SetFormat(false);
        }

        /// <summary>
        /// Table書式を設定
        /// </summary>
        public void SetFormat(bool pDispYearMonth)
        {
            mDtGdView.Location = new Point(0, 0);
            mDtGdView.RowHeadersVisible = false; // 先頭列の非表示
            mDtGdView.ColumnHeadersVisible = true; // 先頭行の表示
            mDtGdView.Name = "Day";
            mDtGdView.MultiSelect = false;
            mDtGdView.DefaultCellStyle.BackColor = Color.White;

            //列
            SetTextFormat(_Columns.N00_Year, _Header.N00_Year, _Width.N00_Year, pDispYearMonth, DataGridViewContentAlignment.MiddleCenter);
            SetTextFormat(_Columns.N01_Month, _Header.N01_Month, _Width.N01_Month, pDispYearMonth, DataGridViewContentAlignment.MiddleCenter);
            SetTextFormat(_Columns.N02_Day, _Header.N02_Day, _Width.N02_Day, true, DataGridViewContentAlignment.MiddleCenter);
            SetTextFormat(_Columns.N03_YearMonthDay, _Header.N03_YearMonthDay, _Width.N03_YearMonthDay, false, DataGridViewContentAlignment.MiddleCenter);
            SetTextFormat(_Columns.N04_Count, _Header.N04_Count, _Width.N04_Count, true, DataGridViewContentAlignment.MiddleCenter);

            // 文字位置-中央
            mDtGdView.Columns[_Columns.N00_Year].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            mDtGdView.Columns[_Columns.N01_Month].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            mDtGdView.Columns[_Columns.N02_Day].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            mDtGdView.Columns[_Columns.N04_Count].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            mDtGdView.Columns[_Columns.N00_Year].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            mDtGdView.Columns[_Columns.N01_Month].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            mDtGdView.Columns[_Columns.N02_Day].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            mDtGdView.Columns[_Columns.N04_Count].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        /// <summary>
        /// 今月の日
        /// </summary>
        public override void DataLoad()
        {
            DataLoad(DateTime.Now.Year, DateTime.Now.Month, -1, false);
        }

        /// <summary>
        /// 指定年月のキャプチャがある日と件数（指定日、なければ先頭を選択）
        /// </summary>
        public void DataLoad(int pYear, int pMonth, int pDay, bool pDispYearMonth)
        {
            DataClear(pDispYearMonth);

            WcDtTbl tblData = new TblCapture().Query_GetDayCount(pYear, pMonth);

            Dictionary<string, object> rec = new Dictionary<string, object>();
            for (int row = 0; row < tblData.Rows.Count; row++)
            {
                rec.Clear();
                string vYear = tblData.GetValStr(row, "Year");
                string vMonth = tblData.GetValStr(row, "Month");
                string vDay = tblData.GetValStr(row, "Day");

                rec.Add(Record._Year, vYear);
                rec.Add(Record._Month, vMonth);
                rec.Add(Record._Day, vDay);
                rec.Add(Record._YearMonthDay, vYear + vMonth + vDay);
                rec.Add(Record._Count, tblData.GetValStr(row, "CountDay"));

                SetValue(rec);
            }

            SetSelectedRow(GetAppointIdIndex(pYear.ToString("0000") + pMonth.ToString("00") + pDay.ToString("00")));
        }

        /// <summary>
        /// クリア処理
        /// </summary>
        public void DataClear(bool pDispYearMonth)
        {
            ResetData();
            SetFormat(pDispYearMonth);
        }

        /// <summary>
        /// 選択行の年月日のリストを出力
        /// </summary>
        public override List<string> GetSelectedIdList()
        {
            List<string> vList = new List<string>();

            for (int i = 0; i < mDtGdView.SelectedRows.Count; i++)
            {
                vList.Add(mDtGdView.SelectedRows[i].Cells[_Columns.N03_YearMonthDay].Value.ToString());
            }

            return vList;
        }

        /// <summary>
        /// Appoint（年月日）があったらそのインデックス、なければ0を出力
        /// </summary>
        public override int GetAppointIdIndex(string pAppointId)
        {
            for (int i = 0; i < mDtGdView.Rows.Count; i++)
            {
                if (pAppointId.Trim().Equals(mDtGdView.Rows[i].Cells[_Columns.N03_YearMonthDay].Value.ToString().Trim()))
                {
                    return i;
                }
            }
            return 0;
        }

        /// <summary>
        /// 列名
        /// </summary>
        public struct _Columns
        {
            public const string N00_Year = "Year";
            public const string N01_Month = "Month";
            public const string N02_Day = "Day";
            public const string N03_YearMonthDay = "YearMonthDay";
            public const string N04_Count = "Count";
        }

        /// <summary>
        /// ヘッダ名
        /// </summary>
        public struct _Header
        {
            public const string N00_Year = "年";
            public const string N01_Month = "月";
            public const string N02_Day = "日";
            public const string N03_YearMonthDay = "年月日";
            public const string N04_Count = "数";
        }

        /// <summary>
        /// 列幅
        /// </summary>
        public struct _Width
        {
            public const int N00_Year = 100;
            public const int N01_Month = 100;
            public const int N02_Day = 100;
            public const int N03_YearMonthDay = 0;
            public const int N04_Count = 100;
        }

        public class Record
        {
            public const string _Year = "Year";
            public const string _Month = "Month";
            public const string _Day = "Day";
            public const string _YearMonthDay = "YearMonthDay";
            public const string _Count = "Count";

            // フィールド
            public string Year;
            public string Month;
            public string Day;
            public string YearMonthDay;
            public string Count;
        }
    }
}
