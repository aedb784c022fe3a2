/*
 * Fills a WinForms DataGridView with capture records, one row per capture, for a given day or for
 * a search by date range, title or both. Each load follows the same path: a TblCapture query
 * returns a WcDtTbl, DataDisplay clears the grid through ResetData, rebuilds the columns with
 * SetFormat, and passes each source row to SetValue as a dictionary keyed by column name. The
 * grid, held in the base field mDtGdView, is the only state, and it is rebuilt on every load. The
 * selection and lookup methods read the hidden CaptureID column back out of the grid.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using WhiteCapture.Common;
using WhiteCapture.Common.ViewModel;

namespace WhiteCapture.WcMain.ViewModel
{
    public class DtGdVwToday :DtGdVwBase
    {
        /// <summary>
        /// Grid column names; DataDisplay uses them as dictionary keys and SetFormat uses them to
        /// find columns, so each value must equal the matching Record constant.
        /// </summary>
        public struct _Columns
        {
            public const string N00_CaptureID = "CaptureID";
            public const string N01_Num = "Num";
            public const string N02_Year = "Year";
            public const string N03_Month = "Month";
            public const string N04_Day = "Day";
            public const string N05_Hour = "Hour";
            public const string N06_Min = "Min";
            public const string N07_Sec = "Sec";
            public const string N08_Title = "Title";
            public const string N09_Width = "Width";
            public const string N10_Height = "Height";
        }

        public struct _Header
        {
            public const string N00_CaptureID = "ID";
            public const string N01_Num = "№";
            public const string N02_Year = "年";
            public const string N03_Month = "月";
            public const string N04_Day = "日";
            public const string N05_Hour = "時";
            public const string N06_Min = "分";
            public const string N07_Sec = "秒";
            public const string N08_Title = "タイトル";
            public const string N09_Width = "幅";
            public const string N10_Height = "高";
        }

        /// <summary>
        /// Pixel widths passed to SetTextFormat; the CaptureID column gets 0 because SetFormat
        /// hides it and it only carries the row's key.
        /// </summary>
        public struct _Width
        {
            public const int N00_CaptureID = 0;  // ID
            public const int N01_Num = 40;       // №
            public const int N02_Year = 50;      // 年
            public const int N03_Month = 30;     // 月
            public const int N04_Day = 30;       // 日
            public const int N05_Hour = 30;      // 時
            public const int N06_Min = 30;       // 分
            public const int N07_Sec = 30;       // 秒
            public const int N08_Title = 400;    // タイトル
            public const int N09_Width = 50;     // 幅
            public const int N10_Height = 50;    // 高
        }

        public DtGdVwToday(DataGridView pDtGdView)
            :base(pDtGdView) { }


        /// <summary>
        /// Typed staging copy of one grid row; its key constants repeat the _Columns strings, which
        /// lets SetValue read the dictionary DataDisplay builds.
        /// </summary>
        public class Record
        {
            public const string _CaptureID = "CaptureID";
            public const string _Num = "Num";
            public const string _Year = "Year";
            public const string _Month = "Month";
            public const string _Day = "Day";
            public const string _Hour = "Hour";
            public const string _Min = "Min";
            public const string _Sec = "Sec";
            public const string _Title = "Title";
            public const string _Width = "Width";
            public const string _Height = "Height";

            public string CaptureID;
            public string Num;
            public string Year;
            public string Month;
            public string Day;
            public string Hour;
            public string Min;
            public string Sec;
            public string Title;
            public string Width;
            public string Height;
        }

        /// <summary>
        /// Each key must be present and hold a string: a missing key throws KeyNotFoundException
        /// and any other value type throws InvalidCastException.
        /// </summary>
        public override void SetValue(Dictionary<string, object> pRecord)
        {
            Record modelRec = new Record();

            //　リスト表示
            //　　 1：キャプチャID：
            //　　 2：No ：表示上の行№
            //　　 3：年：
            //　　 4：月：
            //　　 5：日：
            //　　 6：時：
            //　　 7：分：
            //　　 8：秒：
            //      9：幅  ：
            //     10：高  ：
            //     11：キャプション ：
            modelRec.CaptureID = (string)pRecord[Record._CaptureID];
            modelRec.Num = (string)pRecord[Record._Num];
            modelRec.Year = (string)pRecord[Record._Year];
            modelRec.Month = (string)pRecord[Record._Month];
            modelRec.Day = (string)pRecord[Record._Day];
            modelRec.Hour = (string)pRecord[Record._Hour];
            modelRec.Min = (string)pRecord[Record._Min];
            modelRec.Sec = (string)pRecord[Record._Sec];
            modelRec.Title = (string)pRecord[Record._Title];
            modelRec.Width = (string)pRecord[Record._Width];
            modelRec.Height = (string)pRecord[Record._Height];

            // DataGridViewRowCollection.Add(object[]) fills cells by column index, so this order
            // must follow the N00 to N10 order SetFormat passes to SetTextFormat; Title comes
            // before Width and Height here even though DataDisplay adds it to the dictionary last.
            mDtGdView.Rows.Add(new object[] { modelRec.CaptureID
                                             ,modelRec.Num
                                             ,modelRec.Year
                                             ,modelRec.Month
                                             ,modelRec.Day
                                             ,modelRec.Hour
                                             ,modelRec.Min
                                             ,modelRec.Sec
                                             ,modelRec.Title
                                             ,modelRec.Width
                                             ,modelRec.Height
            });
        }

        /// <summary>
        /// The parameterless form hides the year, month and day columns and shows only the time.
        /// </summary>
        public override void SetFormat()
        {
            SetFormat(false);
        }
        /// <summary>
        /// The flag controls only the year, month and day columns; the Width and Height columns
        /// stay hidden either way.
        /// </summary>
        public void SetFormat(bool pDispYMD)
        {
            mDtGdView.Location = new Point(0, 0);
            mDtGdView.RowHeadersVisible = false;  //行追加ボタンと行ヘッダは非表示
            mDtGdView.ColumnHeadersVisible = true;
            mDtGdView.Name = "Today";
            mDtGdView.MultiSelect = false;   //複数行の選択不可
            mDtGdView.DefaultCellStyle.BackColor = Color.White;

            //                                  列名            ヘッダー名             幅                     表示        水平表示位置
            SetTextFormat(_Columns.N00_CaptureID, _Header.N00_CaptureID, _Width.N00_CaptureID, false, DataGridViewContentAlignment.MiddleCenter);
            SetTextFormat(_Columns.N01_Num      , _Header.N01_Num      , _Width.N01_Num      , true, DataGridViewContentAlignment.MiddleCenter);
            SetTextFormat(_Columns.N02_Year     , _Header.N02_Year     , _Width.N02_Year     , pDispYMD, DataGridViewContentAlignment.MiddleCenter);
            SetTextFormat(_Columns.N03_Month    , _Header.N03_Month    , _Width.N03_Month    , pDispYMD, DataGridViewContentAlignment.MiddleCenter);
            SetTextFormat(_Columns.N04_Day      , _Header.N04_Day      , _Width.N04_Day      , pDispYMD, DataGridViewContentAlignment.MiddleCenter);
            SetTextFormat(_Columns.N05_Hour     , _Header.N05_Hour     , _Width.N05_Hour     , true, DataGridViewContentAlignment.MiddleCenter);
            SetTextFormat(_Columns.N06_Min      , _Header.N06_Min      , _Width.N06_Min      , true, DataGridViewContentAlignment.MiddleCenter);
            SetTextFormat(_Columns.N07_Sec      , _Header.N07_Sec      , _Width.N07_Sec      , true, DataGridViewContentAlignment.MiddleCenter);
            SetTextFormat(_Columns.N08_Title    , _Header.N08_Title    , _Width.N08_Title    , true, DataGridViewContentAlignment.MiddleLeft);
            SetTextFormat(_Columns.N09_Width    , _Header.N09_Width    , _Width.N09_Width    , false, DataGridViewContentAlignment.MiddleCenter);
            SetTextFormat(_Columns.N10_Height   , _Header.N10_Height   , _Width.N10_Height   , false, DataGridViewContentAlignment.MiddleCenter);

            mDtGdView.Columns[_Columns.N01_Num].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Header alignment for the date columns is set only when they are shown.
            if (pDispYMD) mDtGdView.Columns[_Columns.N02_Year].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            if (pDispYMD) mDtGdView.Columns[_Columns.N03_Month].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            if (pDispYMD) mDtGdView.Columns[_Columns.N04_Day].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            mDtGdView.Columns[_Columns.N05_Hour].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            mDtGdView.Columns[_Columns.N06_Min].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            mDtGdView.Columns[_Columns.N07_Sec].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            mDtGdView.Columns[_Columns.N08_Title].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            mDtGdView.Columns[_Columns.N09_Width].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;     //Width
            mDtGdView.Columns[_Columns.N10_Height].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;    //Height

            // Only the hidden ID column gets automatic sort mode here.
            mDtGdView.Columns[_Columns.N00_CaptureID].SortMode = DataGridViewColumnSortMode.Automatic;

            //タイトル列自動拡張
            mDtGdView.Columns[_Columns.N08_Title].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        /// <summary>
        /// Loads the captures for the local date from DateTime.Now and hides the date columns,
        /// since every row shares that date.
        /// </summary>
        public override void DataLoad()
        {
            var now = System.DateTime.Now;
            int year = now.Year;
            int month = now.Month;
            int day = now.Day;
            DataDisplay(new TblCapture().Query_GetToday(year, month, day), false);
        }

        /// <summary>
        /// Loads the given day through the same day query, with date column visibility left to the
        /// caller.
        /// </summary>
        public void DataLoad(int pYear, int pMonth, int pDay, bool pDispYMD)
        {
            DataDisplay(new TblCapture().Query_GetToday(pYear, pMonth, pDay), pDispYMD);
        }

        /// <summary>
        /// Reads the hidden ID cell of each selected row; as SetFormat turns MultiSelect off, the
        /// list normally holds zero or one ID.
        /// </summary>
        public override List<string> GetSelectedIdList()
        {
            List<string> selectedList = new List<string>();


            for (int i = 0; i < mDtGdView.SelectedRows.Count; ++i)
            {
                selectedList.Add(mDtGdView.SelectedRows[i].Cells[_Columns.N00_CaptureID].Value.ToString());
            }
            return selectedList;
        }

        /// <summary>
        /// Linear search by ID that returns the first matching row index, or 0 when nothing
        /// matches, so a miss cannot be told apart from a match on the first row.
        /// </summary>
        public override int GetAppointIdIndex(string pAppointId)
        {
            int index = 0;
            bool isHave = false;

            for (int i = 0; i < mDtGdView.Rows.Count; ++i)
            {
                // Both sides are trimmed before comparing, so an argument of "8 " matches a cell
                // holding " 8" and, if that is the second row, the result is 1.
                if (pAppointId.Trim().Equals(mDtGdView.Rows[i].Cells[_Columns.N00_CaptureID].Value.ToString().Trim()))
                {
                    isHave = true;
                    index = i;
                    break;
                }
            }
            index = (isHave == true) ? index : 0;
            return index;
        }

        /// <summary>
        /// All three search forms show the date columns, because results can span several days.
        /// </summary>
        public void DataSearch(System.DateTime pStartDate, System.DateTime pEndDate)
        {
            DataDisplay(new TblCapture().Query_SearchYMD(pStartDate, pEndDate), true);
        }
        public void DataSearch(string pTitle)
        {
            DataDisplay(new TblCapture().Query_SearchTitle(pTitle), true);
        }

        public void DataSearch(System.DateTime pStartDate, System.DateTime pEndDate, string pTitle)
        {
            DataDisplay(new TblCapture().Query_SearchYmdTitle(pStartDate, pEndDate, pTitle), true);
        }

        /// <summary>
        /// Rebuilds the grid from the query result; the display number is the row's position in the
        /// result, not a stored value.
        /// </summary>
        private void DataDisplay(WcDtTbl pWcDtTbl, bool pDispYMD)
        {
            int numRows;
            string num;
            Dictionary<string, object> record = new Dictionary<string, object>();

            //display reflesh
            ResetData();

            // set header
            SetFormat(pDispYMD);

            // データ表示
            for (numRows = 0; numRows < pWcDtTbl.Rows.Count; numRows++)
            {
                // The dictionary is reused across rows, and Add throws on a duplicate key, so it
                // must be emptied before each row.
                record.Clear();

                string captureId = pWcDtTbl.GetValStr(numRows, "CaptureID");
                // One-based position, so the third result row shows "3".
                num = (numRows + 1).ToString();
                string captureYear = pWcDtTbl.GetValStr(numRows, "Year");
                string captureMonth = pWcDtTbl.GetValStr(numRows, "Month");
                string captureDay = pWcDtTbl.GetValStr(numRows, "Day");
                string captureHour = pWcDtTbl.GetValStr(numRows, "Hour");
                // The source names "Minute" and "Second" differ from the grid names "Min" and
                // "Sec"; only the grid names go into the dictionary.
                string captureMinute = pWcDtTbl.GetValStr(numRows, "Minute");
                string captureSecond = pWcDtTbl.GetValStr(numRows, "Second");
                string width = pWcDtTbl.GetValStr(numRows, "Width");
                string height = pWcDtTbl.GetValStr(numRows, "Height");
                string captureTitle = pWcDtTbl.GetValStr(numRows, "Title");

                record.Add(_Columns.N00_CaptureID, captureId);
                record.Add(_Columns.N01_Num, num);
                record.Add(_Columns.N02_Year, captureYear);
                record.Add(_Columns.N03_Month, captureMonth);
                record.Add(_Columns.N04_Day, captureDay);
                record.Add(_Columns.N05_Hour, captureHour);
                record.Add(_Columns.N06_Min, captureMinute);
                record.Add(_Columns.N07_Sec, captureSecond);
                record.Add(_Columns.N09_Width, width);
                record.Add(_Columns.N10_Height, height);
                record.Add(_Columns.N08_Title, captureTitle);

                SetValue(record);
            }
        }

        /// <summary>
        /// Leaves an empty grid with its columns built, with the date columns set by the flag.
        /// </summary>
        public void DataClear(bool pDispYMD)
        {
            ResetData();
            SetFormat(pDispYMD);
        }
    }
}
