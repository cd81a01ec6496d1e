/*
 * Runs MainForm as the application's window inside a message loop.
 */
using System;
using System.Windows.Forms;

namespace HartCalibration
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MainForm());
        }
    }
}
