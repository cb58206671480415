/*
 * Starts the Windows Forms application with visual styles and runs the options form as the main
 * window until it closes.
 */
using System;
using System.Windows.Forms;

namespace TalvaLin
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
            Application.Run(new Titanion_option());
        }
    }
}
