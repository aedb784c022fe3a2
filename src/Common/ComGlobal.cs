using System;
using System.Collections.Generic;
using System.Drawing;

namespace WhiteCapture.Common
{
    /// <summary>
    /// 共通の状態
    /// </summary>
    public class ComGlobal
    {
        // 切取枠表示中
        public static bool gIsSquare = false;

        // 一覧表示時のウィンドウ領域
        public static Region gRegion = null;

        // 最後に読み込んだ画像
        public static Image gImage = null;

        // 戻る情報
        public static Stack<BackInfo> gStackBackInfo = new Stack<BackInfo>();

        /// <summary>
        /// 戻る先の情報
        /// </summary>
        public class BackInfo
        {
            public ComInit.enuListStatus BeforeStatus;
            public int MainSelRowIndex;
            public int MainFirstDispRowIndex;
            public int SubSelRowIndex;
            public int SubFirstDispRowIndex;
            public bool FocusMain;
            public int WinWidth;
            public int WinHeight;
            public int SplitDist;
            public int MainYear;
            public int MainMonth;
            public int MainDay;
            public string CaptureID;
            public ComInit.enuSearchKind SearchKind;
            public string SearchTitle;
            public DateTime SearchStartTime;
            public DateTime SearchEndTime;
        }
    }
}
