using System;
using System.Windows.Forms;

namespace MiroMex
{
    static class Program
    {
        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Applies the project's application settings before the first form is created.
            ApplicationConfiguration.Initialize();
            Application.Run(new MiroMexForm());
        }
    }

    /// <summary>
    /// Written here for net48, where it is not generated: the two settings it applies.
    /// </summary>
    static class ApplicationConfiguration
    {
        public static void Initialize()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }
    }
}
