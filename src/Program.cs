/*
 * Entry point: sets rendering defaults, then builds the main form and runs its message loop.
 */
using System;
using System.Windows.Forms;

namespace QuaveLio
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
            Form1 form = new Form1();
            // Called after construction, so the menu fields it scans are already set.
            MonoMenuOpening.Join(form);
            Application.Run(form);
        }
    }
}
