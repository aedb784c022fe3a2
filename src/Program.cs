using System;
using System.Diagnostics;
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
            Process[] process = System.Diagnostics.Process.GetProcessesByName(System.Diagnostics.Process.GetCurrentProcess().ProcessName);
            if (process.Length > 1)
            {
                System.Windows.Forms.MessageBox.Show("多重起動はできません!", "警告", System.Windows.Forms.MessageBoxButtons.OK);
                return;
            }

            try
            {
                System.Windows.Forms.Application.EnableVisualStyles();
                System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
                System.Windows.Forms.Application.Run(new WhiteCaptureMainView());
            }
            catch (Exception)
            {
            }


        }
    }
}
