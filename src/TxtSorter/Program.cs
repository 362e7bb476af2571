using System;
using System.Windows.Forms;

namespace TxtSorter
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
            // This must run before any window is created, otherwise it throws. False selects
            // GDI-based text rendering for controls that support both.
            Application.SetCompatibleTextRenderingDefault(false);
            // Run blocks until Form1 closes, and that ends the process.
            Application.Run(new Form1());
        }
    }
}
