/*
 * Sets visual styles and compatible text rendering before any window is created,
 * then runs FormBBClic as the main window.
 */
using System;
using System.Windows.Forms;

namespace BBClic_RE2020
{
    static class Program
    {
        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(true);
            Application.Run(new FormBBClic());
        }
    }
}
