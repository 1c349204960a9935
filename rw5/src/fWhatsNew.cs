using System;
using System.Windows.Forms;
using rw5.Properties;

namespace rw5 {
	/// <summary>
	/// Shown once after an upgrade (Settings ShowWhatsNew) and from Help, What's New: the program
	/// and content versions, and a link to the what's-new page of the online help. Closing it
	/// clears ShowWhatsNew.
	/// </summary>
	public partial class fWhatsNew : Form {
		private const string HELP_FILE = "whats_new.aspx";

		public fWhatsNew() {
			InitializeComponent();
		}

		private void fWhatsNew_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			tbVer.Text = pub.cMain.GetVersionInfo(true);
			tbContentVer.Text = pub.CurrentContentVer;
		}

		private void fWhatsNew_FormClosing(object sender, FormClosingEventArgs e) {
			Settings.Default.ShowWhatsNew = false;
			Settings.Default.Save();
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		private void llWhatsNew_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
