using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace rw5;

partial class fEmail
{
    private Panel       pnlBottom;
    private LinkLabel   llHelp;
    private Panel       pnlTop;
    private Panel       pnlRight;
    private Button      btClose;
    internal Button     btEmail;
    private Panel       pnlEmail;
    private GroupBox    gbEmail;
    private Label       lblDomain;
    private Label       lblExt;
    private ComboBox    cbDomain;
    private ComboBox    cbExt;
    private TextBox     tbEmail;
    private RadioButton rbPDF;
    private RadioButton rbHTML;
    private RadioButton rbText;

    private IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(fEmail));
        this.pnlBottom = new Panel();
        this.rbPDF = new RadioButton();
        this.llHelp = new LinkLabel();
        this.rbText = new RadioButton();
        this.rbHTML = new RadioButton();
        this.pnlTop = new Panel();
        this.pnlRight = new Panel();
        this.btEmail = new Button();
        this.btClose = new Button();
        this.pnlEmail = new Panel();
        this.gbEmail = new GroupBox();
        this.lblDomain = new Label();
        this.lblExt = new Label();
        this.cbDomain = new ComboBox();
        this.cbExt = new ComboBox();
        this.tbEmail = new TextBox();
        this.pnlBottom.SuspendLayout();
        this.pnlRight.SuspendLayout();
        this.pnlEmail.SuspendLayout();
        this.gbEmail.SuspendLayout();
        this.SuspendLayout();
        //
        // pnlBottom
        //
        this.pnlBottom.BackColor = SystemColors.ControlLight;
        this.pnlBottom.BorderStyle = BorderStyle.FixedSingle;
        this.pnlBottom.Controls.Add(this.rbPDF);
        this.pnlBottom.Controls.Add(this.llHelp);
        this.pnlBottom.Controls.Add(this.rbText);
        this.pnlBottom.Controls.Add(this.rbHTML);
        this.pnlBottom.Dock = DockStyle.Bottom;
        this.pnlBottom.Location = new Point(0, 172);
        this.pnlBottom.Name = "pnlBottom";
        this.pnlBottom.Size = new Size(590, 25);
        this.pnlBottom.TabIndex = 3;
        //
        // rbPDF
        //
        this.rbPDF.AutoSize = true;
        this.rbPDF.BackColor = Color.Transparent;
        this.rbPDF.BackgroundImageLayout = ImageLayout.Center;
        this.rbPDF.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.rbPDF.ForeColor = SystemColors.ControlText;
        this.rbPDF.Location = new Point(180, 2);
        this.rbPDF.Name = "rbPDF";
        this.rbPDF.Size = new Size(113, 19);
        this.rbPDF.TabIndex = 2;
        this.rbPDF.TabStop = true;
        this.rbPDF.Text = "&PDF Attachment";
        this.rbPDF.UseVisualStyleBackColor = false;
        this.rbPDF.CheckedChanged += new System.EventHandler(this.rbPDF_CheckedChanged);
        //
        // llHelp
        //
        this.llHelp.BackColor = Color.Transparent;
        this.llHelp.Dock = DockStyle.Right;
        this.llHelp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.llHelp.Image = rw.dll.Properties.Resources.iHelp16;
        this.llHelp.ImageAlign = ContentAlignment.MiddleLeft;
        this.llHelp.Location = new Point(538, 0);
        this.llHelp.Name = "llHelp";
        this.llHelp.Size = new Size(50, 23);
        this.llHelp.TabIndex = 3;
        this.llHelp.TabStop = true;
        this.llHelp.Text = "Help";
        this.llHelp.TextAlign = ContentAlignment.MiddleRight;
        this.llHelp.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
        //
        // rbText
        //
        this.rbText.AutoSize = true;
        this.rbText.BackColor = Color.Transparent;
        this.rbText.BackgroundImageLayout = ImageLayout.Center;
        this.rbText.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.rbText.ForeColor = SystemColors.ControlText;
        this.rbText.Location = new Point(10, 2);
        this.rbText.Name = "rbText";
        this.rbText.Size = new Size(79, 19);
        this.rbText.TabIndex = 0;
        this.rbText.TabStop = true;
        this.rbText.Text = "Plain Te&xt";
        this.rbText.UseVisualStyleBackColor = false;
        this.rbText.CheckedChanged += new System.EventHandler(this.rbText_CheckedChanged);
        //
        // rbHTML
        //
        this.rbHTML.AutoSize = true;
        this.rbHTML.BackColor = Color.Transparent;
        this.rbHTML.BackgroundImageLayout = ImageLayout.Center;
        this.rbHTML.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.rbHTML.ForeColor = SystemColors.ControlText;
        this.rbHTML.Location = new Point(105, 2);
        this.rbHTML.Name = "rbHTML";
        this.rbHTML.Size = new Size(59, 19);
        this.rbHTML.TabIndex = 1;
        this.rbHTML.TabStop = true;
        this.rbHTML.Text = "&HTML";
        this.rbHTML.UseVisualStyleBackColor = false;
        this.rbHTML.CheckedChanged += new System.EventHandler(this.rbHTML_CheckedChanged);
        //
        // pnlTop
        //
        this.pnlTop.BackColor = SystemColors.ControlLight;
        this.pnlTop.BorderStyle = BorderStyle.FixedSingle;
        this.pnlTop.Dock = DockStyle.Top;
        this.pnlTop.Location = new Point(0, 0);
        this.pnlTop.Name = "pnlTop";
        this.pnlTop.Size = new Size(590, 25);
        this.pnlTop.TabIndex = 2;
        //
        // pnlRight
        //
        this.pnlRight.Controls.Add(this.btEmail);
        this.pnlRight.Controls.Add(this.btClose);
        this.pnlRight.Dock = DockStyle.Right;
        this.pnlRight.Location = new Point(500, 25);
        this.pnlRight.Name = "pnlRight";
        this.pnlRight.Size = new Size(90, 147);
        this.pnlRight.TabIndex = 1;
        //
        // btEmail
        //
        this.btEmail.Cursor = Cursors.Hand;
        this.btEmail.DialogResult = DialogResult.OK;
        this.btEmail.Enabled = false;
        this.btEmail.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.btEmail.ForeColor = Color.Blue;
        this.btEmail.Image = rw.dll.Properties.Resources.iEmail32;
        this.btEmail.ImageAlign = ContentAlignment.TopCenter;
        this.btEmail.Location = new Point(5, 5);
        this.btEmail.Name = "btEmail";
        this.btEmail.Size = new Size(80, 60);
        this.btEmail.TabIndex = 0;
        this.btEmail.Text = "&Email";
        this.btEmail.TextAlign = ContentAlignment.BottomCenter;
        this.btEmail.Click += new System.EventHandler(this.btEmail_Click);
        //
        // btClose
        //
        this.btClose.Cursor = Cursors.Hand;
        this.btClose.DialogResult = DialogResult.Cancel;
        this.btClose.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.btClose.ImageAlign = ContentAlignment.TopCenter;
        this.btClose.Location = new Point(5, 70);
        this.btClose.Name = "btClose";
        this.btClose.Size = new Size(80, 40);
        this.btClose.TabIndex = 1;
        this.btClose.Text = "&Close";
        //
        // pnlEmail
        //
        this.pnlEmail.BackColor = Color.LightSteelBlue;
        this.pnlEmail.BorderStyle = BorderStyle.FixedSingle;
        this.pnlEmail.Controls.Add(this.gbEmail);
        this.pnlEmail.Location = new Point(0, 25);
        this.pnlEmail.Name = "pnlEmail";
        this.pnlEmail.Size = new Size(500, 147);
        this.pnlEmail.TabIndex = 0;
        //
        // gbEmail
        //
        this.gbEmail.Controls.Add(this.lblDomain);
        this.gbEmail.Controls.Add(this.lblExt);
        this.gbEmail.Controls.Add(this.cbDomain);
        this.gbEmail.Controls.Add(this.cbExt);
        this.gbEmail.Controls.Add(this.tbEmail);
        this.gbEmail.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.gbEmail.ForeColor = Color.DarkRed;
        this.gbEmail.Location = new Point(10, 10);
        this.gbEmail.Name = "gbEmail";
        this.gbEmail.Size = new Size(480, 120);
        this.gbEmail.TabIndex = 0;
        this.gbEmail.TabStop = false;
        this.gbEmail.Text = "Email Address";
        //
        // lblDomain
        //
        this.lblDomain.AutoSize = true;
        this.lblDomain.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblDomain.ForeColor = SystemColors.ControlText;
        this.lblDomain.Location = new Point(95, 70);
        this.lblDomain.Name = "lblDomain";
        this.lblDomain.Size = new Size(92, 13);
        this.lblDomain.TabIndex = 1;
        this.lblDomain.Text = "Common Domains";
        //
        // lblExt
        //
        this.lblExt.AutoSize = true;
        this.lblExt.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblExt.ForeColor = SystemColors.ControlText;
        this.lblExt.Location = new Point(297, 70);
        this.lblExt.Name = "lblExt";
        this.lblExt.Size = new Size(58, 13);
        this.lblExt.TabIndex = 3;
        this.lblExt.Text = "Extensions";
        //
        // cbDomain
        //
        this.cbDomain.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cbDomain.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.cbDomain.FormattingEnabled = true;
        this.cbDomain.Location = new Point(95, 85);
        this.cbDomain.Name = "cbDomain";
        this.cbDomain.Size = new Size(196, 24);
        this.cbDomain.TabIndex = 2;
        this.cbDomain.SelectedIndexChanged += new System.EventHandler(this.cbDomain_SelectedIndexChanged);
        this.cbDomain.Enter += new System.EventHandler(this.cbDomain_Enter);
        this.cbDomain.KeyDown += new KeyEventHandler(this.cbDomain_KeyDown);
        this.cbDomain.Leave += new System.EventHandler(this.cbDomain_Leave);
        //
        // cbExt
        //
        this.cbExt.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cbExt.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.cbExt.FormattingEnabled = true;
        this.cbExt.Location = new Point(297, 85);
        this.cbExt.Name = "cbExt";
        this.cbExt.Size = new Size(81, 24);
        this.cbExt.TabIndex = 4;
        this.cbExt.SelectedIndexChanged += new System.EventHandler(this.cbExt_SelectedIndexChanged);
        this.cbExt.Enter += new System.EventHandler(this.cbExt_Enter);
        this.cbExt.KeyDown += new KeyEventHandler(this.cbExt_KeyDown);
        this.cbExt.Leave += new System.EventHandler(this.cbExt_Leave);
        //
        // tbEmail
        //
        this.tbEmail.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.tbEmail.ForeColor = Color.Blue;
        this.tbEmail.Location = new Point(30, 35);
        this.tbEmail.Margin = new Padding(1, 1, 3, 1);
        this.tbEmail.MaxLength = 50;
        this.tbEmail.Name = "tbEmail";
        this.tbEmail.Size = new Size(420, 26);
        this.tbEmail.TabIndex = 0;
        this.tbEmail.TextChanged += new System.EventHandler(this.tbEmail_TextChanged);
        this.tbEmail.Enter += new System.EventHandler(this.tbEmail_Enter);
        this.tbEmail.Leave += new System.EventHandler(this.tbEmail_Leave);
        //
        // fEmail
        //
        this.AcceptButton = this.btEmail;
        this.AutoScaleMode = AutoScaleMode.None;
        this.CancelButton = this.btClose;
        this.ClientSize = new Size(590, 197);
        this.Controls.Add(this.pnlRight);
        this.Controls.Add(this.pnlBottom);
        this.Controls.Add(this.pnlTop);
        this.Controls.Add(this.pnlEmail);
        this.FormBorderStyle = FormBorderStyle.Fixed3D;
        this.Icon = (Icon)resources.GetObject("$this.Icon");
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "fEmail";
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = "Email Customer";
        this.FormClosing += new FormClosingEventHandler(this.fEmail_FormClosing);
        this.Load += new System.EventHandler(this.fEmail_Load);
        this.pnlBottom.ResumeLayout(false);
        this.pnlBottom.PerformLayout();
        this.pnlRight.ResumeLayout(false);
        this.pnlEmail.ResumeLayout(false);
        this.gbEmail.ResumeLayout(false);
        this.gbEmail.PerformLayout();
        this.ResumeLayout(false);
    }
}
