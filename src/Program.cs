/*
 * Starts the Windows Forms application: turns on visual styles, picks GDI text rendering, then
 * runs the main form until it closes.
 */
namespace FixeDMan
{
    using System;
    using System.Windows.Forms;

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
            Application.Run(new MainForm());
        }
    }
}
