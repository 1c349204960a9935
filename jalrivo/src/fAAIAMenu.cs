/*
 * Shows a fixed menu of buttons. Each of the eleven wired buttons opens one dialog over it,
 * modally. Every click handler follows the same order: it rebuilds the connection settings and a
 * new OleDbConnection in pub.vehCnn, sets pub.app.Title and pub.app.ExePath, then creates the
 * dialog, shows it with this form as owner and disposes it once it closes. The menu passes nothing
 * to the dialogs directly, so they can only rely on pub having been filled before they are
 * constructed.
 */
using System;
using System.Windows.Forms;

namespace jalrivo.dll
{
	/// <summary>
	/// partner menu
	/// </summary>
	public class fAAIAMenu : System.Windows.Forms.Form
	{
		/// <summary>
		/// This button has no Click handler. Its DialogResult.Cancel, together with the form's
		/// CancelButton, closes the menu on a click or on Escape.
		/// </summary>
		private System.Windows.Forms.Button btExit;
		/// <summary>
		/// Sits alone at the top with TabIndex 1, so it is the first stop after Exit (0) in the tab
		/// order.
		/// </summary>
		private System.Windows.Forms.Button btAAIAImporter;
		/// <summary>
		/// Year, Make, Aspiration, Fuel, Ignition and Vehicle Type form the left column and take
		/// TabIndex 2 to 7 in that top-to-bottom order, before the Legacy group at 8.
		/// </summary>
		private System.Windows.Forms.Button btAspiration;
		/// <summary>
		/// As a child of gbLegacy, its Location (10, 20) is measured from the group box's corner,
		/// not from the form's.
		/// </summary>
		private System.Windows.Forms.Button btBrakeConfig;
		private System.Windows.Forms.Button btDriveType;
		private System.Windows.Forms.Button btFuel;
		private System.Windows.Forms.Button btIgnition;
		private System.Windows.Forms.Button btSteering;
		private System.Windows.Forms.Button btSpringType;
		private System.Windows.Forms.Button btVehType;
		private System.Windows.Forms.Button btYear;
		private System.Windows.Forms.Button btMake;
		/// <summary>
		/// Holds the brake, drive, spring and steering buttons, whose TabIndex values count from 0
		/// inside the group.
		/// </summary>
		private System.Windows.Forms.GroupBox gbLegacy;
		/// <summary>
		/// Released in Dispose(bool). The null check there covers the case where no container was
		/// ever created.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public fAAIAMenu()
		{
			// Creates and places every control and wires the Click handlers. The form is not shown
			// until a caller shows it.
			InitializeComponent();
		}


