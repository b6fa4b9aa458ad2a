using System;
using System.Windows.Forms;

namespace WindowResizer
{
    static class Program
    {
        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // To customize application configuration such as set high DPI settings or default font,
            // see https://aka.ms/applicationconfiguration.
            ApplicationConfiguration.Initialize();
            // Form1's field initializers enumerate windows, so the list is populated before the
            // form shows.
            Application.Run(new Form1());
        }
    }
}
