using System;
using System.Windows.Forms;
using rw.dll;
using Resources = rw.dll.Properties.Resources;

namespace rw5
{
    /// <summary>
    /// Finishes a repair order: the mileage out, comments, next service, the service writer and
    /// whether it goes on the customer's account are confirmed, then cRO.FinishRO numbers the
    /// order, updates customer, vehicle, service reminders and inventory and moves it to history.
    /// The invoice is printed and/or e-mailed, and the order closes. Closing without finishing
    /// shows the order again.
    /// </summary>
    public partial class fFinish : Form
    {
        private const string HELP_FILE = "ro_finish.aspx";
        private const string PRINT_DOC_RO = "RO.pdf";

        private cRO.ROList roList;
        // Held in a one-element array: Mono's interpreter misplaces an instance field past 64 KB of the form.
        private cRO.RODetail[] roDetBox = new cRO.RODetail[1];
        private ref cRO.RODetail roDet => ref roDetBox[0];
        private bool hx = false;
        private bool skip = false;
        private bool finished = false;

        public fFinish(cRO.ROList ROList, cRO.RODetail RODet, bool Hx)
        {
            InitializeComponent();

            roList = ROList;
            roDet = RODet;
            hx = Hx;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.F1:
                    pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void fFinish_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            pub.cEmp.PopEmpCombo(cbServWri, pub.arrEmp, pub.co.CompanyID, true, false, true, false, pub.set.opt.FirstLast);
            PopFields();
            SetToolTips();
        }