		/// <summary>
		/// Opens the importer dialog. The ten handlers below differ from it only in the title, the
		/// dialog type and keeping the dialog in a local variable.
		/// </summary>
		private void btAAIAImporter_Click(object sender, System.EventArgs e)
		{
			// Every handler below repeats these five connection assignments unchanged, so a server
			// or catalog change has to be made in all ten to keep every editor on the same
			// database.
			pub.vehCnn.provider = "Provider=SQLOLEDB;";
			// Both the server and the catalog live in this one part. Each clause ends in a
			// semicolon so that the next part can be appended directly.
			pub.vehCnn.db = "Data Source=vehicle-db.example;Initial Catalog=talvitiaicle;";
			// An empty user adds nothing to the joined string. Credentials come only from the
			// Integrated Security clause held in pass.
			pub.vehCnn.user = "";
			pub.vehCnn.pass = "Integrated Security=SSPI";
			// The parts are joined with no separators added, so each part except the last must end
			// in its own semicolon. The result here is "Provider=SQLOLEDB;Data
			// Source=vehicle-db.example;Initial Catalog=talvitiaicle;Integrated Security=SSPI",
			// with Windows credentials standing in for a user and password.
			pub.vehCnn.cnnStr = pub.vehCnn.provider+pub.vehCnn.db+pub.vehCnn.user+pub.vehCnn.pass;
			// A fresh connection object replaces the one left by any previous click; it is only
			// constructed here, not opened.
			pub.vehCnn.cnn = new OleDbConnection(pub.vehCnn.cnnStr);

			// Title and path are written to pub.app before the dialog is created, so anything it
			// reads from pub.app during construction already sees this button's values.
			pub.app.Title = "AAIA Data Importer";
			// The file path of the assembly containing this form, read on every click rather than
			// once.
			pub.app.ExePath = System.Reflection.Assembly.GetExecutingAssembly().Location;
			// Unlike the lookup editors, which use a local variable, the importer is held in
			// pub.fImportAAIA while it is open.
			pub.fImportAAIA = new fImportAAIA();
			// With this menu as owner, the menu takes no clicks until the dialog closes, so no
			// other handler can overwrite pub.vehCnn or pub.app while a dialog is using them.
			pub.fImportAAIA.ShowDialog(this);
			// ShowDialog blocks until the dialog closes, and closing a modal form does not dispose
			// it, so it is disposed here. Nulling the field keeps pub from holding a disposed
			// form.
			pub.fImportAAIA.Dispose();
			pub.fImportAAIA = null;
		}
		/// <summary>
		/// Same sequence as the importer with the title "Aspiration". The dialog lives only in the
		/// local f and is disposed as soon as ShowDialog returns.
		/// </summary>
		private void btAspiration_Click(object sender, System.EventArgs e)
		{
			pub.vehCnn.provider = "Provider=SQLOLEDB;";
			pub.vehCnn.db = "Data Source=vehicle-db.example;Initial Catalog=talvitiaicle;";
			pub.vehCnn.user = "";
			pub.vehCnn.pass = "Integrated Security=SSPI";
			pub.vehCnn.cnnStr = pub.vehCnn.provider+pub.vehCnn.db+pub.vehCnn.user+pub.vehCnn.pass;
			pub.vehCnn.cnn = new OleDbConnection(pub.vehCnn.cnnStr);

			pub.app.Title = "Aspiration";
			pub.app.ExePath = System.Reflection.Assembly.GetExecutingAssembly().Location;
			fAspirationSel f = new fAspirationSel();
			f.ShowDialog(this);
			f.Dispose();
			f=null;
		}
		/// <summary>
		/// Reached from the Legacy group; the sequence is otherwise the same as the other handlers.
		/// </summary>
		private void btBrakeConfig_Click(object sender, System.EventArgs e)
		{
			pub.vehCnn.provider = "Provider=SQLOLEDB;";
			pub.vehCnn.db = "Data Source=vehicle-db.example;Initial Catalog=talvitiaicle;";
			pub.vehCnn.user = "";
			pub.vehCnn.pass = "Integrated Security=SSPI";
			pub.vehCnn.cnnStr = pub.vehCnn.provider+pub.vehCnn.db+pub.vehCnn.user+pub.vehCnn.pass;
			pub.vehCnn.cnn = new OleDbConnection(pub.vehCnn.cnnStr);

			pub.app.Title = "Brake Type Config";
			pub.app.ExePath = System.Reflection.Assembly.GetExecutingAssembly().Location;
			fBrakeConfigSel f = new fBrakeConfigSel();
			f.ShowDialog(this);
			f.Dispose();
			f=null;
		}
		/// <summary>
		/// Legacy group button. It replaces pub.vehCnn.cnn just as the top-level buttons do.
		/// </summary>
		private void btDriveType_Click(object sender, System.EventArgs e)
		{
			pub.vehCnn.provider = "Provider=SQLOLEDB;";
			pub.vehCnn.db = "Data Source=vehicle-db.example;Initial Catalog=talvitiaicle;";
			pub.vehCnn.user = "";
			pub.vehCnn.pass = "Integrated Security=SSPI";
			pub.vehCnn.cnnStr = pub.vehCnn.provider+pub.vehCnn.db+pub.vehCnn.user+pub.vehCnn.pass;
			pub.vehCnn.cnn = new OleDbConnection(pub.vehCnn.cnnStr);

			pub.app.Title = "Drive Type";
			pub.app.ExePath = System.Reflection.Assembly.GetExecutingAssembly().Location;
			fDriveTypeSel f = new fDriveTypeSel();
			f.ShowDialog(this);
			f.Dispose();
			f=null;
		}
		/// <summary>
		/// The same sequence with the title "Fuel".
		/// </summary>
		private void btFuel_Click(object sender, System.EventArgs e)
		{
			pub.vehCnn.provider = "Provider=SQLOLEDB;";
			pub.vehCnn.db = "Data Source=vehicle-db.example;Initial Catalog=talvitiaicle;";
			pub.vehCnn.user = "";
			pub.vehCnn.pass = "Integrated Security=SSPI";
			pub.vehCnn.cnnStr = pub.vehCnn.provider+pub.vehCnn.db+pub.vehCnn.user+pub.vehCnn.pass;
			pub.vehCnn.cnn = new OleDbConnection(pub.vehCnn.cnnStr);

			pub.app.Title = "Fuel";
			pub.app.ExePath = System.Reflection.Assembly.GetExecutingAssembly().Location;
			fFuelSel f = new fFuelSel();
			f.ShowDialog(this);
			f.Dispose();
			f=null;
		}
		/// <summary>
		/// The same sequence with the title "Ignition".
		/// </summary>
		private void btIgnition_Click(object sender, System.EventArgs e)
		{
			pub.vehCnn.provider = "Provider=SQLOLEDB;";
			pub.vehCnn.db = "Data Source=vehicle-db.example;Initial Catalog=talvitiaicle;";
			pub.vehCnn.user = "";
			pub.vehCnn.pass = "Integrated Security=SSPI";
			pub.vehCnn.cnnStr = pub.vehCnn.provider+pub.vehCnn.db+pub.vehCnn.user+pub.vehCnn.pass;
			pub.vehCnn.cnn = new OleDbConnection(pub.vehCnn.cnnStr);

			pub.app.Title = "Ignition";
			pub.app.ExePath = System.Reflection.Assembly.GetExecutingAssembly().Location;
			fIgnitionSel f = new fIgnitionSel();
			f.ShowDialog(this);
			f.Dispose();
			f=null;
		}
		/// <summary>
		/// The same sequence with the title "Make".
		/// </summary>
		private void btMake_Click(object sender, System.EventArgs e)
		{
			pub.vehCnn.provider = "Provider=SQLOLEDB;";
			pub.vehCnn.db = "Data Source=vehicle-db.example;Initial Catalog=talvitiaicle;";
			pub.vehCnn.user = "";
			pub.vehCnn.pass = "Integrated Security=SSPI";
			pub.vehCnn.cnnStr = pub.vehCnn.provider+pub.vehCnn.db+pub.vehCnn.user+pub.vehCnn.pass;
			pub.vehCnn.cnn = new OleDbConnection(pub.vehCnn.cnnStr);

			pub.app.Title = "Make";
			pub.app.ExePath = System.Reflection.Assembly.GetExecutingAssembly().Location;
			fMakeSel f = new fMakeSel();
			f.ShowDialog(this);
			f.Dispose();
			f=null;
		}
		/// <summary>
		/// Legacy group button. Its title "Spring Type Config" matches the button text.
		/// </summary>
		private void btSpringType_Click(object sender, System.EventArgs e)
		{
			pub.vehCnn.provider = "Provider=SQLOLEDB;";
			pub.vehCnn.db = "Data Source=vehicle-db.example;Initial Catalog=talvitiaicle;";
			pub.vehCnn.user = "";
			pub.vehCnn.pass = "Integrated Security=SSPI";
			pub.vehCnn.cnnStr = pub.vehCnn.provider+pub.vehCnn.db+pub.vehCnn.user+pub.vehCnn.pass;
			pub.vehCnn.cnn = new OleDbConnection(pub.vehCnn.cnnStr);

			pub.app.Title = "Spring Type Config";
			pub.app.ExePath = System.Reflection.Assembly.GetExecutingAssembly().Location;
			fSpringTypeConfigSel f = new fSpringTypeConfigSel();
			f.ShowDialog(this);
			f.Dispose();
			f=null;
		}
		/// <summary>
		/// Legacy group button. Its title "Steering Type Config" matches the button text.
		/// </summary>
		private void btSteering_Click(object sender, System.EventArgs e)
		{
			pub.vehCnn.provider = "Provider=SQLOLEDB;";
			pub.vehCnn.db = "Data Source=vehicle-db.example;Initial Catalog=talvitiaicle;";
			pub.vehCnn.user = "";
			pub.vehCnn.pass = "Integrated Security=SSPI";
			pub.vehCnn.cnnStr = pub.vehCnn.provider+pub.vehCnn.db+pub.vehCnn.user+pub.vehCnn.pass;
			pub.vehCnn.cnn = new OleDbConnection(pub.vehCnn.cnnStr);

			pub.app.Title = "Steering Type Config";
			pub.app.ExePath = System.Reflection.Assembly.GetExecutingAssembly().Location;
			fSteeringConfigSel f = new fSteeringConfigSel();
			f.ShowDialog(this);
			f.Dispose();
			f=null;
		}
		/// <summary>
		/// The same sequence with the title "Vehicle Type".
		/// </summary>
		private void btVehType_Click(object sender, System.EventArgs e)
		{
			pub.vehCnn.provider = "Provider=SQLOLEDB;";
			pub.vehCnn.db = "Data Source=vehicle-db.example;Initial Catalog=talvitiaicle;";
			pub.vehCnn.user = "";
			pub.vehCnn.pass = "Integrated Security=SSPI";
			pub.vehCnn.cnnStr = pub.vehCnn.provider+pub.vehCnn.db+pub.vehCnn.user+pub.vehCnn.pass;
			pub.vehCnn.cnn = new OleDbConnection(pub.vehCnn.cnnStr);

			pub.app.Title = "Vehicle Type";
			pub.app.ExePath = System.Reflection.Assembly.GetExecutingAssembly().Location;
			fVehTypeSel f = new fVehTypeSel();
			f.ShowDialog(this);
			f.Dispose();
			f=null;
		}
		/// <summary>
		/// The same sequence with the title "Year".
		/// </summary>
		private void btYear_Click(object sender, System.EventArgs e)
		{
			pub.vehCnn.provider = "Provider=SQLOLEDB;";
			pub.vehCnn.db = "Data Source=vehicle-db.example;Initial Catalog=talvitiaicle;";
			pub.vehCnn.user = "";
			pub.vehCnn.pass = "Integrated Security=SSPI";
			pub.vehCnn.cnnStr = pub.vehCnn.provider+pub.vehCnn.db+pub.vehCnn.user+pub.vehCnn.pass;
			pub.vehCnn.cnn = new OleDbConnection(pub.vehCnn.cnnStr);

			pub.app.Title = "Year";
			pub.app.ExePath = System.Reflection.Assembly.GetExecutingAssembly().Location;
			fYearSel f = new fYearSel();
			f.ShowDialog(this);
			f.Dispose();
			f=null;
		}

