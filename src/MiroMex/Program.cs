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
}
