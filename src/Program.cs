using System;
using System.Windows.Forms;

namespace BralaLio
{
    static class Program
    {
        /// <summary>Starts the admin program for the account given as the first argument (default admin).</summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain(args.Length > 0 ? args[0] : "admin"));
        }
    }
}
