/*
 * Edits one make record: Load copies the record into the controls, and every control's change
 * handler writes its value back into the record and enables Save. Saving, from the Save button or
 * from the prompt shown on close, goes through SaveInfo. SaveInfo validates with CheckValidData,
 * takes the typed ID only for a new record, writes through pub.cMake.SaveMake and then publishes
 * the result. DialogResult becomes OK only after a successful save.
 */
using static jalrivo.dll.pub;
using jalrivo.dll.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace jalrivo.dll
{
	public class fMakeEdit : Form
	{
		private Panel pnlMain;

		private GroupBox gbMain;

		private TextBox tbID;

		private Label lblID;

		private TextBox tbMake;

		private Label lblMake;

		private Button btSave;

		private Button btClose;

		private CheckBox chkBoat;

		private CheckBox chkMoto;

		private CheckBox chkAuto;

		private CheckBox chkVINDecode;

		/// <summary>
		/// Record being edited: Make, Auto, Moto, Boat and VINDecode follow the controls as they
		/// change, but MakeID changes only inside SaveInfo.
		/// </summary>
		private cMake.Makes make = default(cMake.Makes);

		private IContainer components = null;

		public fMakeEdit(cMake.Makes Make)
		{
			InitializeComponent();
			make = Make;
		}

		private void btSave_Click(object sender, EventArgs e)
		{
			// On failure SaveInfo has already shown its message, so the form stays open with Save
			// enabled.
			if (SaveInfo())
			{
				btSave.Enabled = false;
				// Save being enabled is the unsaved-changes flag, so clearing it before DialogResult
				// (Mono raises FormClosing as soon as it is set) stops FormClosing from asking.
				base.DialogResult = DialogResult.OK;
				Close();
			}
		}

		private void chkAuto_CheckedChanged(object sender, EventArgs e)
		{
			// The checkbox handlers each copy one flag into make and mark the form as changed.
			make.Auto = chkAuto.Checked;
			btSave.Enabled = true;
		}

		private void chkBoat_CheckedChanged(object sender, EventArgs e)
		{
			make.Boat = chkBoat.Checked;
			btSave.Enabled = true;
		}

		private void chkMoto_CheckedChanged(object sender, EventArgs e)
		{
			make.Moto = chkMoto.Checked;
			btSave.Enabled = true;
		}

		private void chkVINDecode_CheckedChanged(object sender, EventArgs e)
		{
			make.VINDecode = chkVINDecode.Checked;
			btSave.Enabled = true;
		}

		private void fMakeEdit_Activated(object sender, EventArgs e)
		{
			// A MakeID of 0 marks a new record. An existing record's ID is locked read-only.
			if (make.MakeID == 0)
			{
				tbID.Focus();
				return;
			}
			// Read-only also makes tbID_KeyDown skip its key check.
			tbID.ReadOnly = true;
			btClose.Focus();
		}

		private void fMakeEdit_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Enabled Save means unsaved edits. Cancel keeps the form open, No discards, and Yes
			// saves, staying open if the save fails.
			if (btSave.Enabled)
			{
				switch (pub.sdr_forms.avMessageBox(this, Resources.msgSave, Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true))
				{
				case DialogResult.Cancel:
					e.Cancel = true;
					return;
				case DialogResult.No:
					break;
				// Any answer other than Cancel or No is treated as Yes.
				default:
					if (!SaveInfo())
					{
						e.Cancel = true;
						return;
					}
					// This reports the save to the caller even when closing began from Close,
					// whose button result is Cancel.
					base.DialogResult = DialogResult.OK;
					break;
				}
			}
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		private void fMakeEdit_Load(object sender, EventArgs e)
		{
			PopFields();
		}

		/// <summary>
		/// Checks run in a fixed order and stop at the first failure. Each failure resets
		/// DialogResult to None so the Save (accept) button cannot close the form, then focuses the
		/// offending box. Example: "0" passes the numeric check but fails idValue &lt; 1, and a
		/// 12-digit ID passes IsNumeric but overflows int in TryParse, giving the same message.
		/// </summary>
		private bool CheckValidData()
		{
			if (tbID.Text.Trim().Length == 0)
			{
				pub.sdr_forms.avMessageBox(this, Resources.msgIDReq, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, true);
				base.DialogResult = DialogResult.None;
				tbID.Focus();
				return false;
			}
			if (!sr.IsNumeric(tbID.Text))
			{
				pub.sdr_forms.avMessageBox(this, Resources.msgIDReqNo, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, true);
				base.DialogResult = DialogResult.None;
				tbID.Focus();
				return false;
			}
			// Passing TryParse also means the later Convert.ToInt32 calls on tbID.Text will not
			// throw.
			if (!int.TryParse(tbID.Text, out int idValue) || idValue < 1)
			{
				pub.sdr_forms.avMessageBox(this, Resources.msgIDReqNoZero, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, true);
				base.DialogResult = DialogResult.None;
				tbID.Focus();
				return false;
			}
			// The duplicate-ID check applies only to new records, since an existing ID cannot be
			// edited.
			if (make.MakeID == 0 && pub.cMake.CheckDupMakeID(Convert.ToInt32(tbID.Text), vehCnn.cnn, false, ref err))
			{
				pub.sdr_forms.avMessageBox(this, Resources.msgIDDup, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, true);
				base.DialogResult = DialogResult.None;
				tbID.Focus();
				return false;
			}
			if (tbMake.Text.Trim().Length == 0)
			{
				pub.sdr_forms.avMessageBox(this, Resources.msgMakeReq, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, true);
				base.DialogResult = DialogResult.None;
				tbMake.Focus();
				return false;
			}
			if (tbMake.Text.IndexOf("'") != -1)
			{
				pub.sdr_forms.avMessageBox(this, Resources.msgMakeQuote, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, true);
				base.DialogResult = DialogResult.None;
				tbMake.Focus();
				return false;
			}
			// This checks make.Make, which tbMake_TextChanged keeps in step with the box.
			if (pub.cMake.CheckDupMake(make.MakeID, make.Make, vehCnn.cnn, false, ref err))
			{
				pub.sdr_forms.avMessageBox(this, Resources.msgMakeDup, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, true);
				base.DialogResult = DialogResult.None;
				tbMake.Focus();
				return false;
			}
			return true;
		}

		private void PopFields()
		{
			// A new record leaves the ID box empty, so CheckValidData makes the user type one.
			if (make.MakeID != 0)
			{
				tbID.Text = make.MakeID.ToString();
			}
			tbMake.Text = make.Make;
			chkAuto.Checked = make.Auto;
			chkMoto.Checked = make.Moto;
			chkBoat.Checked = make.Boat;
			chkVINDecode.Checked = make.VINDecode;
			// Filling the fields fires the change handlers, which enable Save. For an existing
			// record this runs last so only user edits count as unsaved.
			if (make.MakeID != 0)
			{
				btSave.Enabled = false;
			}
		}

		/// <summary>
		/// Returns true only when validation and SaveMake both succeed; a failed SaveMake reports
		/// through err.
		/// </summary>
		private bool SaveInfo()
		{
			if (CheckValidData())
			{
				// The ID from the box is taken only for a new record.
				if (make.MakeID == 0)
				{
					make.MakeID = Convert.ToInt32(tbID.Text);
				}
				// make is passed by ref, so what gets published is the record as SaveMake leaves
				// it.
				if (pub.cMake.SaveMake(ref make, vehCnn.cnn, false, ref err))
				{
					// The saved record is published to cMake.make for callers.
					pub.cMake.make = make;
					return true;
				}
			}
			return false;
		}

		private void tbMake_TextChanged(object sender, EventArgs e)
		{
			make.Make = tbMake.Text;
			btSave.Enabled = true;
		}

		private void tbID_KeyDown(object sender, KeyEventArgs e)
		{
			if (!tbID.ReadOnly)
			{
				pub.sdr_forms.BeepOnInvalidNumber(e);
			}
		}

		private void tbID_TextChanged(object sender, EventArgs e)
		{
			// The typed ID is not copied into make here; SaveInfo reads the box directly.
			btSave.Enabled = true;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(fMakeEdit));
			pnlMain = new System.Windows.Forms.Panel();
			gbMain = new System.Windows.Forms.GroupBox();
			chkVINDecode = new System.Windows.Forms.CheckBox();
			chkBoat = new System.Windows.Forms.CheckBox();
			chkMoto = new System.Windows.Forms.CheckBox();
			chkAuto = new System.Windows.Forms.CheckBox();
			tbID = new System.Windows.Forms.TextBox();
			lblID = new System.Windows.Forms.Label();
			tbMake = new System.Windows.Forms.TextBox();
			lblMake = new System.Windows.Forms.Label();
			btSave = new System.Windows.Forms.Button();
			btClose = new System.Windows.Forms.Button();
			pnlMain.SuspendLayout();
			gbMain.SuspendLayout();
			SuspendLayout();
			pnlMain.BackColor = System.Drawing.Color.LightSteelBlue;
			pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			pnlMain.Controls.Add(gbMain);
			pnlMain.Location = new System.Drawing.Point(0, 0);
			pnlMain.Name = "pnlMain";
			pnlMain.Size = new System.Drawing.Size(500, 187);
			pnlMain.TabIndex = 0;
			gbMain.Controls.Add(chkVINDecode);
			gbMain.Controls.Add(chkBoat);
			gbMain.Controls.Add(chkMoto);
			gbMain.Controls.Add(chkAuto);
			gbMain.Controls.Add(tbID);
			gbMain.Controls.Add(lblID);
			gbMain.Controls.Add(tbMake);
			gbMain.Controls.Add(lblMake);
			gbMain.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			gbMain.Location = new System.Drawing.Point(10, 10);
			gbMain.Name = "gbMain";
			gbMain.Size = new System.Drawing.Size(480, 150);
			gbMain.TabIndex = 0;
			gbMain.TabStop = false;
			chkVINDecode.AutoSize = true;
			chkVINDecode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			chkVINDecode.Location = new System.Drawing.Point(10, 15);
			chkVINDecode.Name = "chkVINDecode";
			chkVINDecode.Size = new System.Drawing.Size(111, 24);
			chkVINDecode.TabIndex = 4;
			chkVINDecode.Text = "Vin Decode";
			chkVINDecode.UseVisualStyleBackColor = true;
			chkVINDecode.CheckedChanged += new System.EventHandler(chkVINDecode_CheckedChanged);
			chkBoat.AutoSize = true;
			chkBoat.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			chkBoat.Location = new System.Drawing.Point(413, 15);
			chkBoat.Name = "chkBoat";
			chkBoat.Size = new System.Drawing.Size(62, 24);
			chkBoat.TabIndex = 7;
			chkBoat.Text = "Boat";
			chkBoat.UseVisualStyleBackColor = true;
			chkBoat.CheckedChanged += new System.EventHandler(chkBoat_CheckedChanged);
			chkMoto.AutoSize = true;
			chkMoto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			chkMoto.Location = new System.Drawing.Point(343, 15);
			chkMoto.Name = "chkMoto";
			chkMoto.Size = new System.Drawing.Size(64, 24);
			chkMoto.TabIndex = 6;
			chkMoto.Text = "Moto";
			chkMoto.UseVisualStyleBackColor = true;
			chkMoto.CheckedChanged += new System.EventHandler(chkMoto_CheckedChanged);
			chkAuto.AutoSize = true;
			chkAuto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			chkAuto.Location = new System.Drawing.Point(273, 15);
			chkAuto.Name = "chkAuto";
			chkAuto.Size = new System.Drawing.Size(62, 24);
			chkAuto.TabIndex = 5;
			chkAuto.Text = "Auto";
			chkAuto.UseVisualStyleBackColor = true;
			chkAuto.CheckedChanged += new System.EventHandler(chkAuto_CheckedChanged);
			tbID.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			tbID.Location = new System.Drawing.Point(122, 52);
			tbID.MaxLength = 12;
			tbID.Name = "tbID";
			tbID.Size = new System.Drawing.Size(99, 26);
			tbID.TabIndex = 1;
			tbID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			tbID.TextChanged += new System.EventHandler(tbID_TextChanged);
			tbID.KeyDown += new System.Windows.Forms.KeyEventHandler(tbID_KeyDown);
			lblID.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblID.Location = new System.Drawing.Point(30, 54);
			lblID.Name = "lblID";
			lblID.Size = new System.Drawing.Size(87, 20);
			lblID.TabIndex = 0;
			lblID.Text = "Make ID";
			lblID.TextAlign = System.Drawing.ContentAlignment.TopRight;
			tbMake.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			tbMake.Location = new System.Drawing.Point(122, 92);
			tbMake.MaxLength = 50;
			tbMake.Name = "tbMake";
			tbMake.Size = new System.Drawing.Size(300, 26);
			tbMake.TabIndex = 3;
			tbMake.TextChanged += new System.EventHandler(tbMake_TextChanged);
			lblMake.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblMake.Location = new System.Drawing.Point(30, 94);
			lblMake.Name = "lblMake";
			lblMake.Size = new System.Drawing.Size(87, 20);
			lblMake.TabIndex = 2;
			lblMake.Text = "Make";
			lblMake.TextAlign = System.Drawing.ContentAlignment.TopRight;
			btSave.Cursor = System.Windows.Forms.Cursors.Hand;
			btSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			btSave.ForeColor = System.Drawing.Color.Blue;
			btSave.Image = Resources.save32;
			btSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			btSave.Location = new System.Drawing.Point(505, 5);
			btSave.Name = "btSave";
			btSave.Size = new System.Drawing.Size(80, 60);
			btSave.TabIndex = 1;
			btSave.Text = "&Save";
			btSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			btSave.Click += new System.EventHandler(btSave_Click);
			btClose.Cursor = System.Windows.Forms.Cursors.Hand;
			btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			btClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			btClose.Location = new System.Drawing.Point(505, 70);
			btClose.Name = "btClose";
			btClose.Size = new System.Drawing.Size(80, 40);
			btClose.TabIndex = 2;
			btClose.Text = "&Close";
			AcceptButton = btSave;
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			CancelButton = btClose;
			ClientSize = new System.Drawing.Size(590, 187);
			base.Controls.Add(pnlMain);
			base.Controls.Add(btSave);
			base.Controls.Add(btClose);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "fMakeEdit";
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "Edit Make";
			base.Activated += new System.EventHandler(fMakeEdit_Activated);
			base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(fMakeEdit_FormClosing);
			base.Load += new System.EventHandler(fMakeEdit_Load);
			pnlMain.ResumeLayout(false);
			gbMain.ResumeLayout(false);
			gbMain.PerformLayout();
			ResumeLayout(false);
		}
	}
}
