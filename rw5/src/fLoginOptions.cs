/*
 * Runs a login dialog whose settings go straight into the shared pub objects rather than being
 * returned by the form. The constructor builds the controls and, outside developer mode, hides the
 * options group and sets skip. Load then fills the program-type list, copies pub.set.modules into
 * the controls, loads the companies, sets the Admin box, preselects a company in developer mode,
 * adds tooltips and finally clears skip. From then on, each user change writes pub state and plays
 * a sound. Login is enabled only while both combos have a selection. Pressing it either sets
 * pub.init or resolves pub.co from the chosen company name.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using rw;
using rw.dll;
using rw.dll.Properties;

namespace rw5
{
	/// <summary>
	/// Login dialog. In developer mode it also edits the program type, user count, module flags and
	/// the admin, security and startup flags. Option handlers write into the shared pub settings as
	/// each box changes, not when Login is pressed.
	/// </summary>
	public class fLoginOptions : System.Windows.Forms.Form
	{
		/// <summary>
		/// Help page name passed with pub.app.HelpURLRoot to ShowHelp, both from F1 in
		/// ProcessCmdKey and from the Help link.
		/// </summary>
		private const string HELP_FILE = "main_login_options.aspx";
		/// <summary>
		/// Designer controls, created and wired in InitializeComponent; gbOptions holds every
		/// option box together with tbUsers and cbProgType.
		/// </summary>
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Panel pnlTop;
		/// <summary>
		/// Has DialogResult Cancel and is the form's CancelButton, so it and Esc close the dialog
		/// without any click handler.
		/// </summary>
		private System.Windows.Forms.Button btExit;
		private System.Windows.Forms.Panel pnlLogonOptions;
		private System.Windows.Forms.GroupBox gbCo;
		private System.Windows.Forms.ComboBox cbCo;
		private System.Windows.Forms.GroupBox gbOptions;
		private System.Windows.Forms.Label lblUsers;
		private System.Windows.Forms.ComboBox cbProgType;
		private System.Windows.Forms.Label lblProgType;
		private System.Windows.Forms.TextBox tbUsers;
		private System.Windows.Forms.CheckBox chkEInspect;
		private System.Windows.Forms.CheckBox chkBackup;
		private System.Windows.Forms.CheckBox chkExpress;
		private System.Windows.Forms.CheckBox chkDemo;
		private System.Windows.Forms.CheckBox chkPaperless;
		private System.Windows.Forms.CheckBox chkImaging;
		private System.Windows.Forms.CheckBox chkML;
		private System.Windows.Forms.CheckBox chkEOrder;
		private System.Windows.Forms.CheckBox chkAccounting;
		private System.Windows.Forms.CheckBox chkCRM;
		private System.Windows.Forms.CheckBox chkELibrary;
		private System.Windows.Forms.CheckBox chkTireProgram;
		private System.Windows.Forms.CheckBox chkStartUp;
		private System.Windows.Forms.CheckBox chkAdmin;
		/// <summary>
		/// Starts disabled and is the AcceptButton, so Enter only logs in once both combos have a
		/// selection.
		/// </summary>
		private System.Windows.Forms.Button btLogon;
		private System.Windows.Forms.Panel pnlRight;
        private CheckBox chkSecurity;
        /// <summary>
        /// While true, option handlers still update pub but play no sound. The constructor and Load
        /// set it so that changes made by code stay silent.
        /// </summary>
        private bool skip = false;
        private CheckBox chkNotUsed1;
        private CheckBox chkNotUsed2;
        private CheckBox chkNotUsed3;
        private CheckBox chkWebClient;
        private CheckBox chkMsg;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Without Dev the options group is hidden, and the form and panel shrink by the same 150
		/// pixels.
		/// </summary>
		public fLoginOptions(bool Dev)
		{
			// Controls must exist before the layout below is adjusted. For example, the options
			// group is 200 pixels tall, so 150 is taken off the form and the panel.
			InitializeComponent();
			if(!Dev)
			{
				// The company group moves down 25 pixels while the Help link moves up 150,
				// centring the group in the smaller panel.
				gbCo.Top += 25;
				this.Height -= 150;
				pnlLogonOptions.Height -= 150;
				llHelp.Top -= 150;
				gbOptions.Visible = false;
			}
			// skip stays true until the end of Load, so events raised before then are silent.
			skip = true;
		}

		/// <summary>
		/// F1 opens the same help page as the Help link and is consumed; every other key returns
		/// false.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg,Keys keyData) 
		{
			// F1 is the only key this form handles itself.
			switch(keyData) 
			{
				case Keys.F1: // key = F1 show help file
				{
                    pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// btLogon has DialogResult OK, so a modal dialog closes after this handler. With Start Up
		/// checked no company is looked up and pub.co is left as it was.
		/// </summary>
		private void btLogon_Click(object sender, System.EventArgs e)
		{
			// Login can only be clicked once both combos have a selection, so Start Up still needs
			// a company and a program type to be chosen.
			if(chkStartUp.Checked)
			{
				pub.init = true;
				this.Close();
			}
			else
			{
				// The company is found by its displayed name, so two companies with the same name
				// cannot be told apart here.
				pub.co = pub.cCo.GetCompanyFromCoName(pub.arrCoAll,cbCo.Text);

				// chkSecurity_CheckedChanged wrote to whatever company pub.co held before the
				// lookup above, so the box is applied again to the company just chosen.
				if(pub.dev)
				{
					// Outside developer mode the company keeps the UsePasswords value it was
					// loaded with.
					pub.co.UsePasswords = chkSecurity.Checked;
				}
			}
		}

		/// <summary>
		/// Handlers follow the same order: the setting is written first, even while skip is true,
		/// and then the sound is played. GetChkSound receives the new state and both the select and
		/// unselect file names, and the select entry's Play flag gates both cases.
		/// </summary>
		private void chkAccounting_CheckedChanged(object sender, System.EventArgs e)
		{
			pub.@set.modules.Accounting = chkAccounting.Checked;
			if(!skip)
			{
				pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play,pub.sdr_forms.GetChkSound(chkAccounting.Checked,pub.set.av.sound.Select.Filename,pub.set.av.sound.Unselect.Filename));
			}
		}

		/// <summary>
		/// Unlike the module boxes, Admin writes the login object and not pub.set.modules.
		/// </summary>
		private void chkAdmin_CheckedChanged(object sender, System.EventArgs e)
		{
			pub.login.Admin = chkAdmin.Checked;
			if(!skip)
			{
				pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play,pub.sdr_forms.GetChkSound(chkAdmin.Checked,pub.set.av.sound.Select.Filename,pub.set.av.sound.Unselect.Filename));
			}
		}

		private void chkBackup_CheckedChanged(object sender, System.EventArgs e)
		{
			// The Offsite Backup box maps to the OffsiteBackup flag.
			pub.@set.modules.OffsiteBackup = chkBackup.Checked;
			if(!skip)
			{
				pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play,pub.sdr_forms.GetChkSound(chkBackup.Checked,pub.set.av.sound.Select.Filename,pub.set.av.sound.Unselect.Filename));
			}
		}

		private void chkCRM_CheckedChanged(object sender, System.EventArgs e)
		{
			pub.@set.modules.CRM = chkCRM.Checked;
			if(!skip)
			{
				pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play,pub.sdr_forms.GetChkSound(chkCRM.Checked,pub.set.av.sound.Select.Filename,pub.set.av.sound.Unselect.Filename));
			}
		}

		private void chkDemo_CheckedChanged(object sender, System.EventArgs e)
		{
			pub.@set.modules.Demo = chkDemo.Checked;
			if(!skip)
			{
				pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play,pub.sdr_forms.GetChkSound(chkDemo.Checked,pub.set.av.sound.Select.Filename,pub.set.av.sound.Unselect.Filename));
			}
		}

		private void chkEInspect_CheckedChanged(object sender, System.EventArgs e)
		{
			pub.@set.modules.EInspect = chkEInspect.Checked;
			if(!skip)
			{
				pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play,pub.sdr_forms.GetChkSound(chkEInspect.Checked,pub.set.av.sound.Select.Filename,pub.set.av.sound.Unselect.Filename));
			}
		}

		private void chkELibrary_CheckedChanged(object sender, System.EventArgs e)
		{
			pub.@set.modules.ELibrary = chkELibrary.Checked;
			if(!skip)
			{
				pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play,pub.sdr_forms.GetChkSound(chkELibrary.Checked,pub.set.av.sound.Select.Filename,pub.set.av.sound.Unselect.Filename));
			}
		}

		private void chkEOrder_CheckedChanged(object sender, System.EventArgs e)
		{
			pub.@set.modules.EOrder = chkEOrder.Checked;
			if(!skip)
			{
				pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play,pub.sdr_forms.GetChkSound(chkEOrder.Checked,pub.set.av.sound.Select.Filename,pub.set.av.sound.Unselect.Filename));
			}
		}

		private void chkExpress_CheckedChanged(object sender, System.EventArgs e)
		{
			pub.@set.modules.Express = chkExpress.Checked;
			if(!skip)
			{
				pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play,pub.sdr_forms.GetChkSound(chkExpress.Checked,pub.set.av.sound.Select.Filename,pub.set.av.sound.Unselect.Filename));
			}
		}

		private void chkImaging_CheckedChanged(object sender, System.EventArgs e)
		{
			pub.@set.modules.Imaging = chkImaging.Checked;
			if(!skip)
			{
				pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play,pub.sdr_forms.GetChkSound(chkImaging.Checked,pub.set.av.sound.Select.Filename,pub.set.av.sound.Unselect.Filename));
			}
		}

		private void chkML_CheckedChanged(object sender, System.EventArgs e)
		{
			// ML is the box labelled Multi-Location.
			pub.@set.modules.ML = chkML.Checked;
			if(!skip)
			{
				pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play,pub.sdr_forms.GetChkSound(chkML.Checked,pub.set.av.sound.Select.Filename,pub.set.av.sound.Unselect.Filename));
			}
		}

		private void chkPaperless_CheckedChanged(object sender, System.EventArgs e)
		{
			pub.@set.modules.Paperless = chkPaperless.Checked;
			if(!skip)
			{
				pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play,pub.sdr_forms.GetChkSound(chkPaperless.Checked,pub.set.av.sound.Select.Filename,pub.set.av.sound.Unselect.Filename));
			}
		}
        /// <summary>
        /// Writes to whichever company pub.co holds at this moment. btLogon_Click reapplies the box
        /// to the company chosen at login.
        /// </summary>
        private void chkSecurity_CheckedChanged(object sender, EventArgs e)
        {
            // Runs during Load only if a stored flag changes a box. Otherwise it runs when the
            // user clicks it.
            pub.co.UsePasswords = chkSecurity.Checked;
            if (!skip)
            {
                pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(chkSecurity.Checked, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));
            }
        }
		/// <summary>
		/// Start Up stores no setting; btLogon_Click reads the box directly.
		/// </summary>
		private void chkStartUp_CheckedChanged(object sender, System.EventArgs e)
		{
			// Only the sound depends on this box; the value is read later by btLogon_Click.
			if(!skip)
			{
				pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play,pub.sdr_forms.GetChkSound(chkStartUp.Checked,pub.set.av.sound.Select.Filename,pub.set.av.sound.Unselect.Filename));
			}
		}

		private void chkTireProgram_CheckedChanged(object sender, System.EventArgs e)
		{
			pub.@set.modules.TireProgram = chkTireProgram.Checked;
			if(!skip)
			{
				pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play,pub.sdr_forms.GetChkSound(chkTireProgram.Checked,pub.set.av.sound.Select.Filename,pub.set.av.sound.Unselect.Filename));
			}
		}

		private void cbCo_Enter(object sender, System.EventArgs e)
		{
			// Focus colour comes from the shared colour settings; Leave restores the Window system
			// colour.
			cbCo.BackColor = pub.set.av.colors.ControlFocus.color;
		}

		private void cbCo_Leave(object sender, System.EventArgs e)
		{
			cbCo.BackColor = Color.FromKnownColor(KnownColor.Window);
		}

		/// <summary>
		/// Login stays disabled until both a company and a program type are selected;
		/// cbProgType_SelectedIndexChanged applies the same rule.
		/// </summary>
		private void cbCo_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Both indices must differ from -1. For example, company 0 with program type -1 leaves
			// Login disabled.
			if(cbCo.SelectedIndex != -1 && cbProgType.SelectedIndex != -1)
			{
				btLogon.Enabled = true;
			}
			else
			{
				btLogon.Enabled = false;
			}
			if(!skip)
			{
				if(cbCo.SelectedIndex != -1)
				{
					// A real selection plays the combo-box sound under its own Play flag.
					pub.sdr_forms.PlaySound(pub.set.av.sound.ComboBox.Play,pub.set.av.sound.ComboBox.Filename);
				}
				else
				{
					// Clearing the selection plays the unselect sound, gated by the select sound's
					// Play flag.
					pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play,pub.set.av.sound.Unselect.Filename);
				}
			}
		}

		private void cbProgType_Enter(object sender, System.EventArgs e)
		{
			cbProgType.BackColor = pub.set.av.colors.ControlFocus.color;
		}

		private void cbProgType_Leave(object sender, System.EventArgs e)
		{
			cbProgType.BackColor = Color.FromKnownColor(KnownColor.Window);
		}

		/// <summary>
		/// Order is enable rule, then program flags, then sound. Because the flags are written even
		/// while skip is true, the index set in PopFields also rewrites Auto, Moto and Boat.
		/// </summary>
		private void cbProgType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(cbCo.SelectedIndex != -1 && cbProgType.SelectedIndex != -1)
			{
				btLogon.Enabled = true;
			}
			else
			{
				btLogon.Enabled = false;
			}
			// Indices follow the item order in PopProgramTypeCombo: 0 auto, 1 motorcycle, 2 boat.
			// Exactly one flag ends up true; -1 leaves all three as they were.
			switch(cbProgType.SelectedIndex)
			{
				case 0:
					pub.@set.modules.Auto = true;
					pub.@set.modules.Moto = false;
					pub.@set.modules.Boat = false;
					break;
				case 1:
					pub.@set.modules.Auto = false;
					pub.@set.modules.Moto = true;
					pub.@set.modules.Boat = false;
					break;
				case 2:
					pub.@set.modules.Auto = false;
					pub.@set.modules.Moto = false;
					pub.@set.modules.Boat = true;
					break;
			}
			if(!skip)
			{
				// Mirrors the company combo: combo sound for a selection, unselect sound for -1.
				if(cbProgType.SelectedIndex != -1)
				{
					pub.sdr_forms.PlaySound(pub.set.av.sound.ComboBox.Play,pub.set.av.sound.ComboBox.Filename);
				}
				else
				{
					pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play,pub.set.av.sound.Unselect.Filename);
				}
			}
		}

		/// <summary>
		/// Runs whether the dialog closes through Login, Exit, Esc or the title bar.
		/// </summary>
		private void fLoginOptions_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Forces a full collection and runs pending finalizers each time the dialog closes.
			System.GC.Collect();
			// Blocks until the finalizers queued by the collection above have run.
			System.GC.WaitForPendingFinalizers();	
		}

		private void fLoginOptions_Load(object sender, System.EventArgs e)
		{
            // Font is applied before any control is filled.
            pub.cMain.SetFont(this);
			skip = true;
			// Items must exist before PopFields sets cbProgType.SelectedIndex from ProgramType.
			// That value must be -1, 0, 1 or 2; anything else throws ArgumentOutOfRangeException.
			// A change also fires cbProgType_SelectedIndexChanged, which resets the Auto/Moto/Boat
			// flags to match.
			PopProgramTypeCombo();
			// Each assignment that changes a box runs its handler, which writes the same value
			// back to pub.set.modules.
			PopFields();
			// Fills cbCo from pub.arrCoAll. Any selection event it raises is silent because skip
			// is true.
			pub.cCo.PopCompanyCombo(cbCo,pub.arrCoAll);
			// In developer mode the box starts checked, which fires chkAdmin_CheckedChanged and
			// sets pub.login.Admin; otherwise the box is hidden and pub.login.Admin is left to
			// fLogin (or to SetProgramType when the company uses no passwords).
			chkAdmin.Checked = pub.dev;
			// Guarantees at least one entry, so a company can always be selected.
			if(cbCo.Items.Count == 0)
			{
				// This fallback text is what btLogon_Click then looks up by name if it is chosen.
				cbCo.Items.Add("melrator Software");
			}
			// The first company is preselected only in developer mode. Login enables only if
			// PopFields also selected a program type.
			if(pub.dev)
			{
				// Fires cbCo_SelectedIndexChanged silently. Login becomes enabled here only if
				// cbProgType already holds an index.
				cbCo.SelectedIndex = 0;
			}

			SetToolTips();
			// From here on, every handler plays its sound.
			skip = false;
		}

		private void llHelp_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
            pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
		}

		/// <summary>
		/// Copies pub.set.modules into the controls. It runs only from Load, while skip is true, so
		/// the handlers it triggers stay silent.
		/// </summary>
		private void PopFields()
		{
			// Setting Text runs tbUsers_TextChanged, which parses the text and stores it back in
			// users.
			tbUsers.Text = pub.set.modules.users.ToString();
			// With ProgramType -1 nothing is selected, so Login stays disabled until the user
			// picks a type.
			cbProgType.SelectedIndex = pub.set.modules.ProgramType;
			chkDemo.Checked = pub.set.modules.Demo;
			chkExpress.Checked = pub.set.modules.Express;
			chkTireProgram.Checked = pub.set.modules.TireProgram;
			chkELibrary.Checked = pub.set.modules.ELibrary;
			chkCRM.Checked = pub.set.modules.CRM;
			chkEOrder.Checked = pub.set.modules.EOrder;
			chkAccounting.Checked = pub.set.modules.Accounting;
			chkML.Checked = pub.set.modules.ML;
			chkPaperless.Checked = pub.set.modules.Paperless;
			chkImaging.Checked = pub.set.modules.Imaging;
			chkEInspect.Checked = pub.set.modules.EInspect;
			chkBackup.Checked = pub.set.modules.OffsiteBackup;
            chkMsg.Checked = pub.set.modules.Msg;
            chkWebClient.Checked = pub.set.modules.WebClient;
		}

		/// <summary>
		/// The item order fixes the meaning of each index used in cbProgType_SelectedIndexChanged.
		/// </summary>
		private void PopProgramTypeCombo()
		{
			// Clearing first keeps the three items at indices 0, 1 and 2 even if the list already
			// held entries.
			cbProgType.Items.Clear();
			cbProgType.Items.Add(Resources.prodKeyAuto);
			cbProgType.Items.Add(Resources.prodKeyMoto);
			cbProgType.Items.Add(Resources.prodKeyBoat);
		}

		/// <summary>
		/// Does nothing when ShowToolTips is off, leaving the shared tooltip object untouched.
		/// </summary>
		private void SetToolTips()
		{
			// RemoveAll clears every tip on the shared pub.set.tt before this form's tips are
			// added.
			if(pub.set.opt.ShowToolTips)
			{
				pub.set.tt.RemoveAll();
				// Only the company combo, the two buttons and the Help link get tips; no option
				// box in gbOptions does.
				pub.set.tt.SetToolTip(cbCo,ResourcesTT.ttLogonOptionsCo);
				pub.set.tt.SetToolTip(btLogon,ResourcesTT.ttLogonOptionsLogon);
				pub.set.tt.SetToolTip(btExit,ResourcesTT.ttLogonOptionsExit);
				pub.set.tt.SetToolTip(llHelp,ResourcesTT.ttHelp);
			}
		}

		private void tbUsers_Enter(object sender, System.EventArgs e)
		{
			// Same focus colouring as the two combos.
			tbUsers.BackColor = pub.set.av.colors.ControlFocus.color;
		}

		private void tbUsers_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Every key press in the users box is passed on with its event arguments before the
			// text changes.
			pub.sdr_forms.BeepOnInvalidNumber(e);
		}

		private void tbUsers_Leave(object sender, System.EventArgs e)
		{
			tbUsers.BackColor = Color.FromKnownColor(KnownColor.Window);
		}

		/// <summary>
		/// Runs on every keystroke. MaxLength is 2, so the text is at most two characters, e.g.
		/// "12".
		/// </summary>
		private void tbUsers_TextChanged(object sender, System.EventArgs e)
		{
			// Typing "1" then "2" calls this twice, with "1" and then "12", and each parsed result
			// overwrites users.
			pub.set.modules.users = pub.sr.GetNumericValueInt(tbUsers.Text);
		}
        private void chkWebClient_CheckedChanged(object sender, EventArgs e)
        {
            // Same write-then-sound pattern as the other module boxes.
            pub.set.modules.WebClient = chkWebClient.Checked;
            if (!skip)
            {
                pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(chkWebClient.Checked, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));
            }
        }

		protected override void Dispose(bool disposing)
		{
			// Releases the designer's component container when one was created; the controls
			// themselves go with the base form.
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Designer layout. Besides placing controls, it wires every event handler, sets the OK and
		/// Cancel dialog results, disables Login and hides the three Not Used boxes.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fLoginOptions));
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.btExit = new System.Windows.Forms.Button();
			this.pnlLogonOptions = new System.Windows.Forms.Panel();
			this.gbCo = new System.Windows.Forms.GroupBox();
			this.cbCo = new System.Windows.Forms.ComboBox();
			this.gbOptions = new System.Windows.Forms.GroupBox();
			this.chkNotUsed1 = new System.Windows.Forms.CheckBox();
			this.chkNotUsed2 = new System.Windows.Forms.CheckBox();
			this.chkNotUsed3 = new System.Windows.Forms.CheckBox();
			this.chkWebClient = new System.Windows.Forms.CheckBox();
			this.chkMsg = new System.Windows.Forms.CheckBox();
			this.chkSecurity = new System.Windows.Forms.CheckBox();
			this.lblUsers = new System.Windows.Forms.Label();
			this.cbProgType = new System.Windows.Forms.ComboBox();
			this.lblProgType = new System.Windows.Forms.Label();
			this.tbUsers = new System.Windows.Forms.TextBox();
			this.chkEInspect = new System.Windows.Forms.CheckBox();
			this.chkBackup = new System.Windows.Forms.CheckBox();
			this.chkExpress = new System.Windows.Forms.CheckBox();
			this.chkDemo = new System.Windows.Forms.CheckBox();
			this.chkPaperless = new System.Windows.Forms.CheckBox();
			this.chkImaging = new System.Windows.Forms.CheckBox();
			this.chkML = new System.Windows.Forms.CheckBox();
			this.chkEOrder = new System.Windows.Forms.CheckBox();
			this.chkAccounting = new System.Windows.Forms.CheckBox();
			this.chkCRM = new System.Windows.Forms.CheckBox();
			this.chkELibrary = new System.Windows.Forms.CheckBox();
			this.chkTireProgram = new System.Windows.Forms.CheckBox();
			this.chkStartUp = new System.Windows.Forms.CheckBox();
			this.chkAdmin = new System.Windows.Forms.CheckBox();
			this.btLogon = new System.Windows.Forms.Button();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.pnlBottom.SuspendLayout();
			this.pnlLogonOptions.SuspendLayout();
			this.gbCo.SuspendLayout();
			this.gbOptions.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlBottom
			// 
			this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlBottom.Controls.Add(this.llHelp);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Location = new System.Drawing.Point(0, 332);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new System.Drawing.Size(590, 25);
			this.pnlBottom.TabIndex = 3;
			// 
			// llHelp
			// 
			this.llHelp.BackColor = System.Drawing.Color.Transparent;
			this.llHelp.Dock = System.Windows.Forms.DockStyle.Right;
			this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llHelp.Image = ((System.Drawing.Image)(resources.GetObject("llHelp.Image")));
			this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llHelp.Location = new System.Drawing.Point(538, 0);
			this.llHelp.Name = "llHelp";
			this.llHelp.Size = new System.Drawing.Size(50, 23);
			this.llHelp.TabIndex = 0;
			this.llHelp.TabStop = true;
			this.llHelp.Text = "Help";
			this.llHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
			// 
			// pnlTop
			// 
			this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(590, 25);
			this.pnlTop.TabIndex = 2;
			// 
			// btExit
			// 
			this.btExit.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btExit.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btExit.Location = new System.Drawing.Point(5, 70);
			this.btExit.Name = "btExit";
			this.btExit.Size = new System.Drawing.Size(80, 40);
			this.btExit.TabIndex = 1;
			this.btExit.Text = "E&xit";
			// 
			// pnlLogonOptions
			// 
			this.pnlLogonOptions.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlLogonOptions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlLogonOptions.Controls.Add(this.gbCo);
			this.pnlLogonOptions.Controls.Add(this.gbOptions);
			this.pnlLogonOptions.Location = new System.Drawing.Point(0, 25);
			this.pnlLogonOptions.Name = "pnlLogonOptions";
			this.pnlLogonOptions.Size = new System.Drawing.Size(500, 307);
			this.pnlLogonOptions.TabIndex = 0;
			// 
			// gbCo
			// 
			this.gbCo.Controls.Add(this.cbCo);
			this.gbCo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbCo.ForeColor = System.Drawing.Color.Maroon;
			this.gbCo.Location = new System.Drawing.Point(10, 10);
			this.gbCo.Name = "gbCo";
			this.gbCo.Size = new System.Drawing.Size(480, 70);
			this.gbCo.TabIndex = 0;
			this.gbCo.TabStop = false;
			this.gbCo.Text = "Company";
			// 
			// cbCo
			// 
			this.cbCo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbCo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbCo.ForeColor = System.Drawing.Color.Blue;
			this.cbCo.FormattingEnabled = true;
			this.cbCo.Location = new System.Drawing.Point(10, 26);
			this.cbCo.Name = "cbCo";
			this.cbCo.Size = new System.Drawing.Size(460, 28);
			this.cbCo.TabIndex = 0;
			this.cbCo.SelectedIndexChanged += new System.EventHandler(this.cbCo_SelectedIndexChanged);
			this.cbCo.Enter += new System.EventHandler(this.cbCo_Enter);
			this.cbCo.Leave += new System.EventHandler(this.cbCo_Leave);
			// 
			// gbOptions
			// 
			this.gbOptions.Controls.Add(this.chkNotUsed1);
			this.gbOptions.Controls.Add(this.chkNotUsed2);
			this.gbOptions.Controls.Add(this.chkNotUsed3);
			this.gbOptions.Controls.Add(this.chkWebClient);
			this.gbOptions.Controls.Add(this.chkMsg);
			this.gbOptions.Controls.Add(this.chkSecurity);
			this.gbOptions.Controls.Add(this.lblUsers);
			this.gbOptions.Controls.Add(this.cbProgType);
			this.gbOptions.Controls.Add(this.lblProgType);
			this.gbOptions.Controls.Add(this.tbUsers);
			this.gbOptions.Controls.Add(this.chkEInspect);
			this.gbOptions.Controls.Add(this.chkBackup);
			this.gbOptions.Controls.Add(this.chkExpress);
			this.gbOptions.Controls.Add(this.chkDemo);
			this.gbOptions.Controls.Add(this.chkPaperless);
			this.gbOptions.Controls.Add(this.chkImaging);
			this.gbOptions.Controls.Add(this.chkML);
			this.gbOptions.Controls.Add(this.chkEOrder);
			this.gbOptions.Controls.Add(this.chkAccounting);
			this.gbOptions.Controls.Add(this.chkCRM);
			this.gbOptions.Controls.Add(this.chkELibrary);
			this.gbOptions.Controls.Add(this.chkTireProgram);
			this.gbOptions.Controls.Add(this.chkStartUp);
			this.gbOptions.Controls.Add(this.chkAdmin);
			this.gbOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbOptions.ForeColor = System.Drawing.Color.Blue;
			this.gbOptions.Location = new System.Drawing.Point(10, 90);
			this.gbOptions.Name = "gbOptions";
			this.gbOptions.Size = new System.Drawing.Size(480, 200);
			this.gbOptions.TabIndex = 1;
			this.gbOptions.TabStop = false;
			this.gbOptions.Text = "Options";
			// 
			// chkNotUsed1
			// 
			this.chkNotUsed1.AutoSize = true;
			this.chkNotUsed1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkNotUsed1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkNotUsed1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkNotUsed1.Location = new System.Drawing.Point(358, 175);
			this.chkNotUsed1.Name = "chkNotUsed1";
			this.chkNotUsed1.Size = new System.Drawing.Size(84, 20);
			this.chkNotUsed1.TabIndex = 23;
			this.chkNotUsed1.TabStop = false;
			this.chkNotUsed1.Text = "Not Used";
			this.chkNotUsed1.Visible = false;
			// 
			// chkNotUsed2
			// 
			this.chkNotUsed2.AutoSize = true;
			this.chkNotUsed2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkNotUsed2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkNotUsed2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkNotUsed2.Location = new System.Drawing.Point(358, 155);
			this.chkNotUsed2.Name = "chkNotUsed2";
			this.chkNotUsed2.Size = new System.Drawing.Size(84, 20);
			this.chkNotUsed2.TabIndex = 22;
			this.chkNotUsed2.TabStop = false;
			this.chkNotUsed2.Text = "Not Used";
			this.chkNotUsed2.Visible = false;
			// 
			// chkNotUsed3
			// 
			this.chkNotUsed3.AutoSize = true;
			this.chkNotUsed3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkNotUsed3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkNotUsed3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkNotUsed3.Location = new System.Drawing.Point(358, 135);
			this.chkNotUsed3.Name = "chkNotUsed3";
			this.chkNotUsed3.Size = new System.Drawing.Size(84, 20);
			this.chkNotUsed3.TabIndex = 21;
			this.chkNotUsed3.TabStop = false;
			this.chkNotUsed3.Text = "Not Used";
			this.chkNotUsed3.Visible = false;
			// 
			// chkWebClient
			// 
			this.chkWebClient.AutoSize = true;
			this.chkWebClient.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkWebClient.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkWebClient.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkWebClient.Location = new System.Drawing.Point(350, 115);
			this.chkWebClient.Name = "chkWebClient";
			this.chkWebClient.Size = new System.Drawing.Size(92, 20);
			this.chkWebClient.TabIndex = 20;
			this.chkWebClient.TabStop = false;
			this.chkWebClient.Text = "Web Client";
			this.chkWebClient.CheckedChanged += new System.EventHandler(this.chkWebClient_CheckedChanged);
			// 
			// chkMsg
			// 
			this.chkMsg.AutoSize = true;
			this.chkMsg.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkMsg.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkMsg.Location = new System.Drawing.Point(357, 95);
			this.chkMsg.Name = "chkMsg";
			this.chkMsg.Size = new System.Drawing.Size(85, 20);
			this.chkMsg.TabIndex = 19;
			this.chkMsg.TabStop = false;
			this.chkMsg.Text = "MELRATOR Msg";
			// 
			// chkSecurity
			// 
			this.chkSecurity.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkSecurity.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkSecurity.Location = new System.Drawing.Point(23, 139);
			this.chkSecurity.Name = "chkSecurity";
			this.chkSecurity.Size = new System.Drawing.Size(75, 20);
			this.chkSecurity.TabIndex = 7;
			this.chkSecurity.TabStop = false;
			this.chkSecurity.Text = "Security";
			this.chkSecurity.CheckedChanged += new System.EventHandler(this.chkSecurity_CheckedChanged);
			// 
			// lblUsers
			// 
			this.lblUsers.ForeColor = System.Drawing.Color.DarkRed;
			this.lblUsers.Location = new System.Drawing.Point(34, 30);
			this.lblUsers.Name = "lblUsers";
			this.lblUsers.Size = new System.Drawing.Size(46, 16);
			this.lblUsers.TabIndex = 0;
			this.lblUsers.Text = "Users";
			this.lblUsers.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cbProgType
			// 
			this.cbProgType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbProgType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbProgType.ForeColor = System.Drawing.Color.Blue;
			this.cbProgType.FormattingEnabled = true;
			this.cbProgType.Location = new System.Drawing.Point(18, 79);
			this.cbProgType.Name = "cbProgType";
			this.cbProgType.Size = new System.Drawing.Size(136, 24);
			this.cbProgType.TabIndex = 3;
			this.cbProgType.SelectedIndexChanged += new System.EventHandler(this.cbProgType_SelectedIndexChanged);
			this.cbProgType.Enter += new System.EventHandler(this.cbProgType_Enter);
			this.cbProgType.Leave += new System.EventHandler(this.cbProgType_Leave);
			// 
			// lblProgType
			// 
			this.lblProgType.AutoSize = true;
			this.lblProgType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblProgType.ForeColor = System.Drawing.Color.DarkRed;
			this.lblProgType.Location = new System.Drawing.Point(17, 60);
			this.lblProgType.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
			this.lblProgType.Name = "lblProgType";
			this.lblProgType.Size = new System.Drawing.Size(95, 16);
			this.lblProgType.TabIndex = 2;
			this.lblProgType.Text = "Program Type";
			// 
			// tbUsers
			// 
			this.tbUsers.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbUsers.ForeColor = System.Drawing.Color.Blue;
			this.tbUsers.Location = new System.Drawing.Point(86, 27);
			this.tbUsers.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
			this.tbUsers.MaxLength = 2;
			this.tbUsers.Name = "tbUsers";
			this.tbUsers.Size = new System.Drawing.Size(68, 22);
			this.tbUsers.TabIndex = 1;
			this.tbUsers.TabStop = false;
			this.tbUsers.Text = "1";
			this.tbUsers.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbUsers.TextChanged += new System.EventHandler(this.tbUsers_TextChanged);
			this.tbUsers.Enter += new System.EventHandler(this.tbUsers_Enter);
			this.tbUsers.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbUsers_KeyDown);
			this.tbUsers.Leave += new System.EventHandler(this.tbUsers_Leave);
			// 
			// chkEInspect
			// 
			this.chkEInspect.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkEInspect.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkEInspect.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkEInspect.Location = new System.Drawing.Point(334, 55);
			this.chkEInspect.Name = "chkEInspect";
			this.chkEInspect.Size = new System.Drawing.Size(108, 20);
			this.chkEInspect.TabIndex = 17;
			this.chkEInspect.TabStop = false;
			this.chkEInspect.Text = "E-Inspections";
			this.chkEInspect.CheckedChanged += new System.EventHandler(this.chkEInspect_CheckedChanged);
			// 
			// chkBackup
			// 
			this.chkBackup.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkBackup.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkBackup.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkBackup.Location = new System.Drawing.Point(329, 75);
			this.chkBackup.Name = "chkBackup";
			this.chkBackup.Size = new System.Drawing.Size(113, 20);
			this.chkBackup.TabIndex = 18;
			this.chkBackup.TabStop = false;
			this.chkBackup.Text = "Offsite Backup";
			this.chkBackup.CheckedChanged += new System.EventHandler(this.chkBackup_CheckedChanged);
			// 
			// chkExpress
			// 
			this.chkExpress.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkExpress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkExpress.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkExpress.Location = new System.Drawing.Point(210, 45);
			this.chkExpress.Name = "chkExpress";
			this.chkExpress.Size = new System.Drawing.Size(76, 20);
			this.chkExpress.TabIndex = 8;
			this.chkExpress.TabStop = false;
			this.chkExpress.Text = "Express";
			this.chkExpress.CheckedChanged += new System.EventHandler(this.chkExpress_CheckedChanged);
			// 
			// chkDemo
			// 
			this.chkDemo.AutoSize = true;
			this.chkDemo.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkDemo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkDemo.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkDemo.Location = new System.Drawing.Point(222, 25);
			this.chkDemo.Name = "chkDemo";
			this.chkDemo.Size = new System.Drawing.Size(64, 20);
			this.chkDemo.TabIndex = 5;
			this.chkDemo.TabStop = false;
			this.chkDemo.Text = "Demo";
			this.chkDemo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkDemo.CheckedChanged += new System.EventHandler(this.chkDemo_CheckedChanged);
			// 
			// chkPaperless
			// 
			this.chkPaperless.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkPaperless.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkPaperless.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkPaperless.Location = new System.Drawing.Point(353, 15);
			this.chkPaperless.Name = "chkPaperless";
			this.chkPaperless.Size = new System.Drawing.Size(89, 20);
			this.chkPaperless.TabIndex = 15;
			this.chkPaperless.TabStop = false;
			this.chkPaperless.Text = "Paperless";
			this.chkPaperless.CheckedChanged += new System.EventHandler(this.chkPaperless_CheckedChanged);
			// 
			// chkImaging
			// 
			this.chkImaging.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkImaging.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkImaging.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkImaging.Location = new System.Drawing.Point(367, 35);
			this.chkImaging.Name = "chkImaging";
			this.chkImaging.Size = new System.Drawing.Size(75, 20);
			this.chkImaging.TabIndex = 16;
			this.chkImaging.TabStop = false;
			this.chkImaging.Text = "Imaging";
			this.chkImaging.CheckedChanged += new System.EventHandler(this.chkImaging_CheckedChanged);
			// 
			// chkML
			// 
			this.chkML.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkML.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkML.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkML.Location = new System.Drawing.Point(177, 165);
			this.chkML.Name = "chkML";
			this.chkML.Size = new System.Drawing.Size(109, 20);
			this.chkML.TabIndex = 14;
			this.chkML.TabStop = false;
			this.chkML.Text = "Multi-Location";
			this.chkML.CheckedChanged += new System.EventHandler(this.chkML_CheckedChanged);
			// 
			// chkEOrder
			// 
			this.chkEOrder.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkEOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkEOrder.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkEOrder.Location = new System.Drawing.Point(212, 125);
			this.chkEOrder.Name = "chkEOrder";
			this.chkEOrder.Size = new System.Drawing.Size(74, 20);
			this.chkEOrder.TabIndex = 12;
			this.chkEOrder.TabStop = false;
			this.chkEOrder.Text = "E-Order";
			this.chkEOrder.CheckedChanged += new System.EventHandler(this.chkEOrder_CheckedChanged);
			// 
			// chkAccounting
			// 
			this.chkAccounting.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkAccounting.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkAccounting.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkAccounting.Location = new System.Drawing.Point(193, 145);
			this.chkAccounting.Name = "chkAccounting";
			this.chkAccounting.Size = new System.Drawing.Size(93, 20);
			this.chkAccounting.TabIndex = 13;
			this.chkAccounting.TabStop = false;
			this.chkAccounting.Text = "Accounting";
			this.chkAccounting.CheckedChanged += new System.EventHandler(this.chkAccounting_CheckedChanged);
			// 
			// chkCRM
			// 
			this.chkCRM.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkCRM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkCRM.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkCRM.Location = new System.Drawing.Point(229, 105);
			this.chkCRM.Name = "chkCRM";
			this.chkCRM.Size = new System.Drawing.Size(57, 20);
			this.chkCRM.TabIndex = 11;
			this.chkCRM.TabStop = false;
			this.chkCRM.Text = "CRM";
			this.chkCRM.CheckedChanged += new System.EventHandler(this.chkCRM_CheckedChanged);
			// 
			// chkELibrary
			// 
			this.chkELibrary.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkELibrary.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkELibrary.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkELibrary.Location = new System.Drawing.Point(205, 85);
			this.chkELibrary.Name = "chkELibrary";
			this.chkELibrary.Size = new System.Drawing.Size(81, 20);
			this.chkELibrary.TabIndex = 10;
			this.chkELibrary.TabStop = false;
			this.chkELibrary.Text = "E-Library";
			this.chkELibrary.CheckedChanged += new System.EventHandler(this.chkELibrary_CheckedChanged);
			// 
			// chkTireProgram
			// 
			this.chkTireProgram.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkTireProgram.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkTireProgram.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkTireProgram.Location = new System.Drawing.Point(180, 65);
			this.chkTireProgram.Name = "chkTireProgram";
			this.chkTireProgram.Size = new System.Drawing.Size(106, 20);
			this.chkTireProgram.TabIndex = 9;
			this.chkTireProgram.TabStop = false;
			this.chkTireProgram.Text = "Tire Program";
			this.chkTireProgram.CheckedChanged += new System.EventHandler(this.chkTireProgram_CheckedChanged);
			// 
			// chkStartUp
			// 
			this.chkStartUp.AutoSize = true;
			this.chkStartUp.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkStartUp.Location = new System.Drawing.Point(23, 165);
			this.chkStartUp.Name = "chkStartUp";
			this.chkStartUp.Size = new System.Drawing.Size(75, 20);
			this.chkStartUp.TabIndex = 6;
			this.chkStartUp.Text = "Start Up";
			this.chkStartUp.UseVisualStyleBackColor = true;
			this.chkStartUp.CheckedChanged += new System.EventHandler(this.chkStartUp_CheckedChanged);
			// 
			// chkAdmin
			// 
			this.chkAdmin.AutoSize = true;
			this.chkAdmin.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkAdmin.Location = new System.Drawing.Point(23, 115);
			this.chkAdmin.Name = "chkAdmin";
			this.chkAdmin.Size = new System.Drawing.Size(65, 20);
			this.chkAdmin.TabIndex = 4;
			this.chkAdmin.Text = "Admin";
			this.chkAdmin.UseVisualStyleBackColor = true;
			this.chkAdmin.CheckedChanged += new System.EventHandler(this.chkAdmin_CheckedChanged);
			// 
			// btLogon
			// 
			this.btLogon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btLogon.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btLogon.Enabled = false;
			this.btLogon.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btLogon.ForeColor = System.Drawing.Color.Blue;
			this.btLogon.Image = ((System.Drawing.Image)(resources.GetObject("btLogon.Image")));
			this.btLogon.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btLogon.Location = new System.Drawing.Point(5, 5);
			this.btLogon.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.btLogon.Name = "btLogon";
			this.btLogon.Size = new System.Drawing.Size(80, 60);
			this.btLogon.TabIndex = 0;
			this.btLogon.Text = "&Login";
			this.btLogon.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btLogon.Click += new System.EventHandler(this.btLogon_Click);
			// 
			// pnlRight
			// 
			this.pnlRight.Controls.Add(this.btLogon);
			this.pnlRight.Controls.Add(this.btExit);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Location = new System.Drawing.Point(500, 25);
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.Size = new System.Drawing.Size(90, 307);
			this.pnlRight.TabIndex = 1;
			// 
			// fLoginOptions
			// 
			this.AcceptButton = this.btLogon;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btExit;
			this.ClientSize = new System.Drawing.Size(590, 357);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlLogonOptions);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlTop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fLoginOptions";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Login Options";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fLoginOptions_FormClosing);
			this.Load += new System.EventHandler(this.fLoginOptions_Load);
			this.pnlBottom.ResumeLayout(false);
			this.pnlLogonOptions.ResumeLayout(false);
			this.gbCo.ResumeLayout(false);
			this.gbOptions.ResumeLayout(false);
			this.gbOptions.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
