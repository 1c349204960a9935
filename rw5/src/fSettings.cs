using System;
using System.Drawing;
using System.Windows.Forms;
using rw.dll;

namespace rw5 {
	/// <summary>
	/// Settings hub. Each link asks for a password at the user's access level and then hides this
	/// form and opens one settings screen as an MDI child of pub.app.Owner.
	/// </summary>
	public class fSettings : Form {
		private Label lblLine;
		private GroupBox gbAddOns;
		private LinkLabel llPandL;
		private LinkLabel llInspect;
		private LinkLabel llTire;
		private LinkLabel llCRM;
		private LinkLabel llAcct;
		private LinkLabel llTax;
		private LinkLabel llOpt;
		private LinkLabel llSecurity;
		private LinkLabel llPrint;
		private LinkLabel llPrice;
		private LinkLabel llMisc;
		private Panel pnlSettings;
		private GroupBox gbSettings;
		private LinkLabel llMarkup;
		private LinkLabel llQuestions;
		private LinkLabel llInfo;
		private LinkLabel llHoliday;
		private LinkLabel llDef;
		private LinkLabel llCompany;
		private LinkLabel llAV;
		private LinkLabel llPayMethod;
		private LinkLabel llSMS;
		private Panel pnlBottom;
		private LinkLabel llHelp;
		private Panel pnlTop;
		private Panel pnlRight;
		private Button btClose;
		private LinkLabel llWeb;
		private LinkLabel llVar;
		private LinkLabel llLinks;
		private System.ComponentModel.IContainer components = null;

		public fSettings() {
			InitializeComponent();
			// SetUpForm must come after InitializeComponent, because it recolors links created
			// there and would otherwise be overwritten by the designer colors.
			SetUpForm();
		}//End of constructor

