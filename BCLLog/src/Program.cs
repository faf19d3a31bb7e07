/*
 * Sets up Windows Forms visual styles and text rendering, then runs the main log form until it
 * closes.
 */
using System;
using System.Windows.Forms;

namespace BCLLog
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new BCLLogForm());
        }
    }
}
