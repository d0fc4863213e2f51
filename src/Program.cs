/*
 * Starts the program by creating MainForm, removing its tray icon and hiding it, then showing
 * SSCOMForm.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace UpdateTool
{
    internal static class Program
    {
        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            MainForm mainForm = new MainForm();
            mainForm.DisposeNotifyIcon();
            mainForm.Hide();

            SSCOMForm sscomForm = new SSCOMForm();
            sscomForm.Show();

            // No form is passed in, so closing a window does not end this message loop; it runs
            // until Application.Exit or ExitThread is called.
            Application.Run();
        }
    }
}