		/// <summary>
		/// Designer components are released only when called through Dispose(), not from the
		/// finalizer.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// True only on the Dispose() path. On the finalizer path, managed objects such as the
			// container may already have been finalized, so they are left alone.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			// Runs on both paths so the base Form still releases its window handle and child
			// controls.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Layout is suspended while the controls are configured and resumed at the end, the group
		/// box first. The four legacy buttons go into gbLegacy's collection rather than the form's.
		/// AutoScaleMode None keeps the pixel positions and sizes as written whatever the screen
		/// DPI. The icon is loaded from the form's resources under "$this.Icon".
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fAAIAMenu));
            this.btExit = new System.Windows.Forms.Button();
            this.btAAIAImporter = new System.Windows.Forms.Button();
            this.btAspiration = new System.Windows.Forms.Button();
            this.btBrakeConfig = new System.Windows.Forms.Button();
            this.btDriveType = new System.Windows.Forms.Button();
            this.btFuel = new System.Windows.Forms.Button();
            this.btIgnition = new System.Windows.Forms.Button();
            this.btSteering = new System.Windows.Forms.Button();
            this.btSpringType = new System.Windows.Forms.Button();
            this.btVehType = new System.Windows.Forms.Button();
            this.btYear = new System.Windows.Forms.Button();
            this.btMake = new System.Windows.Forms.Button();
            this.gbLegacy = new System.Windows.Forms.GroupBox();
            this.gbLegacy.SuspendLayout();
            this.SuspendLayout();
            // 
            // btExit
            // 
            this.btExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btExit.Location = new System.Drawing.Point(80, 300);
            this.btExit.Name = "btExit";
            this.btExit.Size = new System.Drawing.Size(220, 50);
            this.btExit.TabIndex = 0;
            this.btExit.Text = "Exit";
            this.btExit.UseVisualStyleBackColor = true;
            // 
            // btAAIAImporter
            // 
            this.btAAIAImporter.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAAIAImporter.Location = new System.Drawing.Point(125, 10);
            this.btAAIAImporter.Name = "btAAIAImporter";
            this.btAAIAImporter.Size = new System.Drawing.Size(150, 30);
            this.btAAIAImporter.TabIndex = 1;
            this.btAAIAImporter.Text = "AAIA Importer";
            this.btAAIAImporter.UseVisualStyleBackColor = true;
            this.btAAIAImporter.Click += new System.EventHandler(this.btAAIAImporter_Click);
            // 
            // btAspiration
            // 
            this.btAspiration.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAspiration.Location = new System.Drawing.Point(20, 130);
            this.btAspiration.Name = "btAspiration";
            this.btAspiration.Size = new System.Drawing.Size(150, 30);
            this.btAspiration.TabIndex = 4;
            this.btAspiration.Text = "Aspiration";
            this.btAspiration.UseVisualStyleBackColor = true;
            this.btAspiration.Click += new System.EventHandler(this.btAspiration_Click);
            // 
            // btBrakeConfig
            // 
            this.btBrakeConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btBrakeConfig.Location = new System.Drawing.Point(10, 20);
            this.btBrakeConfig.Name = "btBrakeConfig";
            this.btBrakeConfig.Size = new System.Drawing.Size(150, 30);
            this.btBrakeConfig.TabIndex = 0;
            this.btBrakeConfig.Text = "Brake Config";
            this.btBrakeConfig.UseVisualStyleBackColor = true;
            this.btBrakeConfig.Click += new System.EventHandler(this.btBrakeConfig_Click);
            // 
            // btDriveType
            // 
            this.btDriveType.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btDriveType.Location = new System.Drawing.Point(10, 70);
            this.btDriveType.Name = "btDriveType";
            this.btDriveType.Size = new System.Drawing.Size(150, 30);
            this.btDriveType.TabIndex = 1;
            this.btDriveType.Text = "Drive Type";
            this.btDriveType.UseVisualStyleBackColor = true;
            this.btDriveType.Click += new System.EventHandler(this.btDriveType_Click);
            // 
            // btFuel
            // 
            this.btFuel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btFuel.Location = new System.Drawing.Point(20, 170);
            this.btFuel.Name = "btFuel";
            this.btFuel.Size = new System.Drawing.Size(150, 30);
            this.btFuel.TabIndex = 5;
            this.btFuel.Text = "Fuel";
            this.btFuel.UseVisualStyleBackColor = true;
            this.btFuel.Click += new System.EventHandler(this.btFuel_Click);
            // 
            // btIgnition
            // 
            this.btIgnition.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btIgnition.Location = new System.Drawing.Point(20, 210);
            this.btIgnition.Name = "btIgnition";
            this.btIgnition.Size = new System.Drawing.Size(150, 30);
            this.btIgnition.TabIndex = 6;
            this.btIgnition.Text = "Ignition";
            this.btIgnition.UseVisualStyleBackColor = true;
            this.btIgnition.Click += new System.EventHandler(this.btIgnition_Click);
            // 
            // btSteering
            // 
            this.btSteering.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btSteering.Location = new System.Drawing.Point(10, 170);
            this.btSteering.Name = "btSteering";
            this.btSteering.Size = new System.Drawing.Size(150, 30);
            this.btSteering.TabIndex = 3;
            this.btSteering.Text = "Steering Type Config";
            this.btSteering.UseVisualStyleBackColor = true;
            this.btSteering.Click += new System.EventHandler(this.btSteering_Click);
            // 
            // btSpringType
            // 
            this.btSpringType.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btSpringType.Location = new System.Drawing.Point(10, 120);
            this.btSpringType.Name = "btSpringType";
            this.btSpringType.Size = new System.Drawing.Size(150, 30);
            this.btSpringType.TabIndex = 2;
            this.btSpringType.Text = "Spring Type Config";
            this.btSpringType.UseVisualStyleBackColor = true;
            this.btSpringType.Click += new System.EventHandler(this.btSpringType_Click);
            // 
            // btVehType
            // 
            this.btVehType.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btVehType.Location = new System.Drawing.Point(20, 250);
            this.btVehType.Name = "btVehType";
            this.btVehType.Size = new System.Drawing.Size(150, 30);
            this.btVehType.TabIndex = 7;
            this.btVehType.Text = "Vehicle Type";
            this.btVehType.UseVisualStyleBackColor = true;
            this.btVehType.Click += new System.EventHandler(this.btVehType_Click);
            // 
            // btYear
            // 
            this.btYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btYear.Location = new System.Drawing.Point(20, 50);
            this.btYear.Name = "btYear";
            this.btYear.Size = new System.Drawing.Size(150, 30);
            this.btYear.TabIndex = 2;
            this.btYear.Text = "Year";
            this.btYear.UseVisualStyleBackColor = true;
            this.btYear.Click += new System.EventHandler(this.btYear_Click);
            // 
            // btMake
            // 
            this.btMake.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btMake.Location = new System.Drawing.Point(20, 90);
            this.btMake.Name = "btMake";
            this.btMake.Size = new System.Drawing.Size(150, 30);
            this.btMake.TabIndex = 3;
            this.btMake.Text = "Make";
            this.btMake.UseVisualStyleBackColor = true;
            this.btMake.Click += new System.EventHandler(this.btMake_Click);
            // 
            // gbLegacy
            // 
            this.gbLegacy.Controls.Add(this.btBrakeConfig);
            this.gbLegacy.Controls.Add(this.btDriveType);
            this.gbLegacy.Controls.Add(this.btSpringType);
            this.gbLegacy.Controls.Add(this.btSteering);
            this.gbLegacy.Location = new System.Drawing.Point(190, 60);
            this.gbLegacy.Name = "gbLegacy";
            this.gbLegacy.Size = new System.Drawing.Size(170, 220);
            this.gbLegacy.TabIndex = 8;
            this.gbLegacy.TabStop = false;
            this.gbLegacy.Text = "Legacy";
            // 
            // fAAIAMenu
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btExit;
            this.ClientSize = new System.Drawing.Size(380, 362);
            this.Controls.Add(this.gbLegacy);
            this.Controls.Add(this.btAAIAImporter);
            this.Controls.Add(this.btAspiration);
            this.Controls.Add(this.btFuel);
            this.Controls.Add(this.btIgnition);
            this.Controls.Add(this.btVehType);
            this.Controls.Add(this.btYear);
            this.Controls.Add(this.btMake);
            this.Controls.Add(this.btExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fAAIAMenu";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AAIA Menu";
            this.gbLegacy.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

	}
}
