using System;
using System.IO;
using System.Windows.Forms;
using Core;

namespace AudioCDRipper
{
    static class Program
    {
        /// <summary>
        /// Creates the data folder that frmMain's CheckFix methods write into, then runs the main
        /// window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Torsavan\\" + App.AppName + "\\");
            Application.Run(new frmMain());
        }
    }
}
