using System;
using System.Diagnostics;
using System.Windows.Forms;
using WhiteCapture.WcMain.View;

namespace WhiteCapture
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            //多重起動チェック
            Process[] process = Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName);
            if (process.Length > 1)
            {
                MessageBox.Show("多重起動はできません!", "警告", MessageBoxButtons.OK);
                return;
            }

            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new WhiteCaptureMainView());
            }
            catch (Exception)
            {
            }


        }
    }
}
