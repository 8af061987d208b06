/*
 * Runs the main window in a single-threaded WinForms message loop, handing it the program's folder
 * for data.
 */
using System;
using System.Windows.Forms;

namespace Bliss
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Start(AppDomain.CurrentDomain.BaseDirectory));
        }
    }
}
