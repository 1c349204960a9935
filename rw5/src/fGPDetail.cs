/*
 * Shows and edits the pricing of one order line passed in by the caller, together with a flag that
 * unlocks fields and an export setting. The constructor stores these and fixes the working
 * quantity, and Load fills every box through PopFields. Typing in the markup or gross-profit box
 * recalculates retail through CalcFromMarkup or CalcFromGP and then the total through CalcTotal,
 * with the shared skip flag keeping the two boxes from driving each other in a loop. The discount
 * link opens a separate discount editor and refills the fields when it returns OK. OK hands the
 * edited line back to the open editor for its item type.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace rw5
{
    /// <summary>
    /// This dialog shows cost, retail, quantity, discount, markup and gross profit for one order
    /// line. Markup and gross profit are the editable inputs, and each recalculates retail and the
    /// total.
    /// </summary>
    public class fGPDetail : System.Windows.Forms.Form
    {
        #region Private consts, fields, properites, etc.

        /// <summary>
        /// The F1 key and the Help link both open this page under pub.app.HelpURLRoot.
        /// </summary>
        private const string HELP_FILE = "ro_gp_detail.aspx";

        private System.Windows.Forms.GroupBox gbDetail;
        private System.Windows.Forms.Panel pnlGP;
        private System.Windows.Forms.Panel pnlMP;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.LinkLabel llHelp;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.TextBox tbTotal;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.TextBox tbMarkup;
        private System.Windows.Forms.Label lblMarkup;
        private System.Windows.Forms.TextBox tbTargetGP;
        private System.Windows.Forms.Label lblTargetGP;
        private System.Windows.Forms.TextBox tbGPDollar;
        private System.Windows.Forms.Label lblGPDollar;
        private System.Windows.Forms.TextBox tbCost;
        private System.Windows.Forms.Label lblCost;
        private System.Windows.Forms.Label lblGPPercent;
        private System.Windows.Forms.TextBox tbGP;
        private System.Windows.Forms.Label lblGP;
        private System.Windows.Forms.Label lblMarkupPercent;
        private System.Windows.Forms.TextBox tbQty;
        private System.Windows.Forms.Label lblQty;
        private System.Windows.Forms.TextBox tbRetail;
        private System.Windows.Forms.Label lblRetail;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.TextBox tbDiscount;
        private System.Windows.Forms.LinkLabel llDiscount;
        private System.Windows.Forms.Label lblTargetPercent;
        private System.Windows.Forms.LinkLabel llSetTarget;

        /// <summary>
        /// The default instance is replaced in the constructor by the caller's line. From then on
        /// every calculation reads and writes this object's Cost, Retail, Markup, Qty and
        /// roLineDisc.
        /// </summary>
        private rw.dll.cROLine.ROLine roLine = new rw.dll.cROLine.ROLine();

        /// <summary>
        /// Set while code writes into tbMarkup or tbGP, so their TextChanged handlers do not start
        /// another recalculation. Every path that sets it clears it before returning.
        /// </summary>
        private bool skip = false;
        /// <summary>
        /// The value comes from the constructor. It is passed to every SetTextBox call and to the
        /// discount editor, and when true it skips the password prompt for discounts.
        /// </summary>
        private bool hx = false;

        /// <summary>
        /// Gross profit percent shown in tbGP. TextBoxChanged updates it by ref, CalcFromGP uses it
        /// as its input, and tbGP_Leave passes it back when the box is reformatted.
        /// </summary>
        private float GP = 0;
        /// <summary>
        /// Assigned only in PopFields, as (retail times Qty) minus (cost times Qty).
        /// </summary>
        private decimal GPDollars = 0;
        /// <summary>
        /// Working quantity, set once by SetUpForm and never zero afterwards. It scales the
        /// discount base, the discount and the total.
        /// </summary>
        private float Qty = 1;

        /// <summary>
        /// Passed unchanged to each SetTextBox call and to the discount editor.
        /// </summary>
        private int acctExport = 0;

        private System.ComponentModel.IContainer components = null;

        #endregion
        #region Form Init.

        /// <summary>
        /// InitializeComponent must run first so the controls exist. The three fields are then
        /// copied from the arguments before SetUpForm reads roLine.
        /// </summary>
        public fGPDetail(rw.dll.cROLine.ROLine ROLine, bool Hx, int AcctExport)
        {
            InitializeComponent();

            roLine = ROLine;
            hx = Hx;
            acctExport = AcctExport;
            
            // This must run before Load, because PopFields and CalcTotal read Qty.
            SetUpForm();
        }

        #endregion
        #region Form Keys.

        /// <summary>
        /// F1 shows the help page and returns true, so the key counts as handled. Every other key
        /// returns false from here.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.F1:
                    pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
                    return true;
            }
            return false;
        }

        #endregion
        #region Form Buttons.

        /// <summary>
        /// The edited line goes back to the open editor for its item type. The button's
        /// DialogResult then closes the dialog with OK. Other item types are not handed back.
        /// </summary>
        private void btOK_Click(object sender, System.EventArgs e)
        {
            // The line is written to the editor form held in pub for its item type. The switch has
            // no default, so for any other type nothing is handed back.
            switch (roLine.ItemTypeID)
            {
                case pub.ORD_PART:
                    pub.fROPart.roLine = roLine;
                    break;
                case pub.ORD_SUBL:
                    pub.fROSublet.roLine = roLine;
                    break;
                case pub.ORD_FLUID:
                    pub.fROFluid.roLine = roLine;
                    break;
                case pub.ORD_MISC:
                    pub.fROMiscPart.roLine = roLine;
                    break;
                case pub.ORD_TIRE:
                    pub.fROTire.roLine = roLine;
                    break;
            }
        }

        #endregion 
        #region Form Events.

        /// <summary>
        /// A full garbage collection runs and the form waits for pending finalizers before it
        /// closes.
        /// </summary>
        private void fGPDetail_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Label heights are set before PopFields writes values. Tooltips are attached last, after
        /// the boxes hold their values.
        /// </summary>
        private void fGPDetail_Load(object sender, System.EventArgs e)
        {
            pub.sdr_forms.SetLabelHeights(this);
            PopFields();
            SetToolTips();
        }

        #endregion

        #region Form Links.

        private void llDiscount_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // perm stays null for any item type outside the five listed, and that null is what
            // ShowPassword then receives.
            string perm = null;
            switch (roLine.ItemTypeID)
            {
                case pub.ORD_PART:
                    perm = "roPartDiscount";
                    break;
                case pub.ORD_SUBL:
                    perm = "roSubletDiscount";
                    break;
                case pub.ORD_FLUID:
                    perm = "roFluidDiscount";
                    break;
                case pub.ORD_MISC:
                    perm = "roMPDiscount";
                    break;
                case pub.ORD_TIRE:
                    perm = "roTireDiscount";
                    break;
            }

            // When hx is set, the discount editor opens without a password prompt. Otherwise the
            // permission name depends on the line's item type.
            if (hx || pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, perm,
                rw.dll.Properties.Resources.roMPSecDiscount))
            {
                // These values are captured before the editor opens. The parent's save button is
                // then enabled only when the value, type or lock actually changed.
                float oVal = roLine.roLineDisc.Value;
                int oType = roLine.roLineDisc.DiscountType;
                bool oLock = roLine.roLineDisc.Locked;

                // The discount editor gets the extended retail (retail times Qty) as its base.
                fROLineDiscount f = new fROLineDiscount(roLine.roLineDisc, 
                    roLine.Retail * (decimal)Qty, roLine, acctExport, hx);
                // Only an OK result reads the discount back. On any other result the line's
                // discount and the boxes are left as they were.
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    // The edited discount is read back from pub.roLineDiscount, not from the
                    // dialog object.
                    roLine.roLineDisc = pub.roLineDiscount;
                    // PopFields sets skip, so refilling the markup and gross-profit boxes here
                    // does not start a recalculation. It also reruns CalcTotal with the new
                    // discount.
                    PopFields();
                    if (oVal != roLine.roLineDisc.Value ||
                        oType != roLine.roLineDisc.DiscountType ||
                        oLock != roLine.roLineDisc.Locked)
                    {
                        EnableSave();
                    }
                }

                // The discount editor is disposed whether or not it returned OK.
                f.Dispose(); f = null;
            }

            // Tooltips are refilled after the discount editor, which may have used the same
            // pub.set.tt.
            SetToolTips();
        }

        private void llHelp_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
        }

        /// <summary>
        /// The target is formatted to one decimal before it is written to the box. GP is therefore
        /// taken from the rounded text, for example 42.0 rather than 41.96.
        /// </summary>
        private void llSetTarget_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Writing tbGP starts tbGP_TextChanged, so retail, markup and the total are
            // recalculated to the target.
            tbGP.Text = pub.cGoals.GetGPFromItem(pub.set.goals[0], roLine.ItemTypeID).ToString("0.0");
        }
        #endregion

        #region GP Panel.

        /// <summary>
        /// Enables the Save button on the open editor for the line's item type. tbGP_TextChanged
        /// and tbMarkup_TextChanged call it without checking skip.
        /// </summary>
        private void EnableSave()
        {
            switch (roLine.ItemTypeID)
            {
                case pub.ORD_PART:
                    pub.fROPart.btSave.Enabled = true;
                    break;
                case pub.ORD_SUBL:
                    pub.fROSublet.btSave.Enabled = true;
                    break;
                case pub.ORD_FLUID:
                    pub.fROFluid.btSave.Enabled = true;
                    break;
                case pub.ORD_MISC:
                    pub.fROMiscPart.btSave.Enabled = true;
                    break;
                case pub.ORD_TIRE:
                    pub.fROTire.btSave.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Rebuilds every box from roLine and Qty. It is called at Load and again after a discount
        /// edit returns OK.
        /// </summary>
        private void PopFields()
        {
            // While skip is set, filling tbMarkup and tbGP does not start CalcFromMarkup or
            // CalcFromGP.
            skip = true;

            // The target comes from the first goals entry for this item type. The same target
            // drives the colouring of markup, gross profit and total.
            tbTargetGP.Text = pub.cGoals.GetGPFromItem(pub.set.goals[0], roLine.ItemTypeID).ToString("0.0");
            // "f" is fixed-point notation with the culture's default number of decimals.
            tbCost.Text = roLine.Cost.ToString("f");
            tbRetail.Text = roLine.Retail.ToString("f");
            // Parts and tires show the quantity as is, and fluids show it to three decimals. Other
            // item types leave the box empty.
            if (roLine.ItemTypeID == pub.ORD_PART || roLine.ItemTypeID == pub.ORD_TIRE)
            {
                // Default float formatting prints a whole quantity without decimals, so 3 shows as
                // 3.
                tbQty.Text = Qty.ToString();
            }
            else if (roLine.ItemTypeID == pub.ORD_FLUID)
            {
                tbQty.Text = Qty.ToString("0.000");
            }
            // DiscountType 0 is shown as a percent with one decimal, and every other type as a
            // dollar amount. CalcTotal uses the same split.
            if (roLine.roLineDisc.DiscountType == 0)
            {
                tbDiscount.Text = roLine.roLineDisc.Value.ToString("0.0") + rw.dll.Properties.Resources.sPercent;
            }
            else
            {
                tbDiscount.Text = rw.dll.Properties.Resources.sDollarSign + roLine.roLineDisc.Value.ToString("f");
            }

            // The stored markup is replaced by a value computed from cost and retail, on the same
            // plain markup basis that CalcFromMarkup and CalcFromGP use.
            roLine.Markup = pub.rw.CalcMarkup(roLine.Cost, roLine.Retail, false);
            pub.rw.SetTextBox(tbMarkup, roLine.Markup.ToString("0.0"), false, roLine.ItemID, roLine.Locked, 
                hx, true, acctExport, false, 0, 0, 0);
            pub.rw.SetGPColor(tbMarkup, roLine.Cost, roLine.Retail, 
                pub.cGoals.GetGPFromItem(pub.set.goals[0], roLine.ItemTypeID),
                pub.set.misc.StatsBottom, pub.set.misc.StatsTop);

            // GP is recomputed from cost and retail rather than taken from the line. This keeps
            // the field in step with the box that tbGP_Leave later restores.
            GP = pub.rw.CalcGrossProfit(roLine.Cost, roLine.Retail);
            pub.rw.SetTextBox(tbGP, GP.ToString("0.0"), false, roLine.ItemID, roLine.Locked, 
                hx, true, acctExport, false, 0, 0, 0);
            pub.rw.SetGPColor(tbGP, roLine.Cost, roLine.Retail, 
                pub.cGoals.GetGPFromItem(pub.set.goals[0], roLine.ItemTypeID),
                pub.set.misc.StatsBottom, pub.set.misc.StatsTop);

            // CalcTotal, called below, overwrites tbGPDollar with the per-unit retail minus cost.
            // GPDollars itself keeps the figure scaled by quantity.
            GPDollars = (roLine.Retail * (decimal)Qty) - (roLine.Cost * (decimal)Qty);
            // For retail 20.00, cost 12.00 and Qty 3, this briefly shows 24.00. CalcTotal then
            // replaces it with 8.00.
            pub.rw.SetTextBox(tbGPDollar, GPDollars.ToString("f"), false, roLine.ItemID, roLine.Locked, 
                hx, true, acctExport, false, 0, 0, 0);

            // CalcTotal runs while skip is still set, but it only writes to boxes that have no
            // TextChanged handlers.
            CalcTotal();

            // skip is cleared last, so user edits made after this point recalculate again.
            skip = false;
        }

        #endregion

        #region Form Utilities. 

        /// <summary>
        /// Nothing is set or removed when the ShowToolTips option is off.
        /// </summary>
        private void SetToolTips()
        {
            if (pub.set.opt.ShowToolTips)
            {
                // The tooltip object is cleared first, so after each call it holds only this
                // form's tips.
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(btOK, rw.dll.Properties.ResourcesTT.ttGPDetOK);
                pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttGPDetClose);
                pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
                pub.set.tt.SetToolTip(tbTotal, rw.dll.Properties.ResourcesTT.ttGPDetTotal);
                pub.set.tt.SetToolTip(tbTargetGP, rw.dll.Properties.ResourcesTT.ttGPDetTarget);
                pub.set.tt.SetToolTip(tbCost, rw.dll.Properties.ResourcesTT.ttGPDetCost);
                pub.set.tt.SetToolTip(tbRetail, rw.dll.Properties.ResourcesTT.ttGPDetRetail);
                pub.set.tt.SetToolTip(tbQty, rw.dll.Properties.ResourcesTT.ttGPDetQty);
                pub.set.tt.SetToolTip(llDiscount, rw.dll.Properties.ResourcesTT.ttGPDetDiscLL);
                pub.set.tt.SetToolTip(tbDiscount, rw.dll.Properties.ResourcesTT.ttGPDetDisc);
                pub.set.tt.SetToolTip(tbMarkup, rw.dll.Properties.ResourcesTT.ttGPDetMarkup);
                pub.set.tt.SetToolTip(tbGP, rw.dll.Properties.ResourcesTT.ttGPDetGP);
                pub.set.tt.SetToolTip(tbGPDollar, rw.dll.Properties.ResourcesTT.ttGPDetGPDollar);
                pub.set.tt.SetToolTip(llSetTarget, rw.dll.Properties.ResourcesTT.ttGPDetSetTarget);
            }
        }

        /// <summary>
        /// Called from the constructor, so Qty is fixed before Load runs PopFields.
        /// </summary>
        private void SetUpForm()
        {
            // A zero quantity counts as 1, so the discount base, total and gross-profit dollars
            // are not all zero.
            if (roLine.Qty == 0)
            {
                // For example, a line with Qty 0 and retail 20.00 gets a discount base of 20.00
                // instead of 0.
                Qty = 1;
            }
            else
            {
                // The line's quantity is copied into the float field, so a fractional fluid
                // quantity such as 2.5 keeps its fraction.
                Qty = roLine.Qty;
            }
        }

        #endregion

        #region GP and Markup event code.

        private void tbGP_Enter(object sender, System.EventArgs e)
        {
            // Gives the box the focus colour from the app's colour settings.
            pub.rw.EnterTextBox(tbGP, pub.set.av.colors.ControlFocus.color);
        }
        private void tbGP_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            pub.rw.KeyDownTextBox(tbGP, e);
        }
        private void tbGP_Leave(object sender, System.EventArgs e)
        {
            // The current GP value and the "f" format are passed in. The box is then recoloured
            // against the target, because its value may have changed while it had focus.
            pub.rw.LeaveTextBox(tbGP, GP, "f", pub.set.opt.Plus2Currency);
            pub.rw.SetGPColor(tbGP, roLine.Cost, roLine.Retail, 
                pub.cGoals.GetGPFromItem(pub.set.goals[0], roLine.ItemTypeID),
                pub.set.misc.StatsBottom, pub.set.misc.StatsTop);
        }
        private void tbGP_TextChanged(object sender, System.EventArgs e)
        {
            // TextBoxChanged receives skip as well as GP and btOK by ref. CalcFromGP then returns
            // immediately if skip is set.
            pub.rw.TextBoxChanged(tbGP, ref GP, ref btOK, skip);
            CalcFromGP();
            EnableSave();
        }

        private void tbMarkup_Enter(object sender, System.EventArgs e)
        {
            pub.rw.EnterTextBox(tbMarkup, pub.set.av.colors.ControlFocus.color);
        }
        private void tbMarkup_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            pub.rw.KeyDownTextBox(tbMarkup, e);
        }
        private void tbMarkup_Leave(object sender, System.EventArgs e)
        {
            // The line's Markup is passed with format "0.0" and false, whereas tbGP_Leave uses "f"
            // and the Plus2Currency option.
            pub.rw.LeaveTextBox(tbMarkup, roLine.Markup, "0.0", false);
            pub.rw.SetGPColor(tbMarkup, roLine.Cost, roLine.Retail,
                pub.cGoals.GetGPFromItem(pub.set.goals[0], roLine.ItemTypeID),
                pub.set.misc.StatsBottom, pub.set.misc.StatsTop);
        }
        private void tbMarkup_TextChanged(object sender, System.EventArgs e)
        {
            // Markup has to stay a field on the line, because C# cannot pass a property by ref.
            pub.rw.TextBoxChanged(tbMarkup, ref roLine.Markup, ref btOK, skip);
            // During PopFields or CalcFromGP, skip is set, so this call does nothing.
            CalcFromMarkup();
            EnableSave();
        }

        /// <summary>
        /// The markup box drives the other fields. skip stays set while tbGP is rewritten, so
        /// tbGP_TextChanged does not call CalcFromGP and change retail back. CalcTotal runs after
        /// skip is cleared because it writes only to boxes that have no handlers.
        /// </summary>
        private void CalcFromMarkup()
        {
            if (!skip)
            {
                skip = true;

                // The third argument is false here and true in CalcFromGP, where the input is a
                // gross-profit percent rather than a markup.
                roLine.Retail = pub.rw.CalcRetail(roLine.Cost, roLine.Markup, false);
                tbRetail.Text = roLine.Retail.ToString("f");
                // GP is derived from the new retail, so the two percent boxes stay consistent with
                // each other.
                GP = pub.rw.CalcGrossProfit(roLine.Cost, roLine.Retail);
                tbGP.Text = GP.ToString("0.0");

                // Cleared before CalcTotal, which writes only to read-only boxes that have no
                // handlers.
                skip = false;

                CalcTotal();
            }
        }
        /// <summary>
        /// This is the mirror of CalcFromMarkup, with gross profit as the input. skip stops the
        /// write to tbMarkup from starting CalcFromMarkup.
        /// </summary>
        private void CalcFromGP()
        {
            if (!skip)
            {
                skip = true;

                // GP is the value TextBoxChanged parsed from tbGP just before this call.
                roLine.Retail = pub.rw.CalcRetail(roLine.Cost, GP, true);
                tbRetail.Text = roLine.Retail.ToString("f");
                // Markup is recomputed from the new retail, not from GP directly, on the same
                // basis PopFields uses.
                roLine.Markup = pub.rw.CalcMarkup(roLine.Cost, roLine.Retail, false);
                tbMarkup.Text = roLine.Markup.ToString("0.0");

                skip = false;

                CalcTotal();
            }
        }
        /// <summary>
        /// Part, fluid and tire lines are totalled here. Misc and sublet lines are totalled by
        /// CalcItemTotal.
        /// </summary>
        private void CalcTotal()
        {
            // Set by one of the two branches below before it is shown.
            decimal Total = 0;

            // default calc
            if (roLine.ItemTypeID == pub.ORD_PART ||
                roLine.ItemTypeID == pub.ORD_FLUID ||
                roLine.ItemTypeID == pub.ORD_TIRE)
            {
                // The discount is scaled by Qty in both branches, so it is measured against the
                // extended retail.
                decimal disc = 0;
                // DiscountType 0 is a percent of the extended retail. Any other type is a dollar
                // amount per unit. For retail 20.00 and qty 3, a 10 percent discount is 6.00, and
                // a dollar discount of 2 is also 6.00. Both give a total of 54.00.
                if (roLine.roLineDisc.DiscountType == 0)
                {
                    // percent
                    disc = (roLine.Retail * (decimal)Qty) * ((decimal)roLine.roLineDisc.Value / 100);
                }
                else
                {
                    // dollar
                    disc = (decimal)roLine.roLineDisc.Value * (decimal)Qty;
                }
                // calc total
                Total = (roLine.Retail * (decimal)Qty) - disc;
            }
            else
            {
                // gp basic calc
                Total = pub.cROLine.CalcItemTotal(roLine);
            }

            // Per-unit gross profit, independent of quantity. Retail 20.00 and cost 12.50 show
            // 7.50 for any Qty.
            tbGPDollar.Text = (roLine.Retail - roLine.Cost).ToString("f");
            tbTotal.Text = Total.ToString("f");

            // All three boxes are coloured from cost, retail, the same target and the same stats
            // range. The discount does not affect the colour.
            pub.rw.SetGPColor(tbMarkup, roLine.Cost, roLine.Retail, 
                pub.cGoals.GetGPFromItem(pub.set.goals[0], roLine.ItemTypeID),
                pub.set.misc.StatsBottom, pub.set.misc.StatsTop);
            pub.rw.SetGPColor(tbGP, roLine.Cost, roLine.Retail, 
                pub.cGoals.GetGPFromItem(pub.set.goals[0], roLine.ItemTypeID),
                pub.set.misc.StatsBottom, pub.set.misc.StatsTop);
            pub.rw.SetGPColor(tbTotal, roLine.Cost, roLine.Retail, 
                pub.cGoals.GetGPFromItem(pub.set.goals[0], roLine.ItemTypeID),
                pub.set.misc.StatsBottom, pub.set.misc.StatsTop);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only the base
            // disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. tbMarkup and tbGP are the only text boxes without ReadOnly, and they
        /// are the only ones with TextChanged, Enter, KeyDown and Leave handlers. btOK returns OK
        /// and btClose returns Cancel, and the two are also set as the form's AcceptButton and
        /// CancelButton. Load and FormClosing are wired at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fGPDetail));
            this.gbDetail = new System.Windows.Forms.GroupBox();
            this.llSetTarget = new System.Windows.Forms.LinkLabel();
            this.lblTargetPercent = new System.Windows.Forms.Label();
            this.tbDiscount = new System.Windows.Forms.TextBox();
            this.llDiscount = new System.Windows.Forms.LinkLabel();
            this.tbQty = new System.Windows.Forms.TextBox();
            this.lblQty = new System.Windows.Forms.Label();
            this.tbRetail = new System.Windows.Forms.TextBox();
            this.lblRetail = new System.Windows.Forms.Label();
            this.lblMarkupPercent = new System.Windows.Forms.Label();
            this.tbMarkup = new System.Windows.Forms.TextBox();
            this.lblMarkup = new System.Windows.Forms.Label();
            this.tbTargetGP = new System.Windows.Forms.TextBox();
            this.lblTargetGP = new System.Windows.Forms.Label();
            this.tbGPDollar = new System.Windows.Forms.TextBox();
            this.lblGPDollar = new System.Windows.Forms.Label();
            this.tbCost = new System.Windows.Forms.TextBox();
            this.lblCost = new System.Windows.Forms.Label();
            this.lblGPPercent = new System.Windows.Forms.Label();
            this.tbGP = new System.Windows.Forms.TextBox();
            this.lblGP = new System.Windows.Forms.Label();
            this.pnlGP = new System.Windows.Forms.Panel();
            this.tbTotal = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.pnlMP = new System.Windows.Forms.Panel();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.llHelp = new System.Windows.Forms.LinkLabel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.btOK = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.gbDetail.SuspendLayout();
            this.pnlGP.SuspendLayout();
            this.pnlMP.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbDetail
            // 
            this.gbDetail.Controls.Add(this.llSetTarget);
            this.gbDetail.Controls.Add(this.lblTargetPercent);
            this.gbDetail.Controls.Add(this.tbDiscount);
            this.gbDetail.Controls.Add(this.llDiscount);
            this.gbDetail.Controls.Add(this.tbQty);
            this.gbDetail.Controls.Add(this.lblQty);
            this.gbDetail.Controls.Add(this.tbRetail);
            this.gbDetail.Controls.Add(this.lblRetail);
            this.gbDetail.Controls.Add(this.lblMarkupPercent);
            this.gbDetail.Controls.Add(this.tbMarkup);
            this.gbDetail.Controls.Add(this.lblMarkup);
            this.gbDetail.Controls.Add(this.tbTargetGP);
            this.gbDetail.Controls.Add(this.lblTargetGP);
            this.gbDetail.Controls.Add(this.tbGPDollar);
            this.gbDetail.Controls.Add(this.lblGPDollar);
            this.gbDetail.Controls.Add(this.tbCost);
            this.gbDetail.Controls.Add(this.lblCost);
            this.gbDetail.Controls.Add(this.lblGPPercent);
            this.gbDetail.Controls.Add(this.tbGP);
            this.gbDetail.Controls.Add(this.lblGP);
            this.gbDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbDetail.ForeColor = System.Drawing.Color.White;
            this.gbDetail.Location = new System.Drawing.Point(20, 40);
            this.gbDetail.Name = "gbDetail";
            this.gbDetail.Size = new System.Drawing.Size(280, 245);
            this.gbDetail.TabIndex = 2;
            this.gbDetail.TabStop = false;
            // 
            // llSetTarget
            // 
            this.llSetTarget.AutoSize = true;
            this.llSetTarget.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llSetTarget.ForeColor = System.Drawing.SystemColors.ControlText;
            this.llSetTarget.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llSetTarget.LinkArea = new System.Windows.Forms.LinkArea(0, 13);
            this.llSetTarget.Location = new System.Drawing.Point(199, 179);
            this.llSetTarget.Margin = new System.Windows.Forms.Padding(1, 3, 2, 3);
            this.llSetTarget.Name = "llSetTarget";
            this.llSetTarget.Size = new System.Drawing.Size(69, 13);
            this.llSetTarget.TabIndex = 19;
            this.llSetTarget.TabStop = true;
            this.llSetTarget.Text = "Set to Target";
            this.llSetTarget.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llSetTarget.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llSetTarget_LinkClicked);
            // 
            // lblTargetPercent
            // 
            this.lblTargetPercent.AutoSize = true;
            this.lblTargetPercent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTargetPercent.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTargetPercent.Location = new System.Drawing.Point(183, 27);
            this.lblTargetPercent.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.lblTargetPercent.Name = "lblTargetPercent";
            this.lblTargetPercent.Size = new System.Drawing.Size(20, 16);
            this.lblTargetPercent.TabIndex = 2;
            this.lblTargetPercent.Text = "%";
            // 
            // tbDiscount
            // 
            this.tbDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDiscount.Location = new System.Drawing.Point(111, 129);
            this.tbDiscount.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tbDiscount.Name = "tbDiscount";
            this.tbDiscount.ReadOnly = true;
            this.tbDiscount.Size = new System.Drawing.Size(61, 22);
            this.tbDiscount.TabIndex = 10;
            this.tbDiscount.TabStop = false;
            this.tbDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // llDiscount
            // 
            this.llDiscount.AutoSize = true;
            this.llDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llDiscount.ForeColor = System.Drawing.SystemColors.ControlText;
            this.llDiscount.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llDiscount.LinkArea = new System.Windows.Forms.LinkArea(0, 8);
            this.llDiscount.Location = new System.Drawing.Point(45, 130);
            this.llDiscount.Margin = new System.Windows.Forms.Padding(1, 3, 2, 3);
            this.llDiscount.Name = "llDiscount";
            this.llDiscount.Size = new System.Drawing.Size(60, 16);
            this.llDiscount.TabIndex = 9;
            this.llDiscount.TabStop = true;
            this.llDiscount.Text = "Discount";
            this.llDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llDiscount.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llDiscount_LinkClicked);
            // 
            // tbQty
            // 
            this.tbQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbQty.Location = new System.Drawing.Point(111, 104);
            this.tbQty.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbQty.Name = "tbQty";
            this.tbQty.ReadOnly = true;
            this.tbQty.Size = new System.Drawing.Size(75, 22);
            this.tbQty.TabIndex = 8;
            this.tbQty.TabStop = false;
            this.tbQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblQty
            // 
            this.lblQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQty.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblQty.Location = new System.Drawing.Point(15, 106);
            this.lblQty.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(92, 16);
            this.lblQty.TabIndex = 7;
            this.lblQty.Text = "Qty.";
            this.lblQty.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbRetail
            // 
            this.tbRetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbRetail.Location = new System.Drawing.Point(111, 79);
            this.tbRetail.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbRetail.Name = "tbRetail";
            this.tbRetail.ReadOnly = true;
            this.tbRetail.Size = new System.Drawing.Size(75, 22);
            this.tbRetail.TabIndex = 6;
            this.tbRetail.TabStop = false;
            this.tbRetail.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRetail
            // 
            this.lblRetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRetail.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRetail.Location = new System.Drawing.Point(15, 82);
            this.lblRetail.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.lblRetail.Name = "lblRetail";
            this.lblRetail.Size = new System.Drawing.Size(92, 16);
            this.lblRetail.TabIndex = 5;
            this.lblRetail.Text = "Retail $";
            this.lblRetail.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblMarkupPercent
            // 
            this.lblMarkupPercent.AutoSize = true;
            this.lblMarkupPercent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMarkupPercent.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMarkupPercent.Location = new System.Drawing.Point(183, 163);
            this.lblMarkupPercent.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.lblMarkupPercent.Name = "lblMarkupPercent";
            this.lblMarkupPercent.Size = new System.Drawing.Size(20, 16);
            this.lblMarkupPercent.TabIndex = 13;
            this.lblMarkupPercent.Text = "%";
            // 
            // tbMarkup
            // 
            this.tbMarkup.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbMarkup.ForeColor = System.Drawing.Color.Blue;
            this.tbMarkup.Location = new System.Drawing.Point(111, 159);
            this.tbMarkup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbMarkup.Name = "tbMarkup";
            this.tbMarkup.Size = new System.Drawing.Size(70, 22);
            this.tbMarkup.TabIndex = 12;
            this.tbMarkup.TabStop = false;
            this.tbMarkup.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMarkup.TextChanged += new System.EventHandler(this.tbMarkup_TextChanged);
            this.tbMarkup.Enter += new System.EventHandler(this.tbMarkup_Enter);
            this.tbMarkup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbMarkup_KeyDown);
            this.tbMarkup.Leave += new System.EventHandler(this.tbMarkup_Leave);
            // 
            // lblMarkup
            // 
            this.lblMarkup.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMarkup.ForeColor = System.Drawing.Color.DarkRed;
            this.lblMarkup.Location = new System.Drawing.Point(15, 162);
            this.lblMarkup.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.lblMarkup.Name = "lblMarkup";
            this.lblMarkup.Size = new System.Drawing.Size(92, 16);
            this.lblMarkup.TabIndex = 11;
            this.lblMarkup.Text = "Markup";
            this.lblMarkup.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbTargetGP
            // 
            this.tbTargetGP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTargetGP.Location = new System.Drawing.Point(111, 23);
            this.tbTargetGP.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbTargetGP.Name = "tbTargetGP";
            this.tbTargetGP.ReadOnly = true;
            this.tbTargetGP.Size = new System.Drawing.Size(70, 22);
            this.tbTargetGP.TabIndex = 1;
            this.tbTargetGP.TabStop = false;
            this.tbTargetGP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTargetGP
            // 
            this.lblTargetGP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTargetGP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTargetGP.Location = new System.Drawing.Point(15, 26);
            this.lblTargetGP.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.lblTargetGP.Name = "lblTargetGP";
            this.lblTargetGP.Size = new System.Drawing.Size(92, 16);
            this.lblTargetGP.TabIndex = 0;
            this.lblTargetGP.Text = "Target  G.P.";
            this.lblTargetGP.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbGPDollar
            // 
            this.tbGPDollar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbGPDollar.Location = new System.Drawing.Point(111, 209);
            this.tbGPDollar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbGPDollar.Name = "tbGPDollar";
            this.tbGPDollar.ReadOnly = true;
            this.tbGPDollar.Size = new System.Drawing.Size(75, 22);
            this.tbGPDollar.TabIndex = 18;
            this.tbGPDollar.TabStop = false;
            this.tbGPDollar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblGPDollar
            // 
            this.lblGPDollar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGPDollar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblGPDollar.Location = new System.Drawing.Point(14, 211);
            this.lblGPDollar.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.lblGPDollar.Name = "lblGPDollar";
            this.lblGPDollar.Size = new System.Drawing.Size(92, 16);
            this.lblGPDollar.TabIndex = 17;
            this.lblGPDollar.Text = "Gross Profit $";
            this.lblGPDollar.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbCost
            // 
            this.tbCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCost.Location = new System.Drawing.Point(111, 54);
            this.tbCost.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbCost.Name = "tbCost";
            this.tbCost.ReadOnly = true;
            this.tbCost.Size = new System.Drawing.Size(75, 22);
            this.tbCost.TabIndex = 4;
            this.tbCost.TabStop = false;
            this.tbCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCost
            // 
            this.lblCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCost.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCost.Location = new System.Drawing.Point(15, 56);
            this.lblCost.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.lblCost.Name = "lblCost";
            this.lblCost.Size = new System.Drawing.Size(92, 16);
            this.lblCost.TabIndex = 3;
            this.lblCost.Text = "Cost $";
            this.lblCost.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblGPPercent
            // 
            this.lblGPPercent.AutoSize = true;
            this.lblGPPercent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGPPercent.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblGPPercent.Location = new System.Drawing.Point(183, 188);
            this.lblGPPercent.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.lblGPPercent.Name = "lblGPPercent";
            this.lblGPPercent.Size = new System.Drawing.Size(20, 16);
            this.lblGPPercent.TabIndex = 16;
            this.lblGPPercent.Text = "%";
            // 
            // tbGP
            // 
            this.tbGP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbGP.ForeColor = System.Drawing.Color.Blue;
            this.tbGP.Location = new System.Drawing.Point(111, 184);
            this.tbGP.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbGP.Name = "tbGP";
            this.tbGP.Size = new System.Drawing.Size(70, 22);
            this.tbGP.TabIndex = 15;
            this.tbGP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbGP.TextChanged += new System.EventHandler(this.tbGP_TextChanged);
            this.tbGP.Enter += new System.EventHandler(this.tbGP_Enter);
            this.tbGP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbGP_KeyDown);
            this.tbGP.Leave += new System.EventHandler(this.tbGP_Leave);
            // 
            // lblGP
            // 
            this.lblGP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGP.ForeColor = System.Drawing.Color.DarkRed;
            this.lblGP.Location = new System.Drawing.Point(14, 187);
            this.lblGP.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.lblGP.Name = "lblGP";
            this.lblGP.Size = new System.Drawing.Size(92, 16);
            this.lblGP.TabIndex = 14;
            this.lblGP.Text = "Gross Profit";
            this.lblGP.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pnlGP
            // 
            this.pnlGP.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.pnlGP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlGP.Controls.Add(this.tbTotal);
            this.pnlGP.Controls.Add(this.lblTotal);
            this.pnlGP.Controls.Add(this.gbDetail);
            this.pnlGP.Location = new System.Drawing.Point(10, 10);
            this.pnlGP.Name = "pnlGP";
            this.pnlGP.Size = new System.Drawing.Size(320, 310);
            this.pnlGP.TabIndex = 0;
            // 
            // tbTotal
            // 
            this.tbTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTotal.Location = new System.Drawing.Point(210, 11);
            this.tbTotal.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.tbTotal.Name = "tbTotal";
            this.tbTotal.ReadOnly = true;
            this.tbTotal.Size = new System.Drawing.Size(91, 26);
            this.tbTotal.TabIndex = 1;
            this.tbTotal.TabStop = false;
            this.tbTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblTotal
            // 
            this.lblTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblTotal.Location = new System.Drawing.Point(135, 14);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(70, 18);
            this.lblTotal.TabIndex = 0;
            this.lblTotal.Text = "Total $";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pnlMP
            // 
            this.pnlMP.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlMP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMP.Controls.Add(this.pnlGP);
            this.pnlMP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMP.Location = new System.Drawing.Point(0, 25);
            this.pnlMP.Name = "pnlMP";
            this.pnlMP.Size = new System.Drawing.Size(340, 337);
            this.pnlMP.TabIndex = 0;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBottom.Controls.Add(this.llHelp);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 362);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(430, 25);
            this.pnlBottom.TabIndex = 3;
            // 
            // llHelp
            // 
            this.llHelp.BackColor = System.Drawing.Color.Transparent;
            this.llHelp.Dock = System.Windows.Forms.DockStyle.Right;
            this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llHelp.Image = ((System.Drawing.Image)(resources.GetObject("llHelp.Image")));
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
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(430, 25);
            this.pnlTop.TabIndex = 2;
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.btOK);
            this.pnlRight.Controls.Add(this.btClose);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(340, 25);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(90, 337);
            this.pnlRight.TabIndex = 1;
            // 
            // btOK
            // 
            this.btOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btOK.Image = ((System.Drawing.Image)(resources.GetObject("btOK.Image")));
            this.btOK.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btOK.Location = new System.Drawing.Point(5, 5);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(80, 60);
            this.btOK.TabIndex = 0;
            this.btOK.Text = "&Okay";
            this.btOK.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btClose
            // 
            this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btClose.Location = new System.Drawing.Point(5, 70);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(80, 40);
            this.btClose.TabIndex = 1;
            this.btClose.Text = "&Close";
            // 
            // fGPDetail
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(430, 387);
            this.Controls.Add(this.pnlMP);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fGPDetail";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "G.P. Detail";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fGPDetail_FormClosing);
            this.Load += new System.EventHandler(this.fGPDetail_Load);
            this.gbDetail.ResumeLayout(false);
            this.gbDetail.PerformLayout();
            this.pnlGP.ResumeLayout(false);
            this.pnlGP.PerformLayout();
            this.pnlMP.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
