/*
 * Records who and where the program runs in pub.login.lic, then shows fMain as the main window.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace rw5
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Machine and user names are stored upper-cased; the terminal flag is true in a Remote
            // Desktop session.
            pub.login.lic.Machine = SystemInformation.ComputerName.ToUpper();
            pub.login.lic.UserName = SystemInformation.UserName.ToUpper();
            pub.login.lic.Terminal = SystemInformation.TerminalServerSession;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The main form is kept in pub.fMain before Application.Run, so it is reachable there
            // while it runs.
            pub.fMain = new fMain();
            Application.Run(pub.fMain);
        }
    }
}
