/*
 * Starts the app: enables visual styles before any window exists, then runs MainForm's message
 * loop.
 */
using System;
using System.Windows.Forms;

namespace Livetube_Notifier_for_Windows
{
    static class Program
    {
        // アプリケーションのメイン エントリ ポイントです。
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }
    }
}
