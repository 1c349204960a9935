using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using rw.dll;

namespace rw5
{
    public class fIntComm : Form
    {
        private Panel pnlBottom;
        private Panel pnlTop;
        private Panel pnlRight;
        private Button btClose;
        private Panel pnlInternal;
        private GroupBox gbIntComm;
        private TextBox tbIntComm;
        rw.dll.cCust.Customer cust = new rw.dll.cCust.Customer();
        bool skip = false;
        private IContainer components = null;

        public fIntComm(rw.dll.cCust.Customer Cust)
        {
            InitializeComponent();
            this.cust = Cust;
        }

        private void fIntComm_Activated(object sender, EventArgs e)
        {
            // Activated fires each time the dialog regains activation, not only on first opening,
            // so focus is reset then too.
            if (cust.IntComm != null && cust.IntComm != "") { btClose.Focus(); }
            else { tbIntComm.Focus(); }
        }

        private void fIntComm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close path, including Escape through CancelButton.
            pub.cust = cust;
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void fIntComm_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            PopFields();
            SetToolTips();
        }

        private void PopFields()
        {
            // Loading the stored text raises TextChanged; the flag stops that from being taken as
            // a user edit and enabling Save.
            skip = true;
            tbIntComm.Text = cust.IntComm;
            skip = false;
        }

        private void SetToolTips()
        {
            if (pub.set.opt.ShowToolTips)
            {
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(tbIntComm, rw.dll.Properties.ResourcesTT.ttCustIntComm);
                pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttCustIntClose);
            }
        }

        private void tbIntComm_Enter(object sender, EventArgs e)
        {
            if (!tbIntComm.ReadOnly) { tbIntComm.BackColor = pub.set.av.colors.ControlFocus.color; }
        }

        private void tbIntComm_Leave(object sender, EventArgs e)
        {
            if (!tbIntComm.ReadOnly) { tbIntComm.BackColor = SystemColors.Window; }
        }

        private void tbIntComm_TextChanged(object sender, EventArgs e)
        {
            // Each change is written to the customer at once, so closing the dialog keeps every
            // edit; there is no cancel path.
            if (!skip) { cust.IntComm = tbIntComm.Text; pub.fCustEdit.btSave.Enabled = true; }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(fIntComm));
            pnlBottom = new Panel();
            pnlTop = new Panel();
            pnlRight = new Panel();
            btClose = new Button();
            pnlInternal = new Panel();
            gbIntComm = new GroupBox();
            tbIntComm = new TextBox();
            pnlRight.SuspendLayout();
            pnlInternal.SuspendLayout();
            gbIntComm.SuspendLayout();
            this.SuspendLayout();
            // pnlBottom
            pnlBottom.BackColor = SystemColors.ControlLight;
            pnlBottom.BorderStyle = BorderStyle.FixedSingle;
            pnlBottom.Dock = DockStyle.Bottom;
            pnlBottom.Location = new Point(0, 232);
            pnlBottom.Name = "pnlBottom";
            pnlBottom.Size = new Size(480, 25);
            pnlBottom.TabIndex = 3;
            // pnlTop
            pnlTop.BackColor = SystemColors.ControlLight;
            pnlTop.BorderStyle = BorderStyle.FixedSingle;
            pnlTop.Dock = DockStyle.Top;
            pnlTop.Location = new Point(0, 0);
            pnlTop.Name = "pnlTop";
            pnlTop.Size = new Size(480, 25);
            pnlTop.TabIndex = 2;
            // pnlRight
            pnlRight.Controls.Add(btClose);
            pnlRight.Dock = DockStyle.Right;
            pnlRight.Location = new Point(390, 25);
            pnlRight.Name = "pnlRight";
            pnlRight.Size = new Size(90, 207);
            pnlRight.TabIndex = 1;
            // btClose
            btClose.Cursor = Cursors.Hand;
            btClose.DialogResult = DialogResult.Cancel;
            btClose.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
            btClose.ImageAlign = ContentAlignment.TopCenter;
            btClose.Location = new Point(5, 5);
            btClose.Name = "btClose";
            btClose.Size = new Size(80, 40);
            btClose.TabIndex = 0;
            btClose.Text = "&Close";
            // pnlInternal
            pnlInternal.BackColor = Color.LightSteelBlue;
            pnlInternal.BorderStyle = BorderStyle.FixedSingle;
            pnlInternal.Controls.Add(gbIntComm);
            pnlInternal.Dock = DockStyle.Fill;
            pnlInternal.Location = new Point(0, 25);
            pnlInternal.Name = "pnlInternal";
            pnlInternal.Size = new Size(390, 207);
            pnlInternal.TabIndex = 0;
            // gbIntComm
            gbIntComm.Controls.Add(tbIntComm);
            gbIntComm.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
            gbIntComm.Location = new Point(10, 10);
            gbIntComm.Name = "gbIntComm";
            gbIntComm.Size = new Size(370, 180);
            gbIntComm.TabIndex = 0;
            gbIntComm.TabStop = false;
            gbIntComm.Text = "Internal Comments";
            // tbIntComm
            tbIntComm.Location = new Point(10, 21);
            tbIntComm.MaxLength = 4000;
            tbIntComm.Multiline = true;
            tbIntComm.Name = "tbIntComm";
            tbIntComm.ScrollBars = ScrollBars.Vertical;
            tbIntComm.Size = new Size(350, 150);
            tbIntComm.TabIndex = 0;
            tbIntComm.TextChanged += new EventHandler(tbIntComm_TextChanged);
            tbIntComm.Enter += new EventHandler(tbIntComm_Enter);
            tbIntComm.Leave += new EventHandler(tbIntComm_Leave);
            // fIntComm
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = btClose;
            this.ClientSize = new Size(480, 257);
            this.Controls.Add(pnlInternal);
            this.Controls.Add(pnlRight);
            this.Controls.Add(pnlBottom);
            this.Controls.Add(pnlTop);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fIntComm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Internal Comments";
            this.Activated += new EventHandler(fIntComm_Activated);
            this.FormClosing += new FormClosingEventHandler(fIntComm_FormClosing);
            this.Load += new EventHandler(fIntComm_Load);
            pnlRight.ResumeLayout(false);
            pnlInternal.ResumeLayout(false);
            gbIntComm.ResumeLayout(false);
            gbIntComm.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
