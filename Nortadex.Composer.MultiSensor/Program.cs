/*
 * Starts the Windows Forms application, raises its process priority to above normal, then runs the
 * message loop with a new MultiSensor until it ends.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace Nortadex.Composer.MultiSensor
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This has to run before any window is created, or Windows Forms throws.
            Application.SetCompatibleTextRenderingDefault(false);
            Process p = Process.GetCurrentProcess();
            p.PriorityClass = ProcessPriorityClass.AboveNormal;

            Application.Run( new MultiSensor() );
        }
    }
}