        private void fFinish_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!finished)
            {
                if (hx && pub.fROHx != null)
                {
                    pub.fROHx.Visible = true;
                }
                else if (pub.fRO != null)
                {
                    pub.fRO.Visible = true;
                }
            }
            pub.fFinish = null;
            Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// An order with a vehicle needs the mileage out. Going over the customer's credit limit
        /// on account asks first when the shop checks limits.
        /// </summary>
        private void btFinish_Click(object sender, EventArgs e)
        {
            GetFields();
            if (roList.veh.VehicleID != 0 && roDet.MileageOut == 0)
            {
                pub.sdr_forms.avMessageBox(this, Resources.roNoCurrentMileage, Resources.roNoCurrentMileageCap, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbCurrent.Focus();
                return;
            }
            bool checkLimit = roList.cust.Fleet ? pub.set.opt.CheckCreditLimitFleet : pub.set.opt.CheckCreditLimitCust;
            if (roList.AR && checkLimit && roList.cust.Credit != 0 && roList.cust.Balance + roList.Total > roList.cust.Credit)
            {
                if (pub.sdr_forms.avMessageBox(this, Resources.roCreditLimitCustFinish, Resources.roFinishedCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.No)
                {
                    return;
                }
            }

            roList.Finished = 1;
            pub.cRO.CalcRO(ref roList, roDet, 0, hx, false, pub.arrEmpAll, pub.set.price, pub.set.opt);
            pub.cRO.SaveRODetail(pub.CID, roList.CompanyID, ref roDet, pub.rwCnn.cnn, false, ref pub.err);
            string pdf = pub.app.TmpPath + PRINT_DOC_RO;
            if (!pub.cRO.FinishRO(pub.CID, pub.co, ref roList, ref roDet, pub.set.arrPayMethodAll, pub.set.def, pub.set.misc, pub.set.opt, pub.set.var,
                pub.set.tireEstSet.TireVarCap, pdf, pub.set.modules, pub.set.printSettings, pub.PDFFolder, pub.rwCnn.cnn, pub.rwCnnHx.cnn, pub.rwCnnImg.cnn, false, ref pub.err))
            {
                roList.Finished = 0;
                return;
            }
            finished = true;
            pub.roList = roList;
            pub.roDet = roDet;

            if (chkPrint.Checked || chkEmail.Checked)
            {
                if (pub.set.misc.SigCapture != 0)
                {
                    roDet.ROSig = pub.cSig.GetSig(pub.CID, roList.CompanyID, (int)cSig.SigType.RO, roList.ROListID, pub.rwCnnImg.cnn, false, ref pub.err).Sig;
                }
                rw.dll.pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, Resources.sWorkOrder, null, pub.ReportCoString, false, false, pdf,
                    pub.set.printSettings.InvPrinter, null, pub.set.modules.Demo, pub.set.printSettings, chkEmail.Checked && !chkPrint.Checked);
                cRO.ROReport rpt = pub.cRO.GetROReport(roList, roDet, pub.set.printSettings.ROCopies, false, true, pub.set.opt.TireCheck, false, pub.set.opt.FirstLast,
                    pub.set.opt.PrintDateMileageInOut, false, false, pub.set.opt, pub.set.var, pub.set.tireEstSet.TireVarCap, pub.set.misc.CCCo);
                if (chkPrint.Checked)
                {
                    pub.pRO.PrintRO(rpt, ref pds, false, ref pub.err);
                }
                if (chkEmail.Checked)
                {
                    rw.dll.pPrint.EmailSettings emailSet = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
                    emailSet.EmailType = pub.set.opt.EmailHTML ? 1 : pub.set.opt.EmailPDF ? 2 : 0;
                    rpt.ForcePDF = true;
                    pub.pRO.EmailRO(pub.CID, roList.CompanyID, rpt, emailSet, pds, false, ref pub.err);
                }
            }

            if (pub.set.av.EnableSpeech)
            {
                pub.sdr_forms.Speak(Resources.roFinishSSSuccess);
            }
            else
            {
                pub.sdr_forms.PlaySound(pub.set.av.sound.CashRegister.Play, pub.set.av.sound.CashRegister.Filename);
            }

            // The finished order is closed; its list shows again.
            if (hx && pub.fROHx != null)
            {
                pub.fROHx.Close();
            }
            else if (pub.fRO != null)
            {
                pub.fRO.Close();
            }
            Close();
        }

        private void btPreview_Click(object sender, EventArgs e)
        {
            GetFields();
            pub.cRO.CalcRO(ref roList, roDet, 0, hx, false, pub.arrEmpAll, pub.set.price, pub.set.opt);
            rw.dll.pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, Resources.sWorkOrder, null, pub.ReportCoString, false, true, pub.app.TmpPath + PRINT_DOC_RO,
                pub.set.printSettings.InvPrinter, null, pub.set.modules.Demo, pub.set.printSettings, false);
            cRO.ROReport rpt = pub.cRO.GetROReport(roList, roDet, 1, false, true, pub.set.opt.TireCheck, false, pub.set.opt.FirstLast,
                pub.set.opt.PrintDateMileageInOut, true, false, pub.set.opt, pub.set.var, pub.set.tireEstSet.TireVarCap, pub.set.misc.CCCo);
            pub.pRO.PrintRO(rpt, ref pds, false, ref pub.err);
        }

