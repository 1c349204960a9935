/*
 * Shows a signup pitch that the caller passes in (an intro, an outro and up to five bullets) and
 * lets the user edit an email and a VIN prefilled from the passed customer and vehicle. The
 * TextChanged handlers write each edit straight back into cust and veh, so no separate save step
 * exists. The Load handler fills the form after the constructor has stored the three objects. The
 * signup button stays disabled until the agreement box is checked. A click then checks for blank
 * fields, sets an OK result, hands cust and veh to the shared pub fields, and closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace rw5 {
	public class fMyCarFaxSignup : System.Windows.Forms.Form {
		private System.Windows.Forms.GroupBox gbMain;
		private System.Windows.Forms.Button btSignup;
		private System.Windows.Forms.Label lblOutro;
		private System.Windows.Forms.Label lblIntro;
		private System.Windows.Forms.Panel pnlMiscPart;
		private PictureBox pbCarfax;
		/// <summary>
		/// These defaults are replaced by the constructor's arguments right after
		/// InitializeComponent runs.
		/// </summary>
		private jalrivo.dll.cCarFax.MyCarFaxPitch pitch = new jalrivo.dll.cCarFax.MyCarFaxPitch();
		private rw.dll.cCust.Customer cust = new rw.dll.cCust.Customer();
		private rw.dll.cVehicle.Vehicle veh = new rw.dll.cVehicle.Vehicle();
		private CheckBox chkAgree;
		private Label lblAgree;
		private Label lblBullet5;
		private Label lblBullet4;
		private Label lblBullet3;
		private Label lblBullet2;
		private Label lblBullet1;
		private TextBox tbEmail;
		private TextBox tbVIN;
		private Label label1;
		private Label lblVin;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// A null Pitch, Cust or Veh is not caught here; it fails later in PopFields during Load,
		/// when the form first reads pitch.intro or cust.Email.
		/// </summary>
		public fMyCarFaxSignup(jalrivo.dll.cCarFax.MyCarFaxPitch Pitch, rw.dll.cCust.Customer Cust, rw.dll.cVehicle.Vehicle Veh) {
			InitializeComponent();
			pitch = Pitch;
			cust = Cust;
			veh = Veh;
		}

		/// <summary>
		/// When the check fails, the form stays open and DialogResult keeps its unset value.
		/// </summary>
		private void btSignup_Click(object sender, System.EventArgs e) {
			if (CheckValidData()) {
				DialogResult = System.Windows.Forms.DialogResult.OK;
				// cust and veh already hold the typed email and VIN, because the TextChanged
				// handlers write them on every edit.
				pub.cust = cust;
				pub.veh = veh;
				Close();
			}
		}

		private void fMyCarFaxSignup_FormClosing(object sender, FormClosingEventArgs e) {
			// Forces a full collection and waits for finalizers on every close, whichever way the
			// form was closed.
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		/// <summary>
		/// Runs after the constructor has set pitch, cust and veh, so the fields show the passed-in
		/// data.
		/// </summary>
		private void fMyCarFaxSignup_Load(object sender, System.EventArgs e) {
			// Runs before PopFields, so the label heights are set while the labels still hold the
			// designer placeholder text rather than the pitch text.
			pub.sdr_forms.SetLabelHeights(this);
			PopFields();
		}

		/// <summary>
		/// Only checks that each field is not blank after trimming. Email is checked first, and
		/// focus goes to the first empty field.
		/// </summary>
		private bool CheckValidData() {
			// A value of only spaces counts as blank. The untrimmed text is still what TextChanged
			// stored in cust.Email.
			if (tbEmail.Text.Trim().Length == 0) {
				pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.myCarFaxEmailReq, rw.dll.Properties.Resources.myCarFaxCap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
				this.tbEmail.Focus();
				return false;
			}
			else if (tbVIN.Text.Trim().Length == 0) {
				pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.myCarFaxVINReq, rw.dll.Properties.Resources.myCarFaxCap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
				this.tbVIN.Focus();
				return false;
			}

			return true;
		}

		private void PopFields() {
			//Populate text fields
			this.tbEmail.Text = cust.Email;
			// Setting Text raises TextChanged, so the prefilled values are written straight back
			// into cust and veh.
			this.tbVIN.Text = veh.talviTia.VIN;

			lblIntro.Text = pitch.intro;
			lblOutro.Text = pitch.outro;
			// A null bullets array leaves the designer placeholder text and the full height.
			if (pitch.bullets != null) {
				// Only the first five bullets are shown; any further entries fall through the
				// switch.
				for (int i = 0; i <= pitch.bullets.Length-1; i++) {
					switch (i) {
						case 0: lblBullet1.Text = pitch.bullets[i];
							break;
						case 1: lblBullet2.Text = pitch.bullets[i];
							break;
						case 2: lblBullet3.Text = pitch.bullets[i];
							break;
						case 3: lblBullet4.Text = pitch.bullets[i];
							break;
						case 4: lblBullet5.Text = pitch.bullets[i];
							break;
					}
				}

				//Shrink form if less than 5 bullets
				if (pitch.bullets.Length <= 4) {
					//shrink gbMain & form & move bottom items
					this.lblBullet5.Visible = false;
					// Bullet labels sit 45 px apart, so each unused slot moves the outro,
					// agreement row and button up 45 and shrinks the group box and form by 45. The
					// checks add up: two bullets run three blocks, 135 px.
					this.gbMain.Height -= 45;
					this.btSignup.Top -= 45;
					this.chkAgree.Top -= 45;
					this.lblAgree.Top -= 45;
					this.lblOutro.Top -= 45;
					this.Height -= 45;
				}
				// The thresholds add up: three bullets pass both this check and the one above,
				// which hides bullets 5 and 4 and moves everything up by 90 px.
				if (pitch.bullets.Length <= 3) {
					this.lblBullet4.Visible = false;
					this.gbMain.Height -= 45;
					this.btSignup.Top -= 45;
					this.chkAgree.Top -= 45;
					this.lblAgree.Top -= 45;
					this.lblOutro.Top -= 45;
					this.Height -= 45;
				}
				if (pitch.bullets.Length <= 2) {
					this.lblBullet3.Visible = false;
					this.gbMain.Height -= 45;
					this.btSignup.Top -= 45;
					this.chkAgree.Top -= 45;
					this.lblAgree.Top -= 45;
					this.lblOutro.Top -= 45;
					this.Height -= 45;
				}
				// lblBullet1 is never hidden. An empty bullets array passes all four checks,
				// leaving only lblBullet1, which still shows the text "Bullet1".
				if (pitch.bullets.Length <= 1) {
					this.lblBullet2.Visible = false;
					this.gbMain.Height -= 45;
					this.btSignup.Top -= 45;
					this.chkAgree.Top -= 45;
					this.lblAgree.Top -= 45;
					this.lblOutro.Top -= 45;
					this.Height -= 45;
				}
			}//if
		}

		private void tbEmail_Enter(object sender, System.EventArgs e) {
			pub.rw.EnterTextBox(tbEmail, pub.set.av.colors.ControlFocus.color);
		}

		private void tbEmail_Leave(object sender, System.EventArgs e) {
			pub.rw.LeaveTextBox(tbEmail);
		}

		private void tbEmail_TextChanged(object sender, System.EventArgs e) {
			cust.Email = tbEmail.Text;
		}

		private void tbVIN_Enter(object sender, System.EventArgs e) {
			pub.rw.EnterTextBox(tbVIN, pub.set.av.colors.ControlFocus.color);
		}

		private void tbVIN_Leave(object sender, System.EventArgs e) {
			pub.rw.LeaveTextBox(tbVIN);
		}

		private void tbVIN_TextChanged(object sender, System.EventArgs e) {
			// The designer caps typed VINs at 17 characters and upper-cases them, so that is the
			// form veh receives as the user types.
			veh.talviTia.VIN = tbVIN.Text;
		}

		private void chkAgree_CheckedChanged(object sender, System.EventArgs e) {
			// The button starts disabled, so signing up is possible only while the box is checked.
			btSignup.Enabled = chkAgree.Checked;
		}

		protected override void Dispose(bool disposing) {
			if (disposing) {
				// InitializeComponent never creates a container, so components stays null and this
				// check keeps Dispose from throwing.
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// These positions are the baseline that PopFields moves. Bullets sit at y 80, 125, 170,
		/// 215 and 260, which is a 45 px step. If that spacing changes, the 45 px shifts in
		/// PopFields must change with it.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fMyCarFaxSignup));
			this.gbMain = new System.Windows.Forms.GroupBox();
			this.chkAgree = new System.Windows.Forms.CheckBox();
			this.lblAgree = new System.Windows.Forms.Label();
			this.lblBullet5 = new System.Windows.Forms.Label();
			this.lblBullet4 = new System.Windows.Forms.Label();
			this.lblBullet3 = new System.Windows.Forms.Label();
			this.lblBullet2 = new System.Windows.Forms.Label();
			this.lblBullet1 = new System.Windows.Forms.Label();
			this.btSignup = new System.Windows.Forms.Button();
			this.lblOutro = new System.Windows.Forms.Label();
			this.lblIntro = new System.Windows.Forms.Label();
			this.pnlMiscPart = new System.Windows.Forms.Panel();
			this.tbVIN = new System.Windows.Forms.TextBox();
			this.tbEmail = new System.Windows.Forms.TextBox();
			this.pbCarfax = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			this.lblVin = new System.Windows.Forms.Label();
			this.gbMain.SuspendLayout();
			this.pnlMiscPart.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbCarfax)).BeginInit();
			this.SuspendLayout();
			// 
			// gbMain
			// 
			this.gbMain.Controls.Add(this.chkAgree);
			this.gbMain.Controls.Add(this.lblAgree);
			this.gbMain.Controls.Add(this.lblBullet5);
			this.gbMain.Controls.Add(this.lblBullet4);
			this.gbMain.Controls.Add(this.lblBullet3);
			this.gbMain.Controls.Add(this.lblBullet2);
			this.gbMain.Controls.Add(this.lblBullet1);
			this.gbMain.Controls.Add(this.btSignup);
			this.gbMain.Controls.Add(this.lblOutro);
			this.gbMain.Controls.Add(this.lblIntro);
			this.gbMain.Location = new System.Drawing.Point(10, 65);
			this.gbMain.Name = "gbMain";
			this.gbMain.Size = new System.Drawing.Size(640, 445);
			this.gbMain.TabIndex = 0;
			this.gbMain.TabStop = false;
			// 
			// chkAgree
			// 
			this.chkAgree.AutoSize = true;
			this.chkAgree.Location = new System.Drawing.Point(278, 377);
			this.chkAgree.Name = "chkAgree";
			this.chkAgree.Size = new System.Drawing.Size(15, 14);
			this.chkAgree.TabIndex = 0;
			this.chkAgree.UseVisualStyleBackColor = true;
			this.chkAgree.CheckedChanged += new System.EventHandler(this.chkAgree_CheckedChanged);
			// 
			// lblAgree
			// 
			this.lblAgree.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAgree.Location = new System.Drawing.Point(296, 375);
			this.lblAgree.Name = "lblAgree";
			this.lblAgree.Size = new System.Drawing.Size(298, 55);
			this.lblAgree.TabIndex = 1;
			this.lblAgree.Text = "By creating the “myCARFAX Account” on behalf of the customer, you acknowledge that" +
    " you have the customer’s verbal agreement to do so.";
			// 
			// lblBullet5
			// 
			this.lblBullet5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBullet5.Location = new System.Drawing.Point(30, 260);
			this.lblBullet5.Name = "lblBullet5";
			this.lblBullet5.Size = new System.Drawing.Size(580, 40);
			this.lblBullet5.TabIndex = 8;
			this.lblBullet5.Text = "Bullet5";
			// 
			// lblBullet4
			// 
			this.lblBullet4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBullet4.Location = new System.Drawing.Point(30, 215);
			this.lblBullet4.Name = "lblBullet4";
			this.lblBullet4.Size = new System.Drawing.Size(580, 40);
			this.lblBullet4.TabIndex = 7;
			this.lblBullet4.Text = "Bullet4";
			// 
			// lblBullet3
			// 
			this.lblBullet3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBullet3.Location = new System.Drawing.Point(30, 170);
			this.lblBullet3.Name = "lblBullet3";
			this.lblBullet3.Size = new System.Drawing.Size(580, 40);
			this.lblBullet3.TabIndex = 6;
			this.lblBullet3.Text = "Bullet3";
			// 
			// lblBullet2
			// 
			this.lblBullet2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBullet2.Location = new System.Drawing.Point(30, 125);
			this.lblBullet2.Name = "lblBullet2";
			this.lblBullet2.Size = new System.Drawing.Size(580, 40);
			this.lblBullet2.TabIndex = 5;
			this.lblBullet2.Text = "Bullet2";
			// 
			// lblBullet1
			// 
			this.lblBullet1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBullet1.Location = new System.Drawing.Point(30, 80);
			this.lblBullet1.Name = "lblBullet1";
			this.lblBullet1.Size = new System.Drawing.Size(580, 40);
			this.lblBullet1.TabIndex = 4;
			this.lblBullet1.Text = "Bullet1";
			// 
			// btSignup
			// 
			this.btSignup.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btSignup.Enabled = false;
			this.btSignup.Image = ((System.Drawing.Image)(resources.GetObject("btSignup.Image")));
			this.btSignup.Location = new System.Drawing.Point(62, 375);
			this.btSignup.Name = "btSignup";
			this.btSignup.Size = new System.Drawing.Size(205, 50);
			this.btSignup.TabIndex = 2;
			this.btSignup.UseVisualStyleBackColor = true;
			this.btSignup.Click += new System.EventHandler(this.btSignup_Click);
			// 
			// lblOutro
			// 
			this.lblOutro.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblOutro.Location = new System.Drawing.Point(50, 305);
			this.lblOutro.Name = "lblOutro";
			this.lblOutro.Size = new System.Drawing.Size(530, 60);
			this.lblOutro.TabIndex = 9;
			this.lblOutro.Text = "Outro";
			this.lblOutro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblIntro
			// 
			this.lblIntro.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIntro.Location = new System.Drawing.Point(50, 10);
			this.lblIntro.Name = "lblIntro";
			this.lblIntro.Size = new System.Drawing.Size(530, 60);
			this.lblIntro.TabIndex = 3;
			this.lblIntro.Text = "Intro";
			this.lblIntro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pnlMiscPart
			// 
			this.pnlMiscPart.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlMiscPart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlMiscPart.Controls.Add(this.tbVIN);
			this.pnlMiscPart.Controls.Add(this.tbEmail);
			this.pnlMiscPart.Controls.Add(this.pbCarfax);
			this.pnlMiscPart.Controls.Add(this.gbMain);
			this.pnlMiscPart.Controls.Add(this.label1);
			this.pnlMiscPart.Controls.Add(this.lblVin);
			this.pnlMiscPart.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMiscPart.Location = new System.Drawing.Point(0, 0);
			this.pnlMiscPart.Name = "pnlMiscPart";
			this.pnlMiscPart.Size = new System.Drawing.Size(660, 537);
			this.pnlMiscPart.TabIndex = 0;
			// 
			// tbVIN
			// 
			this.tbVIN.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbVIN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbVIN.ForeColor = System.Drawing.Color.Blue;
			this.tbVIN.Location = new System.Drawing.Point(280, 34);
			this.tbVIN.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
			this.tbVIN.MaxLength = 17;
			this.tbVIN.Name = "tbVIN";
			this.tbVIN.Size = new System.Drawing.Size(300, 22);
			this.tbVIN.TabIndex = 4;
			this.tbVIN.TextChanged += new System.EventHandler(this.tbVIN_TextChanged);
			this.tbVIN.Enter += new System.EventHandler(this.tbVIN_Enter);
			this.tbVIN.Leave += new System.EventHandler(this.tbVIN_Leave);
			// 
			// tbEmail
			// 
			this.tbEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbEmail.ForeColor = System.Drawing.Color.Blue;
			this.tbEmail.Location = new System.Drawing.Point(280, 9);
			this.tbEmail.Margin = new System.Windows.Forms.Padding(1, 1, 3, 1);
			this.tbEmail.MaxLength = 50;
			this.tbEmail.Name = "tbEmail";
			this.tbEmail.Size = new System.Drawing.Size(358, 22);
			this.tbEmail.TabIndex = 2;
			this.tbEmail.TextChanged += new System.EventHandler(this.tbEmail_TextChanged);
			this.tbEmail.Enter += new System.EventHandler(this.tbEmail_Enter);
			this.tbEmail.Leave += new System.EventHandler(this.tbEmail_Leave);
			// 
			// pbCarfax
			// 
			this.pbCarfax.Image = ((System.Drawing.Image)(resources.GetObject("pbCarfax.Image")));
			this.pbCarfax.Location = new System.Drawing.Point(10, 5);
			this.pbCarfax.Name = "pbCarfax";
			this.pbCarfax.Size = new System.Drawing.Size(217, 53);
			this.pbCarfax.TabIndex = 1;
			this.pbCarfax.TabStop = false;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.DarkRed;
			this.label1.Location = new System.Drawing.Point(224, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(52, 16);
			this.label1.TabIndex = 1;
			this.label1.Text = "Email";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblVin
			// 
			this.lblVin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVin.ForeColor = System.Drawing.Color.DarkRed;
			this.lblVin.Location = new System.Drawing.Point(224, 37);
			this.lblVin.Name = "lblVin";
			this.lblVin.Size = new System.Drawing.Size(52, 16);
			this.lblVin.TabIndex = 3;
			this.lblVin.Text = "VIN";
			this.lblVin.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// fMyCarFaxSignup
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(660, 537);
			this.Controls.Add(this.pnlMiscPart);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fMyCarFaxSignup";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "myCARFAX Signup";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fMyCarFaxSignup_FormClosing);
			this.Load += new System.EventHandler(this.fMyCarFaxSignup_Load);
			this.gbMain.ResumeLayout(false);
			this.gbMain.PerformLayout();
			this.pnlMiscPart.ResumeLayout(false);
			this.pnlMiscPart.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbCarfax)).EndInit();
			this.ResumeLayout(false);

		}//sub
		#endregion
	}//class
}//nms
