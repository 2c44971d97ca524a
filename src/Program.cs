/*
 * Starts the editor by running MainWindow's message loop on a single-threaded apartment thread,
 * which WinForms needs.
 */
using System;
using System.Windows.Forms;

namespace Mega_Robot_Laboratory
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MainWindow());
        }
    }
}
