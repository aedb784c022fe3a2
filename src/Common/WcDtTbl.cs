using System;
using System.Data;

namespace WhiteCapture.Common
{
    /// <summary>
    /// クエリの結果テーブル
    /// </summary>
    public class WcDtTbl : DataTable
    {
        /// <summary>
        /// セルの値を文字列で返す（NULLは空文字）
        /// </summary>
        public string GetValStr(int pRow, string pColumn)
        {
            object value = Rows[pRow][pColumn];
            return (value == DBNull.Value) ? string.Empty : value.ToString();
        }
    }
}