		/// <summary>
		/// F1 opens the same help page as the Help link. Returning true marks the key as handled;
		/// every other key returns false.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			switch (keyData) {
			case Keys.F1:
				pub.rw.ShowHelp(pub.app.HelpURLRoot, "set_settings.aspx", null);
				return true;
			}
			return false;
		}//End of ProcessCmdkey

		#region controlevents

		//	Close form
		private void btClose_Click(object sender, EventArgs e) {
			Close();
		}//End of btClose_Click event

		/// <summary>
		/// Activated fires each time the form regains focus, so the tooltips are rebuilt on every
		/// return to this form.
		/// </summary>
		private void fSettings_Activated(object sender, EventArgs e) {
			SetToolTips();
			btClose.Focus();
		}

		//	Do these things before closing
		private void fSettings_FormClosing(object sender, FormClosingEventArgs e) {
			// Clears the shared reference so pub.fSettings no longer points at the closing form.
			pub.fSettings = null;
			// Forces a collection and waits for finalizers before the close completes.
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}//End of fSettings_FormClosing event

		private void fSettings_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
		}

		private void llAcct_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			// The screen opens only if ShowPassword returns true. The key and the resource message
			// differ per link, and the same pattern repeats in every handler below.
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "setAcct", rw.dll.Properties.Resources.setSecAcct)) {
				// The hub is hidden, not closed, so pub.fSettings still refers to it while the
				// child screen is open.
				Visible = false;
				pub.fAcctSet = new fAcctSet(pub.set.acct, pub.set.arrPayMethod);
				pub.fAcctSet.MdiParent = pub.app.Owner;
				pub.fAcctSet.Show();
			}
		}//End of llAcct_LinkClicked

		private void llAV_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "setAV", rw.dll.Properties.Resources.setSecAV)) {
				// Audio/visual settings are read from the database at click time rather than from
				// pub.set. Colors are loaded separately and attached before the screen gets them.
				cAudioVisual.AudioVisual av = pub.cAV.GetAudioVisual(pub.CID, pub.co.CompanyID, pub.rwCnn.cnn, false, ref pub.err);
				av.colors = pub.cColors.GetColors(pub.CID, pub.co.CompanyID, pub.rwCnn.cnn, false, ref pub.err);
				Visible = false;
				pub.fAV = new fAudioVisual(av, pub.set.ToolbarIconTitles);
				pub.fAV.MdiParent = pub.app.Owner;
				pub.fAV.Show();
			}
		}//End of llAV_LinkClicked

		private void llCompany_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "setCo", rw.dll.Properties.Resources.setSecCo)) {
				Visible = false;
				pub.fCompany = new fCompany(pub.co, false);
				pub.fCompany.MdiParent = pub.app.Owner;
				pub.fCompany.Show();
			}
		}//End of llCompany_LinkClicked

		private void llCRM_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "setCRM", rw.dll.Properties.Resources.setSecCRM)) {
				// CRM, Options and Printing settings are read fresh from the database. The loaders
				// report through pub.err, and the result is passed on as returned.
				cCRM.CRMSettings crm = pub.cCRM.GetCRM(pub.CID, pub.co.CompanyID, pub.rwCnn.cnn, false, ref pub.err);
				Visible = false;
				// The child form is held only in a local variable, unlike screens kept in pub, so
				// no other code reaches it through pub.
				fCRM frm = new fCRM(crm);
				frm.MdiParent = pub.app.Owner;
				frm.Show();
			}
		}//End of llCRM_LinkClicked

		private void llDef_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "setDef", rw.dll.Properties.Resources.setSecDef)) {
				Visible = false;
				pub.fDefaults = new fDefaults(pub.set.def, false);
				pub.fDefaults.MdiParent = pub.app.Owner;
				pub.fDefaults.Show();
			}
		}//End of llDef_LinkClicked

		//	See online help on this form
		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, "set_settings.aspx", null);
		}//End of llHelp_LinkClicked

		private void llHoliday_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "setHoliday", rw.dll.Properties.Resources.setSecHoliday)) {
				Visible = false;
				pub.fHolidaySel = new fHolidaySel();
				pub.fHolidaySel.MdiParent = pub.app.Owner;
				pub.fHolidaySel.Show();
			}
		}//End of llholiday_LinkClicked

		private void llInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "setInfo", rw.dll.Properties.Resources.setSecInfo)) {
				Visible = false;
				// Information, Inspections and Parts & Labor all edit the same pub.set.misc
				// object.
				fInfo frm = new fInfo(pub.set.misc);
				frm.MdiParent = pub.app.Owner;
				frm.Show();
			}
		}//End of llInfo_LinkClicked

		private void llInspect_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "setInspect", rw.dll.Properties.Resources.setSecInspect)) {
				Visible = false;
				fInspectSet frm = new fInspectSet(pub.set.misc);
				frm.MdiParent = pub.app.Owner;
				frm.Show();
			}
		}//End of llInspect_LinkClicked

		private void llLinks_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "setLinks", rw.dll.Properties.Resources.setSecLinks)) {
				Visible = false;
				fLinkSettings frm = new fLinkSettings(pub.set.links);
				frm.MdiParent = pub.app.Owner;
				frm.Show();
			}
		}//End of llLinks_LinkClicked

		private void llMarkup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "setMarkup", rw.dll.Properties.Resources.setSecMarkup)) {
				Visible = false;
				// Markups and Tax both receive the tire estimate and variable settings besides
				// their pricing data.
				pub.fMarkup = new fMarkup(pub.set.price, pub.set.tireEstSet, pub.set.var, false);
				pub.fMarkup.MdiParent = pub.app.Owner;
				pub.fMarkup.Show();
			}
		}//End of Markup_LinkClicked

		private void llMisc_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "setMisc", rw.dll.Properties.Resources.setSecMisc)) {
				Visible = false;
				pub.fMisc = new fMisc(pub.set.misc);
				pub.fMisc.MdiParent = pub.app.Owner;
				pub.fMisc.Show();
			}
		}//End of llMisc_LinkClicked

		private void llOpt_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "setOpt", rw.dll.Properties.Resources.setSecOpt)) {
				cOptions.Options opt = pub.cOpt.GetOptions(pub.CID, pub.co.CompanyID, pub.rwCnn.cnn, false, ref pub.err);
				Visible = false;
				fOptions frm = new fOptions(opt, false);
				frm.MdiParent = pub.app.Owner;
				frm.Show();
			}
		}//End of llOpt_LinkClicked

		private void llPandL_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "setPandL", rw.dll.Properties.Resources.setSecPandL)) {
				Visible = false;
				fPLSettings frm = new fPLSettings(pub.set.misc);
				frm.MdiParent = pub.app.Owner;
				frm.Show();
			}
		}//End of llPandL_LinkClicked

		private void llPayMethod_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "setPayMethod", rw.dll.Properties.Resources.setSecPayMethod)) {
				Visible = false;
				pub.fPayMethodSel = new fPayMethodSel();
				pub.fPayMethodSel.MdiParent = pub.app.Owner;
				pub.fPayMethodSel.Show();
			}
		}//End of llPayMethod_LinkClicked

		private void llPrice_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "setPrice", rw.dll.Properties.Resources.setSecPrice)) {
				Visible = false;
				pub.fPricing = new fPricing(pub.set.price, false);
				pub.fPricing.MdiParent = pub.app.Owner;
				pub.fPricing.Show();
			}
		}//End of llPrice_LinkClicked

		private void llPrint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "setPrint", rw.dll.Properties.Resources.setSecPrint)) {
				cPrinting.PrintSettings print = pub.cPrint.GetPrinting(pub.CID, pub.co.CompanyID, pub.rwCnn.cnn, false, ref pub.err);
				Visible = false;
				fPrinting frm = new fPrinting(print);
				frm.MdiParent = pub.app.Owner;
				frm.Show();
			}
		}//End of llPrint_LinkClicked

		private void llQuestions_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "setQst", rw.dll.Properties.Resources.setSecQst)) {
				Visible = false;
				pub.fInspectCatSel = new fInspectCatSel();
				pub.fInspectCatSel.MdiParent = pub.app.Owner;
				pub.fInspectCatSel.Show();
			}
		}//End of llQuestions_LinkClicked

		private void llSecurity_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "setSecurity", rw.dll.Properties.Resources.setSecSecurity)) {
				Visible = false;
				fSecurity frm = new fSecurity(pub.co, pub.set.sec);
				frm.MdiParent = pub.app.Owner;
				frm.Show();
			}
		}//End of llSecurity_LinkClicked

		private void llSMS_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "setSMS", rw.dll.Properties.Resources.setSecSMS)) {
				Visible = false;
				pub.fSMSSel = new fSMSSel();
				pub.fSMSSel.MdiParent = pub.app.Owner;
				pub.fSMSSel.Show();
			}
		}//End of llSMS_LinkClicked

		private void llTax_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "setTax", rw.dll.Properties.Resources.setSecTax)) {
				Visible = false;
				// Tax edits only the tax section inside pub.set.price, while Pricing receives the
				// whole object.
				fTax frm = new fTax(pub.set.price.tax, pub.set.tireEstSet, pub.set.var, false);
				frm.MdiParent = pub.app.Owner;
				frm.Show();
			}
		}//End of llTax_LinkClicked

		private void llTire_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "setTire", rw.dll.Properties.Resources.setSecTire)) {
				Visible = false;
				fTireEstSet frm = new fTireEstSet(pub.set.tireEstSet, false);
				frm.MdiParent = pub.app.Owner;
				frm.Show();
			}
		}//End of llTire_LinkClick

		private void llVar_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "setVar", rw.dll.Properties.Resources.setSecVar)) {
				Visible = false;
				fVariables frm = new fVariables(pub.set.var);
				frm.MdiParent = pub.app.Owner;
				frm.Show();
			}
		}//End of llVar_LinkClicked

		private void llWeb_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "setWeb", rw.dll.Properties.Resources.setSecWeb)) {
				Visible = false;
				fWebSettings frm = new fWebSettings(pub.set.web);
				frm.MdiParent = pub.app.Owner;
				frm.Show();
			}
		}//End of llWeb_LinkClicked
		#endregion controlevents

		private void SetToolTips() {
			// With tooltips turned off, nothing is cleared, so tips already set on the shared
			// pub.set.tt stay as they are.
			if (pub.set.opt.ShowToolTips) {
				// pub.set.tt is a shared ToolTip, so RemoveAll also drops tips that other forms
				// set on it. This form re-adds only its own.
				pub.set.tt.RemoveAll();
				pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttSetClose);
				pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
				pub.set.tt.SetToolTip(llCompany, rw.dll.Properties.ResourcesTT.ttSetCompany);
				pub.set.tt.SetToolTip(llAV, rw.dll.Properties.ResourcesTT.ttSetAV);
				pub.set.tt.SetToolTip(llDef, rw.dll.Properties.ResourcesTT.ttSetDef);
				pub.set.tt.SetToolTip(llHoliday, rw.dll.Properties.ResourcesTT.ttSetHoliday);
				pub.set.tt.SetToolTip(llInfo, rw.dll.Properties.ResourcesTT.ttSetInfo);
				pub.set.tt.SetToolTip(llLinks, rw.dll.Properties.ResourcesTT.ttSetLinks);
				pub.set.tt.SetToolTip(llMarkup, rw.dll.Properties.ResourcesTT.ttSetMarkup);
				pub.set.tt.SetToolTip(llMisc, rw.dll.Properties.ResourcesTT.ttSetMisc);
				pub.set.tt.SetToolTip(llOpt, rw.dll.Properties.ResourcesTT.ttSetOpt);
				pub.set.tt.SetToolTip(llPayMethod, rw.dll.Properties.ResourcesTT.ttSetPayMethod);
				pub.set.tt.SetToolTip(llQuestions, rw.dll.Properties.ResourcesTT.ttSetQst);
				pub.set.tt.SetToolTip(llPrice, rw.dll.Properties.ResourcesTT.ttSetPrice);
				pub.set.tt.SetToolTip(llPrint, rw.dll.Properties.ResourcesTT.ttSetPrint);
				pub.set.tt.SetToolTip(llSecurity, rw.dll.Properties.ResourcesTT.ttSetSecurity);
				pub.set.tt.SetToolTip(llSMS, rw.dll.Properties.ResourcesTT.ttSetSMS);
				pub.set.tt.SetToolTip(llTax, rw.dll.Properties.ResourcesTT.ttSetTax);
				pub.set.tt.SetToolTip(llVar, rw.dll.Properties.ResourcesTT.ttSetVar);
				pub.set.tt.SetToolTip(llAcct, rw.dll.Properties.ResourcesTT.ttSetAcct);
				pub.set.tt.SetToolTip(llCRM, rw.dll.Properties.ResourcesTT.ttSetCRM);
				pub.set.tt.SetToolTip(llInspect, rw.dll.Properties.ResourcesTT.ttSetInspect);
				pub.set.tt.SetToolTip(llPandL, rw.dll.Properties.ResourcesTT.ttSetPandL);
				pub.set.tt.SetToolTip(llTire, rw.dll.Properties.ResourcesTT.ttSetTire);
				pub.set.tt.SetToolTip(llWeb, rw.dll.Properties.ResourcesTT.ttSetWeb);
			}
		}//End of SetToolTips

		//	Mark the links of modules that are not loaded
		private void SetUpForm() {
			//	Accounting
			if (!pub.set.modules.Accounting) {
				// Dark red is the only effect. The link still opens its screen after the password
				// check.
				llAcct.LinkColor = Color.DarkRed;
			}//End of check is Accounting module is loaded

			//	CRM
			if (!pub.set.modules.CRM) {
				llCRM.LinkColor = Color.DarkRed;
			}//End of check if CRM module is loaded

			//	eInspect
			if (!pub.set.modules.EInspect) {
				llInspect.LinkColor = Color.DarkRed;
			}//End of check if Inspection module is loaded

			//	Parts & Labor
			if (!pub.set.modules.ELibrary && !pub.set.modules.EOrder) {
				llPandL.LinkColor = Color.DarkRed;
			}//End of check if Parts & Labor module is not loaded

			//	Tire Program
			if (!pub.set.modules.TireProgram) {
				llTire.LinkColor = Color.DarkRed;
			}

			//	Web Client
			if (!pub.set.modules.WebClient) {
				llWeb.LinkColor = Color.DarkRed;
			}
		}//End of SetUpForm
		#region Designer
		//	Clean up any resources being used.
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// btClose is also the CancelButton, so Esc closes the form. gbAddOns sits inside
		/// gbSettings, and pnlSettings fills whatever space the docked top, bottom and right panels
		/// leave.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fSettings));
			lblLine = new System.Windows.Forms.Label();
			gbAddOns = new System.Windows.Forms.GroupBox();
			llWeb = new System.Windows.Forms.LinkLabel();
			llPandL = new System.Windows.Forms.LinkLabel();
			llInspect = new System.Windows.Forms.LinkLabel();
			llTire = new System.Windows.Forms.LinkLabel();
			llCRM = new System.Windows.Forms.LinkLabel();
			llAcct = new System.Windows.Forms.LinkLabel();
			llTax = new System.Windows.Forms.LinkLabel();
			llOpt = new System.Windows.Forms.LinkLabel();
			llSecurity = new System.Windows.Forms.LinkLabel();
			llPrint = new System.Windows.Forms.LinkLabel();
			llPrice = new System.Windows.Forms.LinkLabel();
			llMisc = new System.Windows.Forms.LinkLabel();
			pnlSettings = new System.Windows.Forms.Panel();
			gbSettings = new System.Windows.Forms.GroupBox();
			llVar = new System.Windows.Forms.LinkLabel();
			llLinks = new System.Windows.Forms.LinkLabel();
			llSMS = new System.Windows.Forms.LinkLabel();
			llPayMethod = new System.Windows.Forms.LinkLabel();
			llMarkup = new System.Windows.Forms.LinkLabel();
			llQuestions = new System.Windows.Forms.LinkLabel();
			llInfo = new System.Windows.Forms.LinkLabel();
			llHoliday = new System.Windows.Forms.LinkLabel();
			llDef = new System.Windows.Forms.LinkLabel();
			llCompany = new System.Windows.Forms.LinkLabel();
			llAV = new System.Windows.Forms.LinkLabel();
			pnlBottom = new System.Windows.Forms.Panel();
			llHelp = new System.Windows.Forms.LinkLabel();
			pnlTop = new System.Windows.Forms.Panel();
			pnlRight = new System.Windows.Forms.Panel();
			btClose = new System.Windows.Forms.Button();
			gbAddOns.SuspendLayout();
			pnlSettings.SuspendLayout();
			gbSettings.SuspendLayout();
			pnlBottom.SuspendLayout();
			pnlRight.SuspendLayout();
			SuspendLayout();
			//
			// lblLine
			//
			lblLine.BackColor = System.Drawing.Color.Black;
			lblLine.Location = new System.Drawing.Point(82, 73);
			lblLine.Name = "lblLine";
			lblLine.Size = new System.Drawing.Size(2, 390);
			lblLine.TabIndex = 16;
			lblLine.Visible = false;
			//
			// gbAddOns
			//
			gbAddOns.Controls.Add(llWeb);
			gbAddOns.Controls.Add(llPandL);
			gbAddOns.Controls.Add(llInspect);
			gbAddOns.Controls.Add(llTire);
			gbAddOns.Controls.Add(llCRM);
			gbAddOns.Controls.Add(llAcct);
			gbAddOns.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			gbAddOns.Location = new System.Drawing.Point(570, 70);
			gbAddOns.Name = "gbAddOns";
			gbAddOns.Size = new System.Drawing.Size(230, 340);
			gbAddOns.TabIndex = 15;
			gbAddOns.TabStop = false;
			gbAddOns.Text = "Add-Ons";
			//
			// llWeb
			//
			llWeb.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			llWeb.Image = ((System.Drawing.Image)(resources.GetObject("llWeb.Image")));
			llWeb.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			llWeb.Location = new System.Drawing.Point(14, 290);
			llWeb.Name = "llWeb";
			llWeb.Size = new System.Drawing.Size(171, 39);
			llWeb.TabIndex = 5;
			llWeb.TabStop = true;
			llWeb.Text = "Web Client";
			llWeb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			llWeb.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(llWeb_LinkClicked);
			//
			// llPandL
			//
			llPandL.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			llPandL.Image = ((System.Drawing.Image)(resources.GetObject("llPandL.Image")));
			llPandL.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			llPandL.Location = new System.Drawing.Point(16, 190);
			llPandL.Name = "llPandL";
			llPandL.Size = new System.Drawing.Size(196, 39);
			llPandL.TabIndex = 3;
			llPandL.TabStop = true;
			llPandL.Text = "Parts && Labor";
			llPandL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			llPandL.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(llPandL_LinkClicked);
			//
			// llInspect
			//
			llInspect.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			llInspect.Image = ((System.Drawing.Image)(resources.GetObject("llInspect.Image")));
			llInspect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			llInspect.Location = new System.Drawing.Point(16, 140);
			llInspect.Name = "llInspect";
			llInspect.Size = new System.Drawing.Size(173, 39);
			llInspect.TabIndex = 2;
			llInspect.TabStop = true;
			llInspect.Text = "Inspections";
			llInspect.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			llInspect.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(llInspect_LinkClicked);
			//
			// llTire
			//
			llTire.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			llTire.Image = ((System.Drawing.Image)(resources.GetObject("llTire.Image")));
			llTire.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			llTire.Location = new System.Drawing.Point(16, 240);
			llTire.Name = "llTire";
			llTire.Size = new System.Drawing.Size(194, 39);
			llTire.TabIndex = 4;
			llTire.TabStop = true;
			llTire.Text = "Tire Program";
			llTire.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			llTire.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(llTire_LinkClicked);
			//
			// llCRM
			//
			llCRM.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			llCRM.Image = ((System.Drawing.Image)(resources.GetObject("llCRM.Image")));
			llCRM.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			llCRM.Location = new System.Drawing.Point(16, 90);
			llCRM.Name = "llCRM";
			llCRM.Size = new System.Drawing.Size(123, 39);
			llCRM.TabIndex = 1;
			llCRM.TabStop = true;
			llCRM.Text = "C.R.M.";
			llCRM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			llCRM.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(llCRM_LinkClicked);
			//
			// llAcct
			//
			llAcct.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			llAcct.Image = ((System.Drawing.Image)(resources.GetObject("llAcct.Image")));
			llAcct.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			llAcct.LinkColor = System.Drawing.Color.Blue;
			llAcct.Location = new System.Drawing.Point(16, 40);
			llAcct.Name = "llAcct";
			llAcct.Size = new System.Drawing.Size(170, 39);
			llAcct.TabIndex = 0;
			llAcct.TabStop = true;
			llAcct.Text = "Accounting";
			llAcct.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			llAcct.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(llAcct_LinkClicked);
			//
			// llTax
			//
			llTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			llTax.Image = ((System.Drawing.Image)(resources.GetObject("llTax.Image")));
			llTax.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			llTax.Location = new System.Drawing.Point(305, 370);
			llTax.Name = "llTax";
			llTax.Size = new System.Drawing.Size(186, 39);
			llTax.TabIndex = 14;
			llTax.TabStop = true;
			llTax.Text = "Tax Settings";
			llTax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			llTax.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(llTax_LinkClicked);
			//
			// llOpt
			//
			llOpt.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			llOpt.Image = ((System.Drawing.Image)(resources.GetObject("llOpt.Image")));
			llOpt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			llOpt.Location = new System.Drawing.Point(40, 420);
			llOpt.Name = "llOpt";
			llOpt.Size = new System.Drawing.Size(138, 39);
			llOpt.TabIndex = 7;
			llOpt.TabStop = true;
			llOpt.Text = "Options";
			llOpt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			llOpt.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(llOpt_LinkClicked);
			//
			// llSecurity
			//
			llSecurity.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			llSecurity.Image = ((System.Drawing.Image)(resources.GetObject("llSecurity.Image")));
			llSecurity.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			llSecurity.Location = new System.Drawing.Point(305, 270);
			llSecurity.Name = "llSecurity";
			llSecurity.Size = new System.Drawing.Size(139, 39);
			llSecurity.TabIndex = 12;
			llSecurity.TabStop = true;
			llSecurity.Text = "Security";
			llSecurity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			llSecurity.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(llSecurity_LinkClicked);
			//
			// llPrint
			//
			llPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			llPrint.Image = ((System.Drawing.Image)(resources.GetObject("llPrint.Image")));
			llPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			llPrint.Location = new System.Drawing.Point(305, 220);
			llPrint.Name = "llPrint";
			llPrint.Size = new System.Drawing.Size(195, 39);
			llPrint.TabIndex = 11;
			llPrint.TabStop = true;
			llPrint.Text = "Print Settings";
			llPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			llPrint.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(llPrint_LinkClicked);
			//
			// llPrice
			//
			llPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			llPrice.Image = ((System.Drawing.Image)(resources.GetObject("llPrice.Image")));
			llPrice.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			llPrice.Location = new System.Drawing.Point(305, 170);
			llPrice.Name = "llPrice";
			llPrice.Size = new System.Drawing.Size(128, 39);
			llPrice.TabIndex = 10;
			llPrice.TabStop = true;
			llPrice.Text = "Pricing";
			llPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			llPrice.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(llPrice_LinkClicked);
			//
			// llMisc
			//
			llMisc.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			llMisc.Image = ((System.Drawing.Image)(resources.GetObject("llMisc.Image")));
			llMisc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			llMisc.Location = new System.Drawing.Point(40, 370);
			llMisc.Name = "llMisc";
			llMisc.Size = new System.Drawing.Size(209, 39);
			llMisc.TabIndex = 6;
			llMisc.TabStop = true;
			llMisc.Text = "Miscellaneous";
			llMisc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			llMisc.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(llMisc_LinkClicked);
			//
			// pnlSettings
			//
			pnlSettings.BackColor = System.Drawing.Color.LightSteelBlue;
			pnlSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			pnlSettings.Controls.Add(gbSettings);
			pnlSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			pnlSettings.Location = new System.Drawing.Point(0, 25);
			pnlSettings.Name = "pnlSettings";
			pnlSettings.Size = new System.Drawing.Size(850, 507);
			pnlSettings.TabIndex = 0;
			//
			// gbSettings
			//
			gbSettings.Controls.Add(lblLine);
			gbSettings.Controls.Add(llVar);
			gbSettings.Controls.Add(llLinks);
			gbSettings.Controls.Add(llSMS);
			gbSettings.Controls.Add(llPayMethod);
			gbSettings.Controls.Add(gbAddOns);
			gbSettings.Controls.Add(llTax);
			gbSettings.Controls.Add(llOpt);
			gbSettings.Controls.Add(llSecurity);
			gbSettings.Controls.Add(llPrint);
			gbSettings.Controls.Add(llPrice);
			gbSettings.Controls.Add(llMisc);
			gbSettings.Controls.Add(llMarkup);
			gbSettings.Controls.Add(llQuestions);
			gbSettings.Controls.Add(llInfo);
			gbSettings.Controls.Add(llHoliday);
			gbSettings.Controls.Add(llDef);
			gbSettings.Controls.Add(llCompany);
			gbSettings.Controls.Add(llAV);
			gbSettings.Location = new System.Drawing.Point(10, 10);
			gbSettings.Name = "gbSettings";
			gbSettings.Size = new System.Drawing.Size(830, 478);
			gbSettings.TabIndex = 0;
			gbSettings.TabStop = false;
			//
			// llVar
			//
			llVar.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			llVar.Image = ((System.Drawing.Image)(resources.GetObject("llVar.Image")));
			llVar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			llVar.Location = new System.Drawing.Point(300, 420);
			llVar.Name = "llVar";
			llVar.Size = new System.Drawing.Size(159, 39);
			llVar.TabIndex = 18;
			llVar.TabStop = true;
			llVar.Text = "Variables";
			llVar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			llVar.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(llVar_LinkClicked);
			//
			// llLinks
			//
			llLinks.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			llLinks.Image = ((System.Drawing.Image)(resources.GetObject("llLinks.Image")));
			llLinks.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			llLinks.Location = new System.Drawing.Point(41, 270);
			llLinks.Name = "llLinks";
			llLinks.Size = new System.Drawing.Size(189, 39);
			llLinks.TabIndex = 17;
			llLinks.TabStop = true;
			llLinks.Text = "Link Settings";
			llLinks.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			llLinks.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(llLinks_LinkClicked);
			//
			// llSMS
			//
			llSMS.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			llSMS.Image = ((System.Drawing.Image)(resources.GetObject("llSMS.Image")));
			llSMS.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			llSMS.Location = new System.Drawing.Point(305, 320);
			llSMS.Name = "llSMS";
			llSMS.Size = new System.Drawing.Size(197, 39);
			llSMS.TabIndex = 13;
			llSMS.TabStop = true;
			llSMS.Text = "SMS Carriers";
			llSMS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			llSMS.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(llSMS_LinkClicked);
			//
			// llPayMethod
			//
			llPayMethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			llPayMethod.Image = ((System.Drawing.Image)(resources.GetObject("llPayMethod.Image")));
			llPayMethod.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			llPayMethod.Location = new System.Drawing.Point(305, 70);
			llPayMethod.Name = "llPayMethod";
			llPayMethod.Size = new System.Drawing.Size(245, 39);
			llPayMethod.TabIndex = 8;
			llPayMethod.TabStop = true;
			llPayMethod.Text = "Payment Methods";
			llPayMethod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			llPayMethod.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(llPayMethod_LinkClicked);
			//
			// llMarkup
			//
			llMarkup.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			llMarkup.Image = ((System.Drawing.Image)(resources.GetObject("llMarkup.Image")));
			llMarkup.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			llMarkup.Location = new System.Drawing.Point(40, 320);
			llMarkup.Name = "llMarkup";
			llMarkup.Size = new System.Drawing.Size(251, 39);
			llMarkup.TabIndex = 5;
			llMarkup.TabStop = true;
			llMarkup.Text = "Markups / Margins";
			llMarkup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			llMarkup.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(llMarkup_LinkClicked);
			//
			// llQuestions
			//
			llQuestions.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			llQuestions.Image = ((System.Drawing.Image)(resources.GetObject("llQuestions.Image")));
			llQuestions.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			llQuestions.Location = new System.Drawing.Point(305, 120);
			llQuestions.Name = "llQuestions";
			llQuestions.Size = new System.Drawing.Size(162, 39);
			llQuestions.TabIndex = 9;
			llQuestions.TabStop = true;
			llQuestions.Text = "Questions";
			llQuestions.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			llQuestions.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(llQuestions_LinkClicked);
			//
			// llInfo
			//
			llInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			llInfo.Image = ((System.Drawing.Image)(resources.GetObject("llInfo.Image")));
			llInfo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			llInfo.Location = new System.Drawing.Point(40, 220);
			llInfo.Name = "llInfo";
			llInfo.Size = new System.Drawing.Size(173, 39);
			llInfo.TabIndex = 4;
			llInfo.TabStop = true;
			llInfo.Text = "Information";
			llInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			llInfo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(llInfo_LinkClicked);
			//
			// llHoliday
			//
			llHoliday.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			llHoliday.Image = ((System.Drawing.Image)(resources.GetObject("llHoliday.Image")));
			llHoliday.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			llHoliday.Location = new System.Drawing.Point(40, 170);
			llHoliday.Name = "llHoliday";
			llHoliday.Size = new System.Drawing.Size(147, 39);
			llHoliday.TabIndex = 3;
			llHoliday.TabStop = true;
			llHoliday.Text = "Holidays";
			llHoliday.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			llHoliday.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(llHoliday_LinkClicked);
			//
			// llDef
			//
			llDef.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			llDef.Image = ((System.Drawing.Image)(resources.GetObject("llDef.Image")));
			llDef.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			llDef.Location = new System.Drawing.Point(40, 120);
			llDef.Name = "llDef";
			llDef.Size = new System.Drawing.Size(141, 39);
			llDef.TabIndex = 2;
			llDef.TabStop = true;
			llDef.Text = "Defaults";
			llDef.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			llDef.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(llDef_LinkClicked);
			//
			// llCompany
			//
			llCompany.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			llCompany.Image = ((System.Drawing.Image)(resources.GetObject("llCompany.Image")));
			llCompany.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			llCompany.Location = new System.Drawing.Point(143, 16);
			llCompany.Name = "llCompany";
			llCompany.Size = new System.Drawing.Size(275, 39);
			llCompany.TabIndex = 0;
			llCompany.TabStop = true;
			llCompany.Text = "Company Information";
			llCompany.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			llCompany.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(llCompany_LinkClicked);
			//
			// llAV
			//
			llAV.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			llAV.Image = ((System.Drawing.Image)(resources.GetObject("llAV.Image")));
			llAV.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			llAV.Location = new System.Drawing.Point(40, 70);
			llAV.Name = "llAV";
			llAV.Size = new System.Drawing.Size(200, 39);
			llAV.TabIndex = 1;
			llAV.TabStop = true;
			llAV.Text = "Audio / Visual";
			llAV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			llAV.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(llAV_LinkClicked);
			//
			// pnlBottom
			//
			pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
			pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			pnlBottom.Controls.Add(llHelp);
			pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			pnlBottom.Location = new System.Drawing.Point(0, 532);
			pnlBottom.Name = "pnlBottom";
			pnlBottom.Size = new System.Drawing.Size(940, 25);
			pnlBottom.TabIndex = 3;
			//
			// llHelp
			//
			llHelp.BackColor = System.Drawing.Color.Transparent;
			llHelp.Dock = System.Windows.Forms.DockStyle.Right;
			llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			llHelp.Image = ((System.Drawing.Image)(resources.GetObject("llHelp.Image")));
			llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			llHelp.Location = new System.Drawing.Point(888, 0);
			llHelp.Name = "llHelp";
			llHelp.Size = new System.Drawing.Size(50, 23);
			llHelp.TabIndex = 0;
			llHelp.TabStop = true;
			llHelp.Text = "Help";
			llHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(llHelp_LinkClicked);
			//
			// pnlTop
			//
			pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
			pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			pnlTop.Location = new System.Drawing.Point(0, 0);
			pnlTop.Name = "pnlTop";
			pnlTop.Size = new System.Drawing.Size(940, 25);
			pnlTop.TabIndex = 2;
			//
			// pnlRight
			//
			pnlRight.Controls.Add(btClose);
			pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			pnlRight.Location = new System.Drawing.Point(850, 25);
			pnlRight.Name = "pnlRight";
			pnlRight.Size = new System.Drawing.Size(90, 507);
			pnlRight.TabIndex = 1;
			//
			// btClose
			//
			btClose.Cursor = System.Windows.Forms.Cursors.Hand;
			btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			btClose.Location = new System.Drawing.Point(5, 5);
			btClose.Name = "btClose";
			btClose.Size = new System.Drawing.Size(80, 40);
			btClose.TabIndex = 0;
			btClose.Text = "&Close";
			btClose.Click += new System.EventHandler(btClose_Click);
			//
			// fSettings
			//
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			CancelButton = btClose;
			ClientSize = new System.Drawing.Size(940, 557);
			Controls.Add(pnlSettings);
			Controls.Add(pnlRight);
			Controls.Add(pnlBottom);
			Controls.Add(pnlTop);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "fSettings";
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "Settings";
			Activated += new System.EventHandler(fSettings_Activated);
			FormClosing += new System.Windows.Forms.FormClosingEventHandler(fSettings_FormClosing);
			Load += new System.EventHandler(fSettings_Load);
			gbAddOns.ResumeLayout(false);
			pnlSettings.ResumeLayout(false);
			gbSettings.ResumeLayout(false);
			pnlBottom.ResumeLayout(false);
			pnlRight.ResumeLayout(false);
			ResumeLayout(false);
		}
		#endregion Designer
	}//End of class fSettings
}//End of namespace