        private void btProfits_Click(object sender, EventArgs e)
        {
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "roProfits", Resources.roSecProfits))
            {
                Visible = false;
                fProfits f = new fProfits(roList, roDet.roLine);
                f.MdiParent = pub.app.Owner;
                f.Show();
            }
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
        }

        /// <summary>
        /// The customer signs the repair order; it is stored at once.
        /// </summary>
        private void llSig_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            cSig.Signature sig = pub.cSig.GetSig(pub.CID, roList.CompanyID, (int)cSig.SigType.RO, roList.ROListID, pub.rwCnnImg.cnn, false, ref pub.err);
            sig.Sig = pub.cSigCapture.CaptureSignature(pub.CID, pub.co.CompanyID, false, pub.cRO.GetROInfo(roList), sig.Sig, pub.cSigCapture.EncryptData, pub.app.DebugPath, false, ref pub.err);
            if (sig.Sig != null && sig.Sig.Length > 4)
            {
                sig.CompanyID = roList.CompanyID;
                sig.ROListID = roList.ROListID;
                sig.Est = false;
                pub.cSig.SaveSig(pub.CID, roList.CompanyID, ref sig, pub.rwCnnImg.cnn, false, ref pub.err);
                roDet.ROSig = sig.Sig;
            }
        }

        private void chkAR_CheckedChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                roList.AR = chkAR.Checked;
            }
        }

        private void tbField_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox((TextBox)sender, pub.set.av.colors.ControlFocus.color);
        }

        private void tbField_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox((TextBox)sender);
        }

        private void GetFields()
        {
            roDet.MileageOut = pub.sr.GetNumericValueInt(tbCurrent.Text);
            roDet.Comments = tbComments.Text;
            roDet.NSD = dtNSD.Value.ToShortDateString();
            roDet.NSM = pub.sr.GetNumericValueInt(tbNSM.Text);
            roList.ServWri = cbServWri.Text;
            roList.AR = chkAR.Checked;
        }

        private void PopFields()
        {
            skip = true;
            // The mileage in is the first guess of the mileage out.
            int mileage = roDet.MileageOut != 0 ? roDet.MileageOut : roDet.MileageIn;
            tbCurrent.Text = mileage != 0 ? mileage.ToString() : "";
            tbComments.Text = roDet.Comments;
            pub.rw.SetDateTime(dtNSD, roDet.NSD, false, roList.ROListID);
            tbNSM.Text = roDet.NSM.ToString();
            pub.cEmp.AddDeletedEmps(ref cbServWri, roList.ServWri);
            pub.rw.SetComboBox(cbServWri, roList.ServWri, roList.ROListID);
            tbSubtotal.Text = roList.Subtotal.ToString("f");
            tbDiscount.Text = roList.discount.DiscountDollarTotal.ToString("f");
            tbTax.Text = roList.Tax.ToString("f");
            tbTotal.Text = roList.Total.ToString("f");
            chkAR.Checked = roList.AR;
            chkAR.Enabled = roList.cust.CustID != 0;
            chkPrint.Checked = true;
            chkEmail.Enabled = roList.cust.Email != null && roList.cust.Email != "";
            llSig.Visible = pub.set.misc.SigCapture != 0;
            tbCurrent.Enabled = roList.veh.VehicleID != 0;
            skip = false;
        }

        private void SetToolTips()
        {
            if (pub.set.opt.ShowToolTips)
            {
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(btFinish, rw.dll.Properties.ResourcesTT.ttFinishFinish);
                pub.set.tt.SetToolTip(btPreview, rw.dll.Properties.ResourcesTT.ttFinishPreview);
                pub.set.tt.SetToolTip(btProfits, rw.dll.Properties.ResourcesTT.ttFinishProfits);
                pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttFinishClose);
                pub.set.tt.SetToolTip(tbCurrent, rw.dll.Properties.ResourcesTT.ttFinishCurrent);
                pub.set.tt.SetToolTip(tbComments, rw.dll.Properties.ResourcesTT.ttFinishComments);
                pub.set.tt.SetToolTip(dtNSD, rw.dll.Properties.ResourcesTT.ttFinishNSD);
                pub.set.tt.SetToolTip(tbNSM, rw.dll.Properties.ResourcesTT.ttFinishNSM);
                pub.set.tt.SetToolTip(cbServWri, rw.dll.Properties.ResourcesTT.ttFinishServWri);
                pub.set.tt.SetToolTip(tbSubtotal, rw.dll.Properties.ResourcesTT.ttFinishSubtotal);
                pub.set.tt.SetToolTip(tbDiscount, rw.dll.Properties.ResourcesTT.ttFinishDiscountAmt);
                pub.set.tt.SetToolTip(tbTax, rw.dll.Properties.ResourcesTT.ttFinishTax);
                pub.set.tt.SetToolTip(tbTotal, rw.dll.Properties.ResourcesTT.ttFinishTotal);
                pub.set.tt.SetToolTip(chkAR, rw.dll.Properties.ResourcesTT.ttFinishAR);
                pub.set.tt.SetToolTip(chkEmail, rw.dll.Properties.ResourcesTT.ttFinishEmail);
                pub.set.tt.SetToolTip(llSig, rw.dll.Properties.ResourcesTT.ttFinishSig);
                pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
            }
        }
    }
}
