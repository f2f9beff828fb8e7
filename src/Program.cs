/*
 * Calls SetCultures on the main thread before any form is made, so the cultures are in force when
 * GlowneOkno, which gets the command-line arguments, runs as the main window until it closes.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using ImporterMeldaFen.Common.Helpers;

namespace ImporterMeldaFen
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Thread.CurrentThread.SetCultures();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new GlowneOkno(args));
        }
    }
}
