namespace sdr_sql.dll
{
public partial class fAttachDB
{
	private System.Windows.Forms.Panel pnlMain;
	private System.Windows.Forms.GroupBox gbMain;
	private System.Windows.Forms.GroupBox gbDB;
	private System.Windows.Forms.GroupBox gbInstance;
	private System.Windows.Forms.TextBox tbInstance;
	private System.Windows.Forms.Panel pnlAuth;
	private System.Windows.Forms.CheckBox chkSQLAuth;
	private System.Windows.Forms.Label lblUser;
	private System.Windows.Forms.TextBox tbUser;
	private System.Windows.Forms.Label lblPass;
	private System.Windows.Forms.TextBox tbPass;
	private System.Windows.Forms.GroupBox gbData;
	private System.Windows.Forms.Label lblDB;
	private System.Windows.Forms.ComboBox cbDB;
	private System.Windows.Forms.Label lblPath;
	private System.Windows.Forms.TextBox tbPath;
	private System.Windows.Forms.LinkLabel llPath;
	private System.Windows.Forms.Label lblDBFile;
	private System.Windows.Forms.TextBox tbDBFile;
	private System.Windows.Forms.Label lblLogFile;
	private System.Windows.Forms.TextBox tbLogFile;
	private System.Windows.Forms.Button btAttach;
	private System.Windows.Forms.Button btClose;
	private System.ComponentModel.IContainer components = null;

	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region Windows Form Designer generated code
	private void InitializeComponent()
	{
		this.pnlMain = new System.Windows.Forms.Panel();
		this.gbMain = new System.Windows.Forms.GroupBox();
		this.gbDB = new System.Windows.Forms.GroupBox();
		this.gbInstance = new System.Windows.Forms.GroupBox();
		this.tbInstance = new System.Windows.Forms.TextBox();
		this.pnlAuth = new System.Windows.Forms.Panel();
		this.chkSQLAuth = new System.Windows.Forms.CheckBox();
		this.lblUser = new System.Windows.Forms.Label();
		this.tbUser = new System.Windows.Forms.TextBox();
		this.lblPass = new System.Windows.Forms.Label();
		this.tbPass = new System.Windows.Forms.TextBox();
		this.gbData = new System.Windows.Forms.GroupBox();
		this.lblDB = new System.Windows.Forms.Label();
		this.cbDB = new System.Windows.Forms.ComboBox();
		this.lblPath = new System.Windows.Forms.Label();
		this.tbPath = new System.Windows.Forms.TextBox();
		this.llPath = new System.Windows.Forms.LinkLabel();
		this.lblDBFile = new System.Windows.Forms.Label();
		this.tbDBFile = new System.Windows.Forms.TextBox();
		this.lblLogFile = new System.Windows.Forms.Label();
		this.tbLogFile = new System.Windows.Forms.TextBox();
		this.btAttach = new System.Windows.Forms.Button();
		this.btClose = new System.Windows.Forms.Button();
		this.pnlMain.SuspendLayout();
		this.gbMain.SuspendLayout();
		this.gbDB.SuspendLayout();
		this.gbInstance.SuspendLayout();
		this.pnlAuth.SuspendLayout();
		this.gbData.SuspendLayout();
		this.SuspendLayout();
		// 
		// pnlMain
		// 
		this.pnlMain.Name = "pnlMain";
		this.pnlMain.BackColor = System.Drawing.Color.LightSteelBlue;
		this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.pnlMain.Controls.Add(this.gbMain);
		this.pnlMain.Location = new System.Drawing.Point(0, 0);
		this.pnlMain.Size = new System.Drawing.Size(700, 300);
		this.pnlMain.TabIndex = 0;
		// 
		// gbMain
		// 
		this.gbMain.Name = "gbMain";
		this.gbMain.Controls.Add(this.gbDB);
		this.gbMain.Controls.Add(this.gbData);
		this.gbMain.Location = new System.Drawing.Point(10, 10);
		this.gbMain.Size = new System.Drawing.Size(680, 275);
		this.gbMain.TabIndex = 0;
		this.gbMain.TabStop = false;
		// 
		// gbDB
		// 
		this.gbDB.Name = "gbDB";
		this.gbDB.Controls.Add(this.pnlAuth);
		this.gbDB.Controls.Add(this.gbInstance);
		this.gbDB.Location = new System.Drawing.Point(10, 15);
		this.gbDB.Size = new System.Drawing.Size(660, 100);
		this.gbDB.TabIndex = 0;
		this.gbDB.TabStop = false;
		// 
		// gbInstance
		// 
		this.gbInstance.Name = "gbInstance";
		this.gbInstance.Controls.Add(this.tbInstance);
		this.gbInstance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.gbInstance.ForeColor = System.Drawing.Color.DarkRed;
		this.gbInstance.Location = new System.Drawing.Point(40, 20);
		this.gbInstance.Size = new System.Drawing.Size(300, 60);
		this.gbInstance.TabIndex = 0;
		this.gbInstance.TabStop = false;
		this.gbInstance.Text = "SQL Server Instance";
		// 
		// tbInstance
		// 
		this.tbInstance.Name = "tbInstance";
		this.tbInstance.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.tbInstance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.tbInstance.ForeColor = System.Drawing.Color.Blue;
		this.tbInstance.Location = new System.Drawing.Point(25, 25);
		this.tbInstance.Size = new System.Drawing.Size(250, 22);
		this.tbInstance.TabIndex = 0;
		// 
		// pnlAuth
		// 
		this.pnlAuth.Name = "pnlAuth";
		this.pnlAuth.BackColor = System.Drawing.Color.Beige;
		this.pnlAuth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.pnlAuth.Controls.Add(this.chkSQLAuth);
		this.pnlAuth.Controls.Add(this.lblUser);
		this.pnlAuth.Controls.Add(this.tbUser);
		this.pnlAuth.Controls.Add(this.lblPass);
		this.pnlAuth.Controls.Add(this.tbPass);
		this.pnlAuth.Location = new System.Drawing.Point(380, 15);
		this.pnlAuth.Size = new System.Drawing.Size(230, 75);
		this.pnlAuth.TabIndex = 1;
		// 
		// chkSQLAuth
		// 
		this.chkSQLAuth.Name = "chkSQLAuth";
		this.chkSQLAuth.AutoSize = true;
		this.chkSQLAuth.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.chkSQLAuth.Location = new System.Drawing.Point(98, 3);
		this.chkSQLAuth.Size = new System.Drawing.Size(118, 17);
		this.chkSQLAuth.TabIndex = 0;
		this.chkSQLAuth.Text = "SQL A&uthentication";
		this.chkSQLAuth.UseVisualStyleBackColor = true;
		this.chkSQLAuth.CheckedChanged += new System.EventHandler(this.chkSQLAuth_CheckedChanged);
		// 
		// lblUser
		// 
		this.lblUser.Name = "lblUser";
		this.lblUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblUser.Location = new System.Drawing.Point(9, 24);
		this.lblUser.Size = new System.Drawing.Size(75, 17);
		this.lblUser.TabIndex = 1;
		this.lblUser.Text = "Username";
		this.lblUser.TextAlign = System.Drawing.ContentAlignment.TopRight;
		// 
		// tbUser
		// 
		this.tbUser.Name = "tbUser";
		this.tbUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.tbUser.Location = new System.Drawing.Point(89, 21);
		this.tbUser.MaxLength = 50;
		this.tbUser.ReadOnly = true;
		this.tbUser.Size = new System.Drawing.Size(126, 22);
		this.tbUser.TabIndex = 2;
		// 
		// lblPass
		// 
		this.lblPass.Name = "lblPass";
		this.lblPass.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblPass.Location = new System.Drawing.Point(8, 48);
		this.lblPass.Size = new System.Drawing.Size(75, 17);
		this.lblPass.TabIndex = 3;
		this.lblPass.Text = "Password";
		this.lblPass.TextAlign = System.Drawing.ContentAlignment.TopRight;
		// 
		// tbPass
		// 
		this.tbPass.Name = "tbPass";
		this.tbPass.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.tbPass.Location = new System.Drawing.Point(89, 45);
		this.tbPass.MaxLength = 50;
		this.tbPass.PasswordChar = '*';
		this.tbPass.ReadOnly = true;
		this.tbPass.Size = new System.Drawing.Size(126, 22);
		this.tbPass.TabIndex = 4;
		// 
		// gbData
		// 
		this.gbData.Name = "gbData";
		this.gbData.Controls.Add(this.lblDB);
		this.gbData.Controls.Add(this.cbDB);
		this.gbData.Controls.Add(this.lblPath);
		this.gbData.Controls.Add(this.tbPath);
		this.gbData.Controls.Add(this.llPath);
		this.gbData.Controls.Add(this.lblDBFile);
		this.gbData.Controls.Add(this.tbDBFile);
		this.gbData.Controls.Add(this.lblLogFile);
		this.gbData.Controls.Add(this.tbLogFile);
		this.gbData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.gbData.ForeColor = System.Drawing.Color.DarkRed;
		this.gbData.Location = new System.Drawing.Point(10, 125);
		this.gbData.Size = new System.Drawing.Size(660, 140);
		this.gbData.TabIndex = 1;
		this.gbData.TabStop = false;
		this.gbData.Text = "Database";
		// 
		// lblDB
		// 
		this.lblDB.Name = "lblDB";
		this.lblDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblDB.ForeColor = System.Drawing.SystemColors.ControlText;
		this.lblDB.Location = new System.Drawing.Point(10, 28);
		this.lblDB.Size = new System.Drawing.Size(90, 17);
		this.lblDB.TabIndex = 0;
		this.lblDB.Text = "DB";
		this.lblDB.TextAlign = System.Drawing.ContentAlignment.TopRight;
		// 
		// cbDB
		// 
		this.cbDB.Name = "cbDB";
		this.cbDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.cbDB.FormattingEnabled = true;
		this.cbDB.Location = new System.Drawing.Point(105, 25);
		this.cbDB.Size = new System.Drawing.Size(150, 24);
		this.cbDB.TabIndex = 1;
		this.cbDB.TextChanged += new System.EventHandler(this.cbDB_TextChanged);
		// 
		// lblPath
		// 
		this.lblPath.Name = "lblPath";
		this.lblPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblPath.ForeColor = System.Drawing.SystemColors.ControlText;
		this.lblPath.Location = new System.Drawing.Point(10, 58);
		this.lblPath.Size = new System.Drawing.Size(90, 17);
		this.lblPath.TabIndex = 2;
		this.lblPath.Text = "Folder";
		this.lblPath.TextAlign = System.Drawing.ContentAlignment.TopRight;
		// 
		// tbPath
		// 
		this.tbPath.Name = "tbPath";
		this.tbPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.tbPath.ForeColor = System.Drawing.Color.Blue;
		this.tbPath.Location = new System.Drawing.Point(105, 55);
		this.tbPath.Size = new System.Drawing.Size(480, 22);
		this.tbPath.TabIndex = 3;
		this.tbPath.TextChanged += new System.EventHandler(this.tbPath_TextChanged);
		// 
		// llPath
		// 
		this.llPath.Name = "llPath";
		this.llPath.AutoSize = true;
		this.llPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.llPath.Location = new System.Drawing.Point(594, 58);
		this.llPath.Size = new System.Drawing.Size(53, 16);
		this.llPath.TabIndex = 4;
		this.llPath.TabStop = true;
		this.llPath.Text = "Browse";
		this.llPath.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPath_LinkClicked);
		// 
		// lblDBFile
		// 
		this.lblDBFile.Name = "lblDBFile";
		this.lblDBFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblDBFile.ForeColor = System.Drawing.SystemColors.ControlText;
		this.lblDBFile.Location = new System.Drawing.Point(10, 85);
		this.lblDBFile.Size = new System.Drawing.Size(90, 17);
		this.lblDBFile.TabIndex = 5;
		this.lblDBFile.Text = "Data File";
		this.lblDBFile.TextAlign = System.Drawing.ContentAlignment.TopRight;
		// 
		// tbDBFile
		// 
		this.tbDBFile.Name = "tbDBFile";
		this.tbDBFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.tbDBFile.ForeColor = System.Drawing.Color.Blue;
		this.tbDBFile.Location = new System.Drawing.Point(105, 82);
		this.tbDBFile.Size = new System.Drawing.Size(480, 22);
		this.tbDBFile.TabIndex = 6;
		// 
		// lblLogFile
		// 
		this.lblLogFile.Name = "lblLogFile";
		this.lblLogFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblLogFile.ForeColor = System.Drawing.SystemColors.ControlText;
		this.lblLogFile.Location = new System.Drawing.Point(10, 112);
		this.lblLogFile.Size = new System.Drawing.Size(90, 17);
		this.lblLogFile.TabIndex = 7;
		this.lblLogFile.Text = "Log File";
		this.lblLogFile.TextAlign = System.Drawing.ContentAlignment.TopRight;
		// 
		// tbLogFile
		// 
		this.tbLogFile.Name = "tbLogFile";
		this.tbLogFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.tbLogFile.ForeColor = System.Drawing.Color.Blue;
		this.tbLogFile.Location = new System.Drawing.Point(105, 109);
		this.tbLogFile.Size = new System.Drawing.Size(480, 22);
		this.tbLogFile.TabIndex = 8;
		// 
		// btAttach
		// 
		this.btAttach.Name = "btAttach";
		this.btAttach.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btAttach.Enabled = false;
		this.btAttach.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btAttach.ForeColor = System.Drawing.Color.Blue;
		this.btAttach.Location = new System.Drawing.Point(705, 5);
		this.btAttach.Size = new System.Drawing.Size(80, 60);
		this.btAttach.TabIndex = 1;
		this.btAttach.Text = "A&ttach";
		this.btAttach.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
		this.btAttach.Click += new System.EventHandler(this.btAttach_Click);
		// 
		// btClose
		// 
		this.btClose.Name = "btClose";
		this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btClose.Location = new System.Drawing.Point(705, 70);
		this.btClose.Size = new System.Drawing.Size(80, 40);
		this.btClose.TabIndex = 2;
		this.btClose.Text = "&Close";
		this.btClose.Click += new System.EventHandler(this.btClose_Click);
		// 
		// fAttachDB
		// 
		this.AcceptButton = this.btAttach;
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.CancelButton = this.btClose;
		this.ClientSize = new System.Drawing.Size(790, 300);
		this.Controls.Add(this.btClose);
		this.Controls.Add(this.btAttach);
		this.Controls.Add(this.pnlMain);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "fAttachDB";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "Attach Database";
		this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fAttachDB_FormClosing);
		this.pnlMain.ResumeLayout(false);
		this.gbMain.ResumeLayout(false);
		this.gbDB.ResumeLayout(false);
		this.gbInstance.ResumeLayout(false);
		this.gbInstance.PerformLayout();
		this.pnlAuth.ResumeLayout(false);
		this.pnlAuth.PerformLayout();
		this.gbData.ResumeLayout(false);
		this.gbData.PerformLayout();
		this.ResumeLayout(false);

	}
	#endregion Windows Form Designer generated code
}
}
