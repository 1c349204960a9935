namespace sdr_sql.dll
{
public partial class fMenu
{
	private System.Windows.Forms.Button btAttach;
	private System.Windows.Forms.Button btArch;
	private System.Windows.Forms.Button btShrink;
	private System.Windows.Forms.Button btExit;
	private System.Windows.Forms.Panel pnlMain;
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
		this.btAttach = new System.Windows.Forms.Button();
		this.btArch = new System.Windows.Forms.Button();
		this.btShrink = new System.Windows.Forms.Button();
		this.btExit = new System.Windows.Forms.Button();
		this.pnlMain.SuspendLayout();
		this.SuspendLayout();
		// 
		// pnlMain
		// 
		this.pnlMain.BackColor = System.Drawing.Color.LightSteelBlue;
		this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.pnlMain.Controls.Add(this.btAttach);
		this.pnlMain.Controls.Add(this.btArch);
		this.pnlMain.Controls.Add(this.btShrink);
		this.pnlMain.Location = new System.Drawing.Point(0, 0);
		this.pnlMain.Name = "pnlMain";
		this.pnlMain.Size = new System.Drawing.Size(300, 90);
		this.pnlMain.TabIndex = 0;
		// 
		// btAttach
		// 
		this.btAttach.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btAttach.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btAttach.ForeColor = System.Drawing.Color.Blue;
		this.btAttach.Location = new System.Drawing.Point(10, 10);
		this.btAttach.Name = "btAttach";
		this.btAttach.Size = new System.Drawing.Size(85, 70);
		this.btAttach.TabIndex = 0;
		this.btAttach.Text = "A&ttach";
		this.btAttach.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
		this.btAttach.Click += new System.EventHandler(this.btAttach_Click);
		// 
		// btArch
		// 
		this.btArch.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btArch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btArch.ForeColor = System.Drawing.Color.Blue;
		this.btArch.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
		this.btArch.Location = new System.Drawing.Point(105, 10);
		this.btArch.Name = "btArch";
		this.btArch.Size = new System.Drawing.Size(85, 70);
		this.btArch.TabIndex = 1;
		this.btArch.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
		this.btArch.Click += new System.EventHandler(this.btArch_Click);
		// 
		// btShrink
		// 
		this.btShrink.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btShrink.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btShrink.ForeColor = System.Drawing.Color.Blue;
		this.btShrink.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
		this.btShrink.Location = new System.Drawing.Point(200, 10);
		this.btShrink.Name = "btShrink";
		this.btShrink.Size = new System.Drawing.Size(85, 70);
		this.btShrink.TabIndex = 2;
		this.btShrink.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
		this.btShrink.Click += new System.EventHandler(this.btShrink_Click);
		// 
		// btExit
		// 
		this.btExit.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.btExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btExit.Location = new System.Drawing.Point(305, 5);
		this.btExit.Name = "btExit";
		this.btExit.Size = new System.Drawing.Size(80, 40);
		this.btExit.TabIndex = 1;
		this.btExit.Text = "E&xit";
		this.btExit.Click += new System.EventHandler(this.btExit_Click);
		// 
		// fMenu
		// 
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.CancelButton = this.btExit;
		this.ClientSize = new System.Drawing.Size(390, 90);
		this.Controls.Add(this.btExit);
		this.Controls.Add(this.pnlMain);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
		this.MaximizeBox = false;
		this.Name = "fMenu";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "SQL Server Databases";
		this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fMenu_FormClosing);
		this.pnlMain.ResumeLayout(false);
		this.ResumeLayout(false);

	}
	#endregion Windows Form Designer generated code
}
}
