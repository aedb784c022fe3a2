/*
 * Holds a capture ID string and reads a timestamp from fixed character positions in it: year from
 * 0–3, then month, day, hour, minute and second as two digits each, and milliseconds at 14–16. The
 * getters parse these slices with int.Parse, and the path helpers turn the year, month and day
 * into a relative folder under .\img\. Overloads that take a string parse that argument instead of
 * the stored ID.
 */
namespace WhiteCapture.Common.Model
{
    public class CaptureID
    {
        private string mCaptureID = string.Empty;

        #region constructor
        
        /// <summary>
        /// mCaptureID に渡ってきた文字列をそのままセットする
        /// </summary>
        public CaptureID(string pCaptureID)
        {
            // The value is stored without validation, so a short or non-numeric ID only fails
            // later, when a getter parses it.
            mCaptureID = pCaptureID;    
        }
        #endregion
        
        #region Get
        public CaptureID() 
        {
            // With an empty ID, every getter throws, because Substring(0, 4) runs past the end of
            // the string.
            this.mCaptureID = string.Empty;
        }
        public int GetYear()
        {
            return int.Parse(this.mCaptureID.Substring(0, 4));
        }
        public static int GetYear(string pCaptureID)
        {
            return int.Parse(pCaptureID.Substring(0, 4));
        }
        public int GetMonth()
        {
            return int.Parse(this.mCaptureID.Substring(4, 2));
        }
        public static int GetMonth(string pCaptureID)
        {
            return int.Parse(pCaptureID.Substring(4, 2));
        }

        public int GetDay()
        {
            return int.Parse(this.mCaptureID.Substring(6, 2));
        }
        public static int GetDay(string pCaptureID)
        {
            return int.Parse(pCaptureID.Substring(6, 2));
        }
        public int GetHour()
        {
            return int.Parse(this.mCaptureID.Substring(8, 2));
        }
        public static int GetHour(string pCaptureID)
        {
            return int.Parse(pCaptureID.Substring(8, 2));
        }
        public int GetMinute()
        {
            return int.Parse(this.mCaptureID.Substring(10, 2));
        }
        public int GetMinute(string pCaptureID)
        {
            return int.Parse(pCaptureID.Substring(10, 2));
        }
        public int GetSecond()
        {
            return int.Parse(this.mCaptureID.Substring(12, 2));
        }
        public int GetSecond(string pCaptureID)
        {
            return int.Parse(pCaptureID.Substring(12, 2));
        }
        public int GetMSec()
        {
            // The milliseconds field is three digits, so this getter needs an ID of at least 17
            // characters.
            return int.Parse(this.mCaptureID.Substring(14, 3));
        }
        public int GetMSec(string pCaptureID)
        {
            return int.Parse(pCaptureID.Substring(14, 3));
        }

        #region folder def
        public string GetPathCaptureID()
        {
            // The format "00" pads to at least two digits, so a month of 7 becomes "07" and a
            // four-digit year is left unchanged.
            return string.Format(".\\img\\{0:00}\\{1:00}\\{2:00}\\", this.GetYear(), this.GetMonth(),this.GetDay());
        }
        public string GetPathCaptureID(string pCaptureID)
        {
            // This builds the same folder path as the method above, but from the given ID rather
            // than the stored one.
            return string.Format(".\\img\\{0:00}\\{1:00}\\{2:00}\\", GetYear(pCaptureID), GetMonth(pCaptureID), GetDay(pCaptureID));
        }

        public string GetPathYear(int pYear)
        {
            return string.Format(".\\img\\{0:00}\\",pYear);
        }

        public string GetPathMonth(int pYear,int pMonth)
        {
            return string.Format(".\\img\\{0:00}\\{1:00}\\", pYear,pMonth);
        }

        public string GetPathDay(int pYear, int pMonth, int pDay)
        {
            return string.Format(".\\img\\{0:00}\\{1:00}\\{2:00}\\", pYear, pMonth, pDay);

        }

        #endregion
        #endregion
    }
}
