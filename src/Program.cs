/*
 * Starts the Windows Forms message loop on an STA thread with visual styles on, and runs frmMain
 * until that window closes.
 */
using System;
using System.Windows.Forms;

namespace QuavoNor
{
    /// <summary>
    /// アプリケーションのエントリポイント
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
