/*
 * Asks for one positive quantity of a part, fluid or tire, with the shared pub.Qty as the only
 * store of the value. A constructor fills the read-only item box, sets the icon and title, records
 * the item type and seeds pub.Qty with the default. Load then writes that value into tbQty, and
 * TextChanged parses each edit straight back into pub.Qty. The item type picks the format, the
 * parser and the tooltips: fluids use three decimals and float parsing, while parts and tires use
 * whole numbers. btOK_Click checks the value is above zero before it closes with OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using rw.dll;
using static rw.dll.cFluid;
using static rw.dll.cPart;
using static rw.dll.cTire;

namespace rw5
   {
   /// <summary>
   /// Modal dialog that asks for one quantity. The result goes into the shared pub.Qty, and the
   /// caller should read it only after DialogResult.OK.
   /// </summary>
   public class fQty : Form
      {
      #region Fields (14)

      /// <summary>
      /// Help page name that both F1 and the Help link pass to ShowHelp together with
      /// pub.app.HelpURLRoot.
      /// </summary>
      private const string HELP_FILE = "lib_qty.aspx";
      private System.Windows.Forms.Button btClose;
      private System.Windows.Forms.Button btOK;
      private System.Windows.Forms.GroupBox gbPart;
      private System.Windows.Forms.GroupBox gbQty;
      private System.ComponentModel.IContainer components = null;
      private System.Windows.Forms.LinkLabel llHelp;
      private System.Windows.Forms.Panel pnlBottom;
      private System.Windows.Forms.Panel pnlQty;
      private System.Windows.Forms.Panel pnlRight;
      private System.Windows.Forms.Panel pnlTop;
      private System.Windows.Forms.TextBox tbItem;
      private System.Windows.Forms.TextBox tbQty;
      /// <summary>
      /// Selects the fluid, part or tire path for formatting, parsing and tooltips. Every
      /// constructor sets it, so it is never left at 0.
      /// </summary>
      private int ItemTypeID = 0;
      /// <summary>
      /// The item types this dialog counts (tblROLine.ItemTypeID).
      /// </summary>
      private enum FormItemTypes { Part = pub.ORD_PART, POItemFluid = pub.ORD_FLUID, POItemTire = pub.ORD_TIRE }

      #endregion Fields

      #region Constructors (3)

      /// <summary>
      /// InitializeComponent must run first because it creates tbItem and sets the designer icon
      /// and title "Quantity", which the next lines then replace. The multiline tbItem shows the
      /// part number and the description on two lines.
      /// </summary>
      public fQty(Part part, float Def)
         {
         this.InitializeComponent();

         Icon = rw.dll.Properties.Resources.iPart;
         Text = rw.dll.Properties.Resources.qtyPart;

         this.tbItem.Text = part.PartNo + "\r\n" + part.Desc;
         this.ItemTypeID = (int) FormItemTypes.Part; // 2

         // Seeds pub.Qty with the default. It is shown only when Load runs PopFields.
         pub.Qty = Def;
         }

      /// <summary>
      /// Fluids show only their title in tbItem, on a single line.
      /// </summary>
      public fQty(Fluid fluid, float Def)
         {
         this.InitializeComponent();

         Icon = rw.dll.Properties.Resources.iFluids;
         Text = rw.dll.Properties.Resources.qtyFluid;

         this.tbItem.Text = fluid.Title;
         this.ItemTypeID = (int) FormItemTypes.POItemFluid;

         pub.Qty = Def;
         }

      /// <summary>
      /// Tires show the article number on the first line and size and type on the second.
      /// </summary>
      public fQty(Tire tire, float Def)
         {
         this.InitializeComponent();

         Icon = rw.dll.Properties.Resources.iTire;
         Text = rw.dll.Properties.Resources.qtyTire;

         this.tbItem.Text = tire.ArtNo + "\r\n" + tire.Size + " - " + tire.Type;
         this.ItemTypeID = (int) FormItemTypes.POItemTire;

         pub.Qty = Def;
         }

      #endregion Constructors

      #region Methods (12)

      // Protected Methods (1) 

      protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
         {
         // ProcessCmdKey sees keys before the focused control does, so F1 opens help even while
         // tbQty has focus. Any other key returns false without calling the base method.
         switch (keyData)
            {
            case Keys.F1:
               // Returning true marks F1 as handled, so it goes no further.
               pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
               return true;
            }
         return false;
         }

      // Private Methods (11) 

      private void btOK_Click(object sender, System.EventArgs e)
         {
         // Zero and negative values keep the dialog open, with the text reselected for retyping.
         if (pub.Qty <= 0)
            {
            pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.qtyPosOnly, rw.dll.Properties.Resources.msgInvalidData,
                                 MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
            this.tbQty.Focus();
            this.tbQty.Select(0, tbQty.Text.Length);
            }
         else
            {
            // Only this path returns OK. Close and Escape return Cancel through btClose, even
            // though typing may already have changed pub.Qty.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
            }
         }

      /// <summary>
      /// Activated also runs when the form regains focus, for example after the invalid-quantity
      /// message closes, so the text is selected again at that point.
      /// </summary>
      private void fQty_Activated(object sender, System.EventArgs e)
         {
         // Selecting all of the text lets the first keystroke replace the default.
         this.tbQty.Focus();
         this.tbQty.Select(0, tbQty.Text.Length);
         // Enter triggers btOK_Click, so a typed value passes the positive check before the dialog
         // can close with OK.
         AcceptButton = this.btOK;
         }

      /// <summary>
      /// Every close, by OK or Cancel, forces a full garbage collection and waits for pending
      /// finalizers.
      /// </summary>
      private void fQty_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
         {
         GC.Collect();
         GC.WaitForPendingFinalizers();
         }

      /// <summary>
      /// Load runs after the constructor, so ItemTypeID and the seeded pub.Qty are already set when
      /// PopFields and SetToolTips branch on them. After PopFields, pub.Qty holds the value parsed
      /// back from the box rather than the raw default.
      /// </summary>
      private void fQty_Load(object sender, System.EventArgs e)
         {
         pub.cMain.SetFont(this);
         this.PopFields();
         this.SetToolTips();
         }

      private void llHelp_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
         {
         pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
         }

      private void PopFields()
         {
         if (this.ItemTypeID == (int) FormItemTypes.POItemFluid)
            {
            // Fluids show three decimals, for example 2.5 becomes "2.500". Setting Text fires
            // TextChanged, which parses it back into pub.Qty.
            this.tbQty.Text = pub.Qty.ToString("0.000");
            }
         else
            {
            // Parts and tires use the default float formatting, so a default of 3 shows as "3".
            this.tbQty.Text = pub.Qty.ToString();
            }
         }

      private void SetToolTips()
         {
         // With tooltips turned off, the shared ToolTip is left unchanged and no tips are added
         // for this form.
         if (pub.set.opt.ShowToolTips)
            {
            // The ToolTip lives in pub.set rather than on this form, so it is cleared before this
            // form's tips are added.
            pub.set.tt.RemoveAll();
            pub.set.tt.SetToolTip(this.btOK, rw.dll.Properties.ResourcesTT.ttQtyOK);

            pub.set.tt.SetToolTip(this.llHelp, rw.dll.Properties.ResourcesTT.ttHelp);

            // There is no default case because ItemTypeID is always one of these three values.
            switch (this.ItemTypeID)
               {
               // Only the Close and quantity tips vary by item type. The OK and Help tips above
               // are the same for all three types.
               case (int) FormItemTypes.Part:
                  pub.set.tt.SetToolTip(this.btClose, rw.dll.Properties.ResourcesTT.ttQtyPartClose);
                  pub.set.tt.SetToolTip(this.tbQty, rw.dll.Properties.ResourcesTT.ttQtyPartQty);
                  break;

               case (int) FormItemTypes.POItemFluid:
                  pub.set.tt.SetToolTip(this.btClose, rw.dll.Properties.ResourcesTT.ttQtyFluidClose);
                  pub.set.tt.SetToolTip(this.tbQty, rw.dll.Properties.ResourcesTT.ttQtyFluidQty);
                  break;

               case (int) FormItemTypes.POItemTire:
                  pub.set.tt.SetToolTip(this.btClose, rw.dll.Properties.ResourcesTT.ttQtyTireClose);
                  pub.set.tt.SetToolTip(this.tbQty, rw.dll.Properties.ResourcesTT.ttQtyTireQty);
                  break;
               }
            }
         }

      private void tbQty_Enter(object sender, System.EventArgs e)
         {
         // Enter and Leave work as a pair through pub.rw. Enter highlights the box with the focus
         // colour, and Leave later reformats the box from pub.Qty.
         pub.rw.EnterTextBox(this.tbQty, pub.set.av.colors.ControlFocus.color);
         }

      private void tbQty_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
         {
         pub.rw.KeyDownTextBox(this.tbQty, e);
         }

      private void tbQty_Leave(object sender, System.EventArgs e)
         {
         // On leave, fluids are reformatted with "0.000" and other items with an empty format.
         if (this.ItemTypeID == (int) FormItemTypes.POItemFluid)
            {
            pub.rw.LeaveTextBox(this.tbQty, pub.Qty, "0.000", pub.set.opt.Plus2Numbers);
            }
         else
            {
            // Parts and tires pass the Plus2Currency option, while fluids pass Plus2Numbers.
            pub.rw.LeaveTextBox(this.tbQty, pub.Qty, "", pub.set.opt.Plus2Currency);
            }
         }

      private void tbQty_TextChanged(object sender, System.EventArgs e)
         {
         // pub.Qty follows every keystroke. Fluids parse as float, parts and tires as whole
         // numbers.
         if (this.ItemTypeID == (int) FormItemTypes.POItemFluid)
            {
            pub.Qty = pub.sr.GetNumericValueFloat(this.tbQty.Text);
            }
         else
            {
            // Whatever the helper returns for empty or non-numeric text becomes pub.Qty. If that
            // value is zero or below, btOK_Click rejects it and keeps the dialog open.
            pub.Qty = pub.sr.GetNumericValueInt(this.tbQty.Text);
            }
         }

      #endregion Methods

      #region Windows generated code

      /// <summary>
      /// components holds the designer's container. It is disposed only on the disposing path, but
      /// base.Dispose always runs so the form and its controls are released.
      /// </summary>
      protected override void Dispose(bool disposing)
         {
         if (disposing)
            {
            if (components != null)
               {
               components.Dispose();
               }
            }
         base.Dispose(disposing);
         }

      /// <summary>
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
         {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fQty));
         this.pnlTop = new System.Windows.Forms.Panel();
         this.pnlBottom = new System.Windows.Forms.Panel();
         this.llHelp = new System.Windows.Forms.LinkLabel();
         this.pnlRight = new System.Windows.Forms.Panel();
         this.btOK = new System.Windows.Forms.Button();
         this.btClose = new System.Windows.Forms.Button();
         this.pnlQty = new System.Windows.Forms.Panel();
         this.gbPart = new System.Windows.Forms.GroupBox();
         this.tbItem = new System.Windows.Forms.TextBox();
         this.gbQty = new System.Windows.Forms.GroupBox();
         this.tbQty = new System.Windows.Forms.TextBox();
         this.pnlBottom.SuspendLayout();
         this.pnlRight.SuspendLayout();
         this.pnlQty.SuspendLayout();
         this.gbPart.SuspendLayout();
         this.gbQty.SuspendLayout();
         this.SuspendLayout();
         // 
         // pnlTop
         // 
         this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
         this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
         this.pnlTop.Location = new System.Drawing.Point(0, 0);
         this.pnlTop.Name = "pnlTop";
         this.pnlTop.TabIndex = 2;
         this.pnlTop.Size = new System.Drawing.Size(430, 25);
         // 
         // pnlBottom
         // 
         this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
         this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.pnlBottom.Controls.Add(this.llHelp);
         this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.pnlBottom.Location = new System.Drawing.Point(0, 212);
         this.pnlBottom.Name = "pnlBottom";
         this.pnlBottom.TabIndex = 3;
         this.pnlBottom.Size = new System.Drawing.Size(430, 25);
         // 
         // llHelp
         // 
         this.llHelp.BackColor = System.Drawing.Color.Transparent;
         this.llHelp.Dock = System.Windows.Forms.DockStyle.Right;
         this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.llHelp.Image = (System.Drawing.Image)resources.GetObject("llHelp.Image");
         this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.llHelp.Location = new System.Drawing.Point(378, 0);
         this.llHelp.Name = "llHelp";
         this.llHelp.Size = new System.Drawing.Size(50, 23);
         this.llHelp.TabIndex = 0;
         this.llHelp.TabStop = true;
         this.llHelp.Text = "Help";
         this.llHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
         // 
         // pnlRight
         // 
         this.pnlRight.Controls.Add(this.btOK);
         this.pnlRight.Controls.Add(this.btClose);
         this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
         this.pnlRight.Location = new System.Drawing.Point(340, 25);
         this.pnlRight.Name = "pnlRight";
         this.pnlRight.Size = new System.Drawing.Size(90, 187);
         this.pnlRight.TabIndex = 1;
         // 
         // btOK
         // 
         this.btOK.Cursor = System.Windows.Forms.Cursors.Hand;
         this.btOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.btOK.ForeColor = System.Drawing.SystemColors.ControlText;
         this.btOK.Image = (System.Drawing.Image)resources.GetObject("btOK.Image");
         this.btOK.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
         this.btOK.Location = new System.Drawing.Point(5, 5);
         this.btOK.Name = "btOK";
         this.btOK.TabIndex = 0;
         this.btOK.Text = "&Okay";
         this.btOK.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
         this.btOK.Click += new System.EventHandler(this.btOK_Click);
         this.btOK.Size = new System.Drawing.Size(80, 60);
         // 
         // btClose
         // 
         this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
         this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.btClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
         this.btClose.Location = new System.Drawing.Point(5, 70);
         this.btClose.Name = "btClose";
         this.btClose.TabIndex = 1;
         this.btClose.Text = "&Close";
         this.btClose.Size = new System.Drawing.Size(80, 40);
         // 
         // pnlQty
         // 
         this.pnlQty.BackColor = System.Drawing.Color.LightSteelBlue;
         this.pnlQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.pnlQty.Controls.Add(this.gbPart);
         this.pnlQty.Dock = System.Windows.Forms.DockStyle.Fill;
         this.pnlQty.Location = new System.Drawing.Point(0, 25);
         this.pnlQty.Name = "pnlQty";
         this.pnlQty.TabIndex = 0;
         this.pnlQty.Size = new System.Drawing.Size(340, 187);
         // 
         // gbPart
         // 
         this.gbPart.Controls.Add(this.tbItem);
         this.gbPart.Controls.Add(this.gbQty);
         this.gbPart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.gbPart.Location = new System.Drawing.Point(10, 10);
         this.gbPart.Name = "gbPart";
         this.gbPart.TabIndex = 0;
         this.gbPart.TabStop = false;
         this.gbPart.Size = new System.Drawing.Size(320, 160);
         // 
         // tbItem
         // 
         this.tbItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.tbItem.Location = new System.Drawing.Point(10, 20);
         this.tbItem.Multiline = true;
         this.tbItem.Name = "tbItem";
         this.tbItem.ReadOnly = true;
         this.tbItem.TabIndex = 0;
         this.tbItem.TabStop = false;
         this.tbItem.Size = new System.Drawing.Size(300, 50);
         // 
         // gbQty
         // 
         this.gbQty.Controls.Add(this.tbQty);
         this.gbQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.gbQty.ForeColor = System.Drawing.Color.DarkRed;
         this.gbQty.Location = new System.Drawing.Point(100, 80);
         this.gbQty.Name = "gbQty";
         this.gbQty.TabIndex = 1;
         this.gbQty.TabStop = false;
         this.gbQty.Text = "Quantity";
         this.gbQty.Size = new System.Drawing.Size(120, 70);
         // 
         // tbQty
         // 
         this.tbQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.tbQty.ForeColor = System.Drawing.Color.Blue;
         this.tbQty.Location = new System.Drawing.Point(20, 30);
         this.tbQty.Name = "tbQty";
         this.tbQty.TabIndex = 0;
         this.tbQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.tbQty.TextChanged += new System.EventHandler(this.tbQty_TextChanged);
         this.tbQty.Enter += new System.EventHandler(this.tbQty_Enter);
         this.tbQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbQty_KeyDown);
         this.tbQty.Leave += new System.EventHandler(this.tbQty_Leave);
         this.tbQty.Size = new System.Drawing.Size(80, 26);
         // 
         // fQty
         // 
         this.AcceptButton = this.btOK;
         this.CancelButton = this.btClose;
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
         this.ClientSize = new System.Drawing.Size(430, 237);
         this.Controls.Add(this.pnlQty);
         this.Controls.Add(this.pnlRight);
         this.Controls.Add(this.pnlTop);
         this.Controls.Add(this.pnlBottom);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "fQty";
         this.ShowInTaskbar = false;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.Text = "Quantity";
         this.Activated += new System.EventHandler(this.fQty_Activated);
         this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fQty_FormClosing);
         this.Load += new System.EventHandler(this.fQty_Load);
         this.pnlBottom.ResumeLayout(false);
         this.pnlRight.ResumeLayout(false);
         this.pnlQty.ResumeLayout(false);
         this.gbPart.ResumeLayout(false);
         this.gbPart.PerformLayout();
         this.gbQty.ResumeLayout(false);
         this.gbQty.PerformLayout();
         this.ResumeLayout(false);
         }

      #endregion Windows generated code
      }
   }
