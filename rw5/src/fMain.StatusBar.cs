/*
 * Fills the main form's status bar with the program version, the database location, the signed-in
 * user's access level and terminal-server details, and handles clicks on status bar items.
 * SetUpStatusBar reads shared state from pub (connection, login and licence), so that state must
 * be loaded before it runs. Double-clicking the database panel asks for a password first. The
 * support links start a URL through the shell and pass any failure to the shared error trap.
 */
namespace rw5
{
    using rw.dll;
    using rw.dll.Properties;
    using System;
    using System.Diagnostics;
    using System.Windows.Forms;

    public partial class fMain : Form
    {
        private void SetUpStatusBar()
        {
            // set statusbar panels
            this.tsslVer.Text = pub.cMain.GetVersionInfo(false);
            this.tsslVer.ToolTipText = Resources.sProgVerCS + pub.CurrentProgVer + " - " + Resources.sProgContentVerCS + pub.CurrentContentVer;
            // For SQL Server the panel shows the instance and clears the tooltip. Otherwise it
            // shows the data folder, and the tooltip joins the folder and file name with no
            // separator added.
            if (pub.SQLServer)
            {
                this.tsslDatabase.Text = Resources.mainDatabaseSQL + pub.rwCnn.SQLInstance;
                this.tsslDatabase.ToolTipText = null;
            }
            else
            {
                this.tsslDatabase.Text = Resources.mainDatabaseAccess + pub.app.DataPath;
                this.tsslDatabase.ToolTipText = pub.app.DataPath + pub.rwCnn.db;
            }
            // Get Security Level
            this.tsslUser.Visible = true;
            // The flags are tested in this order, so the first one that is set wins. Only when
            // none is set is the employee's own access level looked up.
            if (pub.login.BackdoorAccess)
            {
                this.tsslUser.Text = "(" + Resources.sBackdoorAccess + ")";
            }
            else if (pub.login.MasterAccess)
            {
                this.tsslUser.Text = "(" + Resources.sMasterAccess + ")";
            }
            else if (pub.login.ManagerAccess)
            {
                this.tsslUser.Text = "(" + Resources.sManagerAccess + ")";
            }
            else if (pub.login.UserAccess)
            {
                this.tsslUser.Text = "(" + Resources.sUserAccess + ")";
            }
            else
            {
                // An EmpID of zero means no employee is signed in, so the panel is hidden instead
                // of showing a blank name.
                if (pub.login.emp.EmpID != 0)
                {
                    // Get User's Access Level
                    pub.login.emp.AccessLevel = pub.cSecurity.GetAccessLevel(pub.login.emp.AccessLevelID);
                    // Set Status Text
                    this.tsslUser.Text = pub.login.emp.First + " " + pub.login.emp.Last + " (" + pub.login.emp.AccessLevel + ")";
                }
                else
                {
                    this.tsslUser.Visible = false;
                }
            }
            // The terminal panel is only ever made visible here, never hidden, so its initial
            // state decides what shows without a terminal licence.
            if (pub.login.lic.Terminal)
            {
                this.tsslTerminal.Visible = true;
                this.tsslTerminal.Text = Resources.mainTermServer + pub.login.lic.Machine;
                this.tsslTerminal.ToolTipText = Resources.mainTermServer + pub.login.lic.Machine + " - " + Resources.mainUserC + pub.login.lic.UserName + " - " + Resources.mainClientComp + pub.login.lic.ClientMachine;
            }
        }

        private void tsslDatabase_DoubleClick(object sender, EventArgs e)
        {
            // For a SQL Server database nothing opens, even after the password check succeeds,
            // because there is no local data folder.
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "open", Resources.dbOpenSecExpolore))				
            {
                if (!pub.SQLServer)
                {
                    Process explorer = new System.Diagnostics.Process();
                    ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo(pub.app.DataPath);
                    explorer.StartInfo = startInfo;
                    explorer.Start();
                }
            }
        }

        private void llsiLiveSupport_Click(object sender, EventArgs e)
        {
            string fastSupportURL = "http://www.fastsupport.com";
            try
            {
                Process.Start(fastSupportURL);
            }
            catch (Exception ex)
            {
                // Launch failures go to TrapError rather than propagating, so the form keeps
                // running.
                pub.sr.TrapError(ex, pub.CID, pub.co.CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
            }
        }

		private void llsiSupportForum_Click(object sender, EventArgs e)
		{
			// The support user, the password and a fixed field are joined with pipes and
			// Base64-encoded into the query string.
			string forumURL = "https://www.support-portal.example/login.aspx?args=" + pub.sr.EncodeBase64String(pub.set.misc.SupportUser + "|" + pub.set.misc.SupportPass + "|4");
			try
			{
				Process.Start(forumURL);
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, pub.CID, pub.co.CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
			}
		}

    }
}
