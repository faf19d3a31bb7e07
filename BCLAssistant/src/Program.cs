/*
 * Entry point that enables visual styles, keeps GDI+ text rendering off by default and runs
 * AssistForm as the main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace BCLAssistant
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new AssistForm());
        }
    }
}
