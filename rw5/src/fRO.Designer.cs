using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace rw5 {
    public partial class fRO:Form {
        #region Windows Form Designer generated code


        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fRO));
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.pnlPrint = new System.Windows.Forms.Panel();
            this.llEInspect = new System.Windows.Forms.LinkLabel();
            this.llPrintSmog = new System.Windows.Forms.LinkLabel();
            this.llPrintTech = new System.Windows.Forms.LinkLabel();
            this.llPrintInspect = new System.Windows.Forms.LinkLabel();
            this.llHelp = new System.Windows.Forms.LinkLabel();
            this.llEditHx = new System.Windows.Forms.LinkLabel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.llQuickLook = new System.Windows.Forms.LinkLabel();
            this.llVehHx = new System.Windows.Forms.LinkLabel();
            this.lblActiveWO = new System.Windows.Forms.Label();
            this.chkVoid = new System.Windows.Forms.CheckBox();
            this.llManager = new System.Windows.Forms.LinkLabel();
            this.chkWarranty = new System.Windows.Forms.CheckBox();
            this.lblUpdated = new System.Windows.Forms.Label();
            this.llRecalc = new System.Windows.Forms.LinkLabel();
            this.llScanBarcode = new System.Windows.Forms.LinkLabel();
            this.llQuickLabor = new System.Windows.Forms.LinkLabel();
            this.llQuickEst = new System.Windows.Forms.LinkLabel();

            this.pnlRight = new System.Windows.Forms.Panel();
            this.btPic = new System.Windows.Forms.Button();
            this.btSave = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.btFinish = new System.Windows.Forms.Button();
            this.btProfits = new System.Windows.Forms.Button();
            this.btPreview = new System.Windows.Forms.Button();
            this.btImaging = new System.Windows.Forms.Button();
            this.btStatus = new System.Windows.Forms.Button();
            this.btTimeClock = new System.Windows.Forms.Button();
            this.btPrev = new System.Windows.Forms.Button();
            this.btNext = new System.Windows.Forms.Button();

            this.chkOverrideHazWaste = new System.Windows.Forms.CheckBox();
            this.chkDontChargeMP = new System.Windows.Forms.CheckBox();
            this.chkOverrideMP = new System.Windows.Forms.CheckBox();
            this.chkMenu = new System.Windows.Forms.CheckBox();

            this.lblTax = new System.Windows.Forms.Label();
            this.llDiscount = new System.Windows.Forms.LinkLabel();
            this.tbRevTotalSumm = new System.Windows.Forms.TextBox();
            this.lblRevTotalSumm = new System.Windows.Forms.Label();
            this.gbTotals = new System.Windows.Forms.GroupBox();
            this.tbOrigEstSumm = new System.Windows.Forms.TextBox();
            this.lblOrigEstSumm = new System.Windows.Forms.Label();
            this.chkTaxable = new System.Windows.Forms.CheckBox();
            this.tbTotal = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.tbTax = new System.Windows.Forms.TextBox();
            this.tbDiscount = new System.Windows.Forms.TextBox();
            this.tbSubtotal = new System.Windows.Forms.TextBox();
            this.lblSubtotal = new System.Windows.Forms.Label();

            this.pnlTotal = new System.Windows.Forms.Panel();
            this.dtFollowUp = new System.Windows.Forms.DateTimePicker();
            this.dtDateIn = new System.Windows.Forms.DateTimePicker();
            this.pnlOpt = new System.Windows.Forms.Panel();
            this.chkHideArtNo = new System.Windows.Forms.CheckBox();
            this.chkWholesale = new System.Windows.Forms.CheckBox();
            this.chkPrintROMixed = new System.Windows.Forms.CheckBox();
            this.chkHidePartNo = new System.Windows.Forms.CheckBox();
            this.chkPrintHrsBilled = new System.Windows.Forms.CheckBox();
            this.chkPrintOGEst = new System.Windows.Forms.CheckBox();
            this.chkDontChargeHazWaste = new System.Windows.Forms.CheckBox();
            this.dtDateOut = new System.Windows.Forms.DateTimePicker();
            this.lblDateOut = new System.Windows.Forms.Label();
            this.lblDateIn = new System.Windows.Forms.Label();
            this.btLaborDown = new System.Windows.Forms.Button();
            this.btLaborUp = new System.Windows.Forms.Button();
            this.lblItemCount = new System.Windows.Forms.Label();
            this.tcRO = new System.Windows.Forms.TabControl();
            this.tpEst = new System.Windows.Forms.TabPage();
            this.pnlEstMileageRec = new System.Windows.Forms.Panel();
            this.gbMileage = new System.Windows.Forms.GroupBox();
            this.tbPrevMileage = new System.Windows.Forms.TextBox();
            this.tbIn = new System.Windows.Forms.TextBox();
            this.tbCurrent = new System.Windows.Forms.TextBox();
            this.lblPrevious = new System.Windows.Forms.Label();
            this.lblIn = new System.Windows.Forms.Label();
            this.lblCurrent = new System.Windows.Forms.Label();
            this.gbComments = new System.Windows.Forms.GroupBox();
            this.llAddRevInfo = new System.Windows.Forms.LinkLabel();
            this.tbComments = new System.Windows.Forms.TextBox();
            this.pnlComeback = new System.Windows.Forms.Panel();
            this.lblRONo = new System.Windows.Forms.Label();
            this.chkComeback = new System.Windows.Forms.CheckBox();
            this.cbRONo = new System.Windows.Forms.ComboBox();
            this.tbComeback = new System.Windows.Forms.TextBox();

            this.pnlEstimate = new System.Windows.Forms.Panel();
            this.gbOrigEst = new System.Windows.Forms.GroupBox();
            this.pnlCone = new System.Windows.Forms.Panel();
            this.tbCone = new System.Windows.Forms.TextBox();
            this.lblConeNo = new System.Windows.Forms.Label();
            this.pnlOGEst = new System.Windows.Forms.Panel();
            this.chkOverride = new System.Windows.Forms.CheckBox();
            this.lblOGEst = new System.Windows.Forms.Label();
            this.tbEstAdj = new System.Windows.Forms.TextBox();
            this.lblEstAdj = new System.Windows.Forms.Label();
            this.tbEst = new System.Windows.Forms.TextBox();
            this.lblOrigEstDollar = new System.Windows.Forms.Label();
            this.lblEstAdjPercent = new System.Windows.Forms.Label();
            this.llSig = new System.Windows.Forms.LinkLabel();
            this.lblDefTech = new System.Windows.Forms.Label();
            this.cbDefTech = new System.Windows.Forms.ComboBox();
            this.llEmailEst = new System.Windows.Forms.LinkLabel();
            this.lblServWri = new System.Windows.Forms.Label();
            this.cbServWri = new System.Windows.Forms.ComboBox();
            this.btPrintEst = new System.Windows.Forms.Button();
            this.chkCustWait = new System.Windows.Forms.CheckBox();
            this.chkKeepParts = new System.Windows.Forms.CheckBox();
            this.dtDateDue = new System.Windows.Forms.DateTimePicker();
            this.lblDateDue = new System.Windows.Forms.Label();
            this.dtTimeDue = new System.Windows.Forms.DateTimePicker();
            this.lblTimeDue = new System.Windows.Forms.Label();

            this.gbMarket = new System.Windows.Forms.GroupBox();
            this.llCustRef = new System.Windows.Forms.LinkLabel();
            this.llRemoveMarket = new System.Windows.Forms.LinkLabel();
            this.tbMarket = new System.Windows.Forms.TextBox();
            this.btMarket = new System.Windows.Forms.Button();

            this.tpLabor = new System.Windows.Forms.TabPage();
            this.pnlNoDataLabor = new System.Windows.Forms.Panel();
            this.lblClickNewLabor = new System.Windows.Forms.Label();
            this.pbNewLabor = new System.Windows.Forms.PictureBox();
            this.lblNoDataLabor = new System.Windows.Forms.Label();
            this.llTirePressure = new System.Windows.Forms.LinkLabel();
            this.btAddLaborKit = new System.Windows.Forms.Button();
            this.llDeleteLabor = new System.Windows.Forms.LinkLabel();
            this.btAddLabor = new System.Windows.Forms.Button();
            this.btEditLabor = new System.Windows.Forms.Button();
            this.btELibLabor = new System.Windows.Forms.Button();
            this.btNewLabor = new System.Windows.Forms.Button();
            this.dgvLabor = new System.Windows.Forms.DataGridView();

            this.tpParts = new System.Windows.Forms.TabPage();
            this.btPartsDown = new System.Windows.Forms.Button();
            this.btPartsUp = new System.Windows.Forms.Button();
            this.pnlNoDataPart = new System.Windows.Forms.Panel();
            this.lblClickNewPart = new System.Windows.Forms.Label();
            this.pbNewPart = new System.Windows.Forms.PictureBox();
            this.lblNoDataPart = new System.Windows.Forms.Label();
            this.btEpicor = new System.Windows.Forms.Button();
            this.btEOrder = new System.Windows.Forms.Button();
            this.btChargePartKit = new System.Windows.Forms.Button();
            this.llDeletePart = new System.Windows.Forms.LinkLabel();
            this.btAddPart = new System.Windows.Forms.Button();
            this.btEditPart = new System.Windows.Forms.Button();
            this.btELibPart = new System.Windows.Forms.Button();
            this.btNewPart = new System.Windows.Forms.Button();
            this.dgvPart = new System.Windows.Forms.DataGridView();

            this.tpSublet = new System.Windows.Forms.TabPage();
            this.btSubletDown = new System.Windows.Forms.Button();
            this.btSubletUp = new System.Windows.Forms.Button();
            this.pnlNoDataSublet = new System.Windows.Forms.Panel();
            this.lblClickNewSublet = new System.Windows.Forms.Label();
            this.pbNewSublet = new System.Windows.Forms.PictureBox();
            this.lblNoDataSublet = new System.Windows.Forms.Label();
            this.llDeleteSublet = new System.Windows.Forms.LinkLabel();
            this.btNewSublet = new System.Windows.Forms.Button();
            this.btAddSublet = new System.Windows.Forms.Button();
            this.btEditSublet = new System.Windows.Forms.Button();
            this.dgvSublet = new System.Windows.Forms.DataGridView();


            this.tpFluids = new System.Windows.Forms.TabPage();
            this.btFluidsDown = new System.Windows.Forms.Button();
            this.btFluidsUp = new System.Windows.Forms.Button();
            this.pnlNoDataFluid = new System.Windows.Forms.Panel();
            this.lblClickNewFluid = new System.Windows.Forms.Label();
            this.pbNewFluid = new System.Windows.Forms.PictureBox();
            this.lblNoDataFluid = new System.Windows.Forms.Label();
            this.llDeleteFluid = new System.Windows.Forms.LinkLabel();
            this.btEditFluid = new System.Windows.Forms.Button();
            this.btAddFluid = new System.Windows.Forms.Button();
            this.dgvFluid = new System.Windows.Forms.DataGridView();


            this.tpMiscPart = new System.Windows.Forms.TabPage();
            this.btMiscPartsDown = new System.Windows.Forms.Button();
            this.btMiscPartsUp = new System.Windows.Forms.Button();
            this.pnlNoDataMP = new System.Windows.Forms.Panel();
            this.lblClickNewMP = new System.Windows.Forms.Label();
            this.pbNewMP = new System.Windows.Forms.PictureBox();
            this.lblNoDataMP = new System.Windows.Forms.Label();
            this.llDeleteMP = new System.Windows.Forms.LinkLabel();
            this.btEditMP = new System.Windows.Forms.Button();
            this.btAddMP = new System.Windows.Forms.Button();
            this.dgvMP = new System.Windows.Forms.DataGridView();


            this.tpTires = new System.Windows.Forms.TabPage();
            this.btTireConnect = new System.Windows.Forms.Button();
            this.btTiresDown = new System.Windows.Forms.Button();
            this.btTiresUp = new System.Windows.Forms.Button();
            this.pnlNoDataTire = new System.Windows.Forms.Panel();
            this.lblClickNewTire = new System.Windows.Forms.Label();
            this.pbNewTire = new System.Windows.Forms.PictureBox();
            this.lblNoDataTire = new System.Windows.Forms.Label();
            this.llDeleteTire = new System.Windows.Forms.LinkLabel();
            this.btNewTire = new System.Windows.Forms.Button();
            this.btAddTire = new System.Windows.Forms.Button();
            this.btEditTire = new System.Windows.Forms.Button();
            this.dgvTire = new System.Windows.Forms.DataGridView();


            this.tpAll = new System.Windows.Forms.TabPage();
            this.btDetailsDown = new System.Windows.Forms.Button();
            this.btDetailsUp = new System.Windows.Forms.Button();
            this.btDetOpen = new System.Windows.Forms.Button();
            this.btDetNewPart = new System.Windows.Forms.Button();
            this.btDetNewLabor = new System.Windows.Forms.Button();
            this.btDetAddMP = new System.Windows.Forms.Button();
            this.btDetAddLabor = new System.Windows.Forms.Button();
            this.btDetAddTire = new System.Windows.Forms.Button();
            this.btDetAddSublet = new System.Windows.Forms.Button();
            this.btDetAddFluid = new System.Windows.Forms.Button();
            this.btDetAddPart = new System.Windows.Forms.Button();
            this.pnlNoDataDet = new System.Windows.Forms.Panel();
            this.lblNoDataDet = new System.Windows.Forms.Label();
            this.llDeleteDetail = new System.Windows.Forms.LinkLabel();
            this.dgvDetail = new System.Windows.Forms.DataGridView();
            this.llSplit = new System.Windows.Forms.LinkLabel();


            this.tpRevisions = new System.Windows.Forms.TabPage();
            this.gbRec1 = new System.Windows.Forms.GroupBox();
            this.pnlRec1 = new System.Windows.Forms.Panel();
            this.pnlNoDataRec1 = new System.Windows.Forms.Panel();
            this.lblClickNewRec1 = new System.Windows.Forms.Label();
            this.pbNewRec1 = new System.Windows.Forms.PictureBox();
            this.lblNoDataRec1 = new System.Windows.Forms.Label();
            this.tbTotSelOnly1 = new System.Windows.Forms.TextBox();
            this.dgvRec1 = new System.Windows.Forms.DataGridView();
            this.lblTotSelOnly1 = new System.Windows.Forms.Label();
            this.tbTotalAllRec1 = new System.Windows.Forms.TextBox();
            this.tbTotalSel1 = new System.Windows.Forms.TextBox();
            this.lblTotalSel1 = new System.Windows.Forms.Label();
            this.lblTotalAllRec1 = new System.Windows.Forms.Label();
            this.lblTotalRec1 = new System.Windows.Forms.Label();
            this.tbTotalRec1 = new System.Windows.Forms.TextBox();
            this.llDeselect1 = new System.Windows.Forms.LinkLabel();
            this.llDeleteRev1 = new System.Windows.Forms.LinkLabel();
            this.btChargeRev1 = new System.Windows.Forms.Button();
            this.btEditRev1 = new System.Windows.Forms.Button();
            this.btAddRev1 = new System.Windows.Forms.Button();

            this.pnlEstRev = new System.Windows.Forms.Panel();
            this.pnlNoDataEstRev = new System.Windows.Forms.Panel();
            this.lblNoDataEstRev = new System.Windows.Forms.Label();
            this.lblEstRev = new System.Windows.Forms.Label();
            this.tbTotalRev = new System.Windows.Forms.TextBox();
            this.tbRevTotalRev = new System.Windows.Forms.TextBox();
            this.dgvEstRev = new System.Windows.Forms.DataGridView();
            this.lblOrigEstRev = new System.Windows.Forms.Label();
            this.lblTotalRev = new System.Windows.Forms.Label();
            this.lblRevTotalRev = new System.Windows.Forms.Label();
            this.tbOrigEstRev = new System.Windows.Forms.TextBox();


            this.tpRecommend = new System.Windows.Forms.TabPage();
            this.gbRec2 = new System.Windows.Forms.GroupBox();
            this.pnlRec2 = new System.Windows.Forms.Panel();
            this.pnlNoDataRec2 = new System.Windows.Forms.Panel();
            this.lblClickNewRec2 = new System.Windows.Forms.Label();
            this.pbNewRec2 = new System.Windows.Forms.PictureBox();
            this.lblNoDataRec2 = new System.Windows.Forms.Label();
            this.tbTotSelOnly2 = new System.Windows.Forms.TextBox();
            this.dgvRec2 = new System.Windows.Forms.DataGridView();
            this.lblTotSelOnly2 = new System.Windows.Forms.Label();
            this.tbTotalAllRec2 = new System.Windows.Forms.TextBox();
            this.tbTotalSel2 = new System.Windows.Forms.TextBox();
            this.lblTotalSel2 = new System.Windows.Forms.Label();
            this.lblTotalAllRec2 = new System.Windows.Forms.Label();
            this.lblTotalRec2 = new System.Windows.Forms.Label();
            this.tbTotalRec2 = new System.Windows.Forms.TextBox();
            this.llDeselect2 = new System.Windows.Forms.LinkLabel();
            this.btChargeRev2 = new System.Windows.Forms.Button();
            this.llDeleteRev2 = new System.Windows.Forms.LinkLabel();
            this.btAddRev2 = new System.Windows.Forms.Button();
            this.btEditRev2 = new System.Windows.Forms.Button();

            this.gbServRem = new System.Windows.Forms.GroupBox();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.pnlNoServRem = new System.Windows.Forms.Panel();
            this.lblNoServRem = new System.Windows.Forms.Label();
            this.dgvServRemLabor = new System.Windows.Forms.DataGridView();


            this.tpSummary = new System.Windows.Forms.TabPage();
            this.pnlPO = new System.Windows.Forms.Panel();
            this.tbPONo = new System.Windows.Forms.TextBox();
            this.lblPO = new System.Windows.Forms.Label();
            this.pnlTotals = new System.Windows.Forms.Panel();
            this.dgvTotals = new System.Windows.Forms.DataGridView();

            this.pnlService = new System.Windows.Forms.Panel();
            this.gbNextService = new System.Windows.Forms.GroupBox();
            this.llPrintOil = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.tbNextOil = new System.Windows.Forms.TextBox();
            this.tbNSM = new System.Windows.Forms.TextBox();
            this.dtNSD = new System.Windows.Forms.DateTimePicker();
            this.lblNSD = new System.Windows.Forms.Label();
            this.lblNSM = new System.Windows.Forms.Label();
            this.gbFollowUp = new System.Windows.Forms.GroupBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.chkFollowUp = new System.Windows.Forms.CheckBox();
            this.gbServTurnaround = new System.Windows.Forms.GroupBox();
            this.gbNotes = new System.Windows.Forms.GroupBox();
            this.tbNotes = new System.Windows.Forms.TextBox();
            this.chkNotes = new System.Windows.Forms.CheckBox();

            this.ilTab=new System.Windows.Forms.ImageList(components);


            this.lblItemTotal=new Label();
            this.tbItemTotal=new TextBox();

            this.llTxToRev = new System.Windows.Forms.LinkLabel();
            this.tbItemCount = new System.Windows.Forms.TextBox();


            this.tbRO=new System.Windows.Forms.TextBox();
            this.tbVeh=new System.Windows.Forms.TextBox();
            this.tbCust=new System.Windows.Forms.TextBox();

            this.pnlTopNav=new System.Windows.Forms.Panel();
            this.llReset=new System.Windows.Forms.LinkLabel();

            this.btMsg = new System.Windows.Forms.Button();

            this.btMyCarFax = new System.Windows.Forms.Button();
            this.pnlBottom.SuspendLayout();
            this.pnlPrint.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.gbTotals.SuspendLayout();
            this.pnlTotal.SuspendLayout();
            this.pnlOpt.SuspendLayout();
              this.tcRO.SuspendLayout();
            this.tpEst.SuspendLayout();
            this.pnlEstMileageRec.SuspendLayout();
            this.gbMileage.SuspendLayout();
            this.gbComments.SuspendLayout();
            this.pnlComeback.SuspendLayout();
            this.pnlEstimate.SuspendLayout();
            this.gbOrigEst.SuspendLayout();
            this.pnlCone.SuspendLayout();
            this.pnlOGEst.SuspendLayout();
            this.gbMarket.SuspendLayout();
            this.tpLabor.SuspendLayout();
            this.pnlNoDataLabor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNewLabor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLabor)).BeginInit();
            this.tpParts.SuspendLayout();
            this.pnlNoDataPart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNewPart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPart)).BeginInit();
            this.tpSublet.SuspendLayout();
            this.pnlNoDataSublet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNewSublet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSublet)).BeginInit();
            this.tpFluids.SuspendLayout();
            this.pnlNoDataFluid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNewFluid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFluid)).BeginInit();
            this.tpMiscPart.SuspendLayout();
            this.pnlNoDataMP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNewMP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMP)).BeginInit();
            this.tpTires.SuspendLayout();
            this.pnlNoDataTire.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNewTire)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTire)).BeginInit();
            this.tpAll.SuspendLayout();
            this.pnlNoDataDet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).BeginInit();
            this.tpRevisions.SuspendLayout();
            this.gbRec1.SuspendLayout();
            this.pnlRec1.SuspendLayout();
            this.pnlNoDataRec1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNewRec1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRec1)).BeginInit();
            this.pnlEstRev.SuspendLayout();
            this.pnlNoDataEstRev.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEstRev)).BeginInit();
            this.tpRecommend.SuspendLayout();
            this.gbRec2.SuspendLayout();
            this.pnlRec2.SuspendLayout();
            this.pnlNoDataRec2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNewRec2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRec2)).BeginInit();
            this.gbServRem.SuspendLayout();
            this.pnlNoServRem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvServRemLabor)).BeginInit();
            this.tpSummary.SuspendLayout();
            this.pnlPO.SuspendLayout();
            this.pnlTotals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTotals)).BeginInit();
            this.pnlService.SuspendLayout();
            this.gbNextService.SuspendLayout();
            this.gbFollowUp.SuspendLayout();
            this.gbServTurnaround.SuspendLayout();
            this.gbNotes.SuspendLayout();
            this.pnlTopNav.SuspendLayout();
            this.SuspendLayout();
            //
            //pnlBottom
            //
            this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBottom.Controls.Add(this.pnlPrint);
            this.pnlBottom.Controls.Add(this.llHelp);
            this.pnlBottom.Controls.Add(this.llEditHx);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 536);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(984, 25);
            this.pnlBottom.TabIndex = 8;
            //
            //pnlPrint
            //
            this.pnlPrint.BackColor = System.Drawing.Color.Transparent;
            this.pnlPrint.Controls.Add(this.llEInspect);
            this.pnlPrint.Controls.Add(this.llPrintSmog);
            this.pnlPrint.Controls.Add(this.llPrintTech);
            this.pnlPrint.Controls.Add(this.llPrintInspect);
            this.pnlPrint.Location = new System.Drawing.Point(100, 2);
            this.pnlPrint.Name = "pnlPrint";
            this.pnlPrint.Size = new System.Drawing.Size(615, 18);
            this.pnlPrint.TabIndex = 1;
            //
            //llEInspect
            //
            this.llEInspect.BackColor = System.Drawing.Color.Transparent;
            this.llEInspect.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llEInspect.Image = ((System.Drawing.Image)(resources.GetObject("llEInspect.Image")));
            this.llEInspect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llEInspect.Location = new System.Drawing.Point(440, 1);
            this.llEInspect.Name = "llEInspect";
            this.llEInspect.Size = new System.Drawing.Size(100, 19);
            this.llEInspect.TabIndex = 3;
            this.llEInspect.TabStop = true;
            this.llEInspect.Text = "E-Inspection";
            this.llEInspect.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llEInspect.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llEInspect_LinkClicked);
            //
            //llPrintSmog
            //
            this.llPrintSmog.BackColor = System.Drawing.Color.Transparent;
            this.llPrintSmog.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llPrintSmog.Image = ((System.Drawing.Image)(resources.GetObject("llPrintSmog.Image")));
            this.llPrintSmog.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llPrintSmog.Location = new System.Drawing.Point(0, 0);
            this.llPrintSmog.Name = "llPrintSmog";
            this.llPrintSmog.Size = new System.Drawing.Size(126, 19);
            this.llPrintSmog.TabIndex = 0;
            this.llPrintSmog.TabStop = true;
            this.llPrintSmog.Text = "Smog Inspection";
            this.llPrintSmog.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llPrintSmog.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPrintSmog_LinkClicked);
            //
            //llPrintTech
            //
            this.llPrintTech.BackColor = System.Drawing.Color.Transparent;
            this.llPrintTech.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llPrintTech.Image = ((System.Drawing.Image)(resources.GetObject("llPrintTech.Image")));
            this.llPrintTech.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llPrintTech.Location = new System.Drawing.Point(135, 1);
            this.llPrintTech.Name = "llPrintTech";
            this.llPrintTech.Size = new System.Drawing.Size(161, 19);
            this.llPrintTech.TabIndex = 1;
            this.llPrintTech.TabStop = true;
            this.llPrintTech.Text = "Technician Worksheet";
            this.llPrintTech.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llPrintTech.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPrintTech_LinkClicked);
            //
            //llPrintInspect
            //
            this.llPrintInspect.BackColor = System.Drawing.Color.Transparent;
            this.llPrintInspect.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llPrintInspect.Image = ((System.Drawing.Image)(resources.GetObject("llPrintInspect.Image")));
            this.llPrintInspect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llPrintInspect.Location = new System.Drawing.Point(305, 1);
            this.llPrintInspect.Name = "llPrintInspect";
            this.llPrintInspect.Size = new System.Drawing.Size(126, 19);
            this.llPrintInspect.TabIndex = 2;
            this.llPrintInspect.TabStop = true;
            this.llPrintInspect.Text = "Inspection Sheet";
            this.llPrintInspect.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llPrintInspect.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPrintInspect_LinkClicked);
            //
            //llHelp
            //
            this.llHelp.BackColor = System.Drawing.Color.Transparent;
            this.llHelp.Dock = System.Windows.Forms.DockStyle.Right;
            this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llHelp.Image = ((System.Drawing.Image)(resources.GetObject("llHelp.Image")));
            this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llHelp.Location = new System.Drawing.Point(932, 0);
            this.llHelp.Name = "llHelp";
            this.llHelp.Size = new System.Drawing.Size(50, 23);
            this.llHelp.TabIndex = 2;
            this.llHelp.TabStop = true;
            this.llHelp.Text = "Help";
            this.llHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
            //
            //llEditHx
            //
            this.llEditHx.BackColor = System.Drawing.Color.Transparent;
            this.llEditHx.Image = ((System.Drawing.Image)(resources.GetObject("llEditHx.Image")));
            this.llEditHx.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llEditHx.LinkArea = new System.Windows.Forms.LinkArea(0, 12);
            this.llEditHx.Location = new System.Drawing.Point(10, 3);
            this.llEditHx.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.llEditHx.Name = "llEditHx";
            this.llEditHx.Size = new System.Drawing.Size(80, 16);
            this.llEditHx.TabIndex = 0;
            this.llEditHx.TabStop = true;
            this.llEditHx.Text = "Edit History";
            this.llEditHx.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llEditHx.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llEditHx_LinkClicked);
            //
            //pnlTop
            //
            this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTop.Controls.Add(this.llQuickLook);
            this.pnlTop.Controls.Add(this.llVehHx);
            this.pnlTop.Controls.Add(this.lblActiveWO);
            this.pnlTop.Controls.Add(this.chkVoid);
            this.pnlTop.Controls.Add(this.llManager);
            this.pnlTop.Controls.Add(this.chkWarranty);
            this.pnlTop.Controls.Add(this.lblUpdated);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(984, 25);
            this.pnlTop.TabIndex = 3;
            //
            //llQuickLook
            //
            this.llQuickLook.AutoSize = true;
            this.llQuickLook.BackColor = System.Drawing.Color.Transparent;
            this.llQuickLook.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llQuickLook.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llQuickLook.Location = new System.Drawing.Point(605, 4);
            this.llQuickLook.Name = "llQuickLook";
            this.llQuickLook.Size = new System.Drawing.Size(62, 13);
            this.llQuickLook.TabIndex = 5;
            this.llQuickLook.TabStop = true;
            this.llQuickLook.Text = "Quick Look";
            this.llQuickLook.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llQuickLook.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llQuickLook_LinkClicked);
            //
            //llVehHx
            //
            this.llVehHx.BackColor = System.Drawing.Color.Transparent;
            this.llVehHx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llVehHx.Image = ((System.Drawing.Image)(resources.GetObject("llVehHx.Image")));
            this.llVehHx.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llVehHx.Location = new System.Drawing.Point(503, 4);
            this.llVehHx.Name = "llVehHx";
            this.llVehHx.Size = new System.Drawing.Size(99, 16);
            this.llVehHx.TabIndex = 4;
            this.llVehHx.TabStop = true;
            this.llVehHx.Text = "Vehicle History";
            this.llVehHx.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llVehHx.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llVehHx_LinkClicked);
            //
            //lblActiveWO
            //
            this.lblActiveWO.AutoSize = true;
            this.lblActiveWO.BackColor = System.Drawing.Color.Transparent;
            this.lblActiveWO.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActiveWO.ForeColor = System.Drawing.Color.DarkRed;
            this.lblActiveWO.Location = new System.Drawing.Point(286, 1);
            this.lblActiveWO.Name = "lblActiveWO";
            this.lblActiveWO.Size = new System.Drawing.Size(154, 20);
            this.lblActiveWO.TabIndex = 3;
            this.lblActiveWO.Text = "Active Work Order";
            this.lblActiveWO.Visible = false;
            //
            //chkVoid
            //
            this.chkVoid.AutoSize = true;
            this.chkVoid.BackColor = System.Drawing.Color.Transparent;
            this.chkVoid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkVoid.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkVoid.Location = new System.Drawing.Point(10, 4);
            this.chkVoid.Name = "chkVoid";
            this.chkVoid.Size = new System.Drawing.Size(47, 17);
            this.chkVoid.TabIndex = 0;
            this.chkVoid.Text = "&Void";
            this.chkVoid.UseVisualStyleBackColor = false;
            this.chkVoid.CheckedChanged += new System.EventHandler(this.chkVoid_CheckedChanged);
            //
            //llManager
            //
            this.llManager.BackColor = System.Drawing.Color.Transparent;
            this.llManager.Image = ((System.Drawing.Image)(resources.GetObject("llManager.Image")));
            this.llManager.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llManager.LinkArea = new System.Windows.Forms.LinkArea(0, 7);
            this.llManager.Location = new System.Drawing.Point(175, 3);
            this.llManager.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.llManager.Name = "llManager";
            this.llManager.Size = new System.Drawing.Size(68, 16);
            this.llManager.TabIndex = 2;
            this.llManager.TabStop = true;
            this.llManager.Text = "Manager";
            this.llManager.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llManager.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llManager_LinkClicked);
            //
            //chkWarranty
            //
            this.chkWarranty.AutoSize = true;
            this.chkWarranty.BackColor = System.Drawing.Color.Transparent;
            this.chkWarranty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkWarranty.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkWarranty.Location = new System.Drawing.Point(65, 3);
            this.chkWarranty.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.chkWarranty.Name = "chkWarranty";
            this.chkWarranty.Size = new System.Drawing.Size(105, 19);
            this.chkWarranty.TabIndex = 1;
            this.chkWarranty.Text = "Warranty Work";
            this.chkWarranty.UseVisualStyleBackColor = false;
            this.chkWarranty.CheckedChanged += new System.EventHandler(this.chkWarranty_CheckedChanged);
            //
            //lblUpdated
            //
            this.lblUpdated.BackColor = System.Drawing.Color.Transparent;
            this.lblUpdated.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblUpdated.Location = new System.Drawing.Point(762, 0);
            this.lblUpdated.Name = "lblUpdated";
            this.lblUpdated.Size = new System.Drawing.Size(220, 23);
            this.lblUpdated.TabIndex = 6;
            this.lblUpdated.Text = "Updated: 02/19/2017";
            this.lblUpdated.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //llRecalc
            //
            this.llRecalc.AutoSize = true;
            this.llRecalc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llRecalc.Location = new System.Drawing.Point(194, 89);
            this.llRecalc.Name = "llRecalc";
            this.llRecalc.Size = new System.Drawing.Size(41, 13);
            this.llRecalc.TabIndex = 8;
            this.llRecalc.TabStop = true;
            this.llRecalc.Text = "Recalc";
            this.llRecalc.Visible = false;
            this.llRecalc.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRecalc_LinkClicked);
            //
            //llScanBarcode
            //
            this.llScanBarcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llScanBarcode.Image = ((System.Drawing.Image)(resources.GetObject("llScanBarcode.Image")));
            this.llScanBarcode.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llScanBarcode.LinkArea = new System.Windows.Forms.LinkArea(0, 12);
            this.llScanBarcode.Location = new System.Drawing.Point(230, 5);
            this.llScanBarcode.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.llScanBarcode.Name = "llScanBarcode";
            this.llScanBarcode.Size = new System.Drawing.Size(114, 16);
            this.llScanBarcode.TabIndex = 2;
            this.llScanBarcode.TabStop = true;
            this.llScanBarcode.Text = "Scan Barcode";
            this.llScanBarcode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llScanBarcode.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llScanBarcode_LinkClicked);
            //
            //llQuickLabor
            //
            this.llQuickLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llQuickLabor.Image = ((System.Drawing.Image)(resources.GetObject("llQuickLabor.Image")));
            this.llQuickLabor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llQuickLabor.LinkArea = new System.Windows.Forms.LinkArea(0, 11);
            this.llQuickLabor.Location = new System.Drawing.Point(120, 5);
            this.llQuickLabor.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.llQuickLabor.Name = "llQuickLabor";
            this.llQuickLabor.Size = new System.Drawing.Size(99, 16);
            this.llQuickLabor.TabIndex = 1;
            this.llQuickLabor.TabStop = true;
            this.llQuickLabor.Text = "Quick Labor";
            this.llQuickLabor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llQuickLabor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llQuickLabor_LinkClicked);
            //
            //llQuickEst
            //
            this.llQuickEst.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llQuickEst.Image = ((System.Drawing.Image)(resources.GetObject("llQuickEst.Image")));
            this.llQuickEst.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llQuickEst.LinkArea = new System.Windows.Forms.LinkArea(0, 14);
            this.llQuickEst.Location = new System.Drawing.Point(0, 5);
            this.llQuickEst.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.llQuickEst.Name = "llQuickEst";
            this.llQuickEst.Size = new System.Drawing.Size(112, 16);
            this.llQuickEst.TabIndex = 0;
            this.llQuickEst.TabStop = true;
            this.llQuickEst.Text = "Quick Estimate";
            this.llQuickEst.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llQuickEst.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llQuickEst_LinkClicked);

            //
            //pnlRight
            //
            this.pnlRight.Controls.Add(this.btPic);
            this.pnlRight.Controls.Add(this.btSave);
            this.pnlRight.Controls.Add(this.btClose);
            this.pnlRight.Controls.Add(this.btFinish);
            this.pnlRight.Controls.Add(this.btProfits);
            this.pnlRight.Controls.Add(this.btPreview);
            this.pnlRight.Controls.Add(this.btImaging);
            this.pnlRight.Controls.Add(this.btStatus);
            this.pnlRight.Controls.Add(this.btTimeClock);
            this.pnlRight.Controls.Add(this.btPrev);
            this.pnlRight.Controls.Add(this.btNext);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(894, 25);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(90, 511);
            this.pnlRight.TabIndex = 2;
            //
            //btPic
            //
            this.btPic.BackColor = System.Drawing.SystemColors.Control;
            this.btPic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPic.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btPic.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btPic.Image = ((System.Drawing.Image)(resources.GetObject("btPic.Image")));
            this.btPic.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btPic.Location = new System.Drawing.Point(5, 390);
            this.btPic.Name = "btPic";
            this.btPic.Size = new System.Drawing.Size(80, 25);
            this.btPic.TabIndex = 7;
            this.btPic.Text = "&Pictures";
            this.btPic.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btPic.UseVisualStyleBackColor = false;
            this.btPic.Click += new System.EventHandler(this.btPic_Click);
            //
            //btSave
            //
            this.btSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btSave.ForeColor = System.Drawing.Color.Blue;
            this.btSave.Image = ((System.Drawing.Image)(resources.GetObject("btSave.Image")));
            this.btSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btSave.Location = new System.Drawing.Point(5, 5);
            this.btSave.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(80, 60);
            this.btSave.TabIndex = 0;
            this.btSave.Text = "&Save";
            this.btSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            //
            //btClose
            //
            this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btClose.Location = new System.Drawing.Point(5, 450);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(80, 40);
            this.btClose.TabIndex = 10;
            this.btClose.Text = "&Close";
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            //
            //btFinish
            //
            this.btFinish.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btFinish.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btFinish.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btFinish.Image = ((System.Drawing.Image)(resources.GetObject("btFinish.Image")));
            this.btFinish.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btFinish.Location = new System.Drawing.Point(5, 70);
            this.btFinish.Name = "btFinish";
            this.btFinish.Size = new System.Drawing.Size(80, 60);
            this.btFinish.TabIndex = 1;
            this.btFinish.Text = "&Finish";
            this.btFinish.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btFinish.Click += new System.EventHandler(this.btFinish_Click);
            //
            //btProfits
            //
            this.btProfits.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btProfits.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btProfits.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btProfits.Image = ((System.Drawing.Image)(resources.GetObject("btProfits.Image")));
            this.btProfits.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btProfits.Location = new System.Drawing.Point(5, 200);
            this.btProfits.Name = "btProfits";
            this.btProfits.Size = new System.Drawing.Size(80, 60);
            this.btProfits.TabIndex = 3;
            this.btProfits.Text = "Profits";
            this.btProfits.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btProfits.Click += new System.EventHandler(this.btProfits_Click);
            //
            //btPreview
            //
            this.btPreview.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPreview.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btPreview.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btPreview.Image = ((System.Drawing.Image)(resources.GetObject("btPreview.Image")));
            this.btPreview.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btPreview.Location = new System.Drawing.Point(5, 135);
            this.btPreview.Name = "btPreview";
            this.btPreview.Size = new System.Drawing.Size(80, 60);
            this.btPreview.TabIndex = 2;
            this.btPreview.Text = "Previe&w";
            this.btPreview.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btPreview.Click += new System.EventHandler(this.btPreview_Click);
            //
            //btImaging
            //
            this.btImaging.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btImaging.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btImaging.Image = ((System.Drawing.Image)(resources.GetObject("btImaging.Image")));
            this.btImaging.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btImaging.Location = new System.Drawing.Point(5, 330);
            this.btImaging.Name = "btImaging";
            this.btImaging.Size = new System.Drawing.Size(80, 25);
            this.btImaging.TabIndex = 5;
            this.btImaging.Text = "Imaging";
            this.btImaging.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btImaging.Click += new System.EventHandler(this.btImaging_Click);
            //
            //btStatus
            //
            this.btStatus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btStatus.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btStatus.Image = ((System.Drawing.Image)(resources.GetObject("btStatus.Image")));
            this.btStatus.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btStatus.Location = new System.Drawing.Point(5, 265);
            this.btStatus.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btStatus.Name = "btStatus";
            this.btStatus.Size = new System.Drawing.Size(80, 60);
            this.btStatus.TabIndex = 4;
            this.btStatus.Text = "Status";
            this.btStatus.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btStatus.Click += new System.EventHandler(this.btStatus_Click);
            //
            //btTimeClock
            //
            this.btTimeClock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btTimeClock.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btTimeClock.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btTimeClock.Image = ((System.Drawing.Image)(resources.GetObject("btTimeClock.Image")));
            this.btTimeClock.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btTimeClock.Location = new System.Drawing.Point(5, 360);
            this.btTimeClock.Name = "btTimeClock";
            this.btTimeClock.Size = new System.Drawing.Size(80, 25);
            this.btTimeClock.TabIndex = 6;
            this.btTimeClock.Text = "Time";
            this.btTimeClock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btTimeClock.Click += new System.EventHandler(this.btTimeClock_Click);
            //
            //btPrev
            //
            this.btPrev.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPrev.Image = ((System.Drawing.Image)(resources.GetObject("btPrev.Image")));
            this.btPrev.Location = new System.Drawing.Point(5, 420);
            this.btPrev.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btPrev.Name = "btPrev";
            this.btPrev.Size = new System.Drawing.Size(39, 25);
            this.btPrev.TabIndex = 8;
            this.btPrev.Click += new System.EventHandler(this.btPrev_Click);
            //
            //btNext
            //
            this.btNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btNext.Image = ((System.Drawing.Image)(resources.GetObject("btNext.Image")));
            this.btNext.Location = new System.Drawing.Point(46, 420);
            this.btNext.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.btNext.Name = "btNext";
            this.btNext.Size = new System.Drawing.Size(39, 25);
            this.btNext.TabIndex = 9;
            this.btNext.Click += new System.EventHandler(this.btNext_Click);

            //chkOverrideHazWaste
            //
            this.chkOverrideHazWaste.AutoSize = true;
            this.chkOverrideHazWaste.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOverrideHazWaste.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkOverrideHazWaste.Location = new System.Drawing.Point(137, 22);
            this.chkOverrideHazWaste.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.chkOverrideHazWaste.Name = "chkOverrideHazWaste";
            this.chkOverrideHazWaste.Size = new System.Drawing.Size(137, 19);
            this.chkOverrideHazWaste.TabIndex = 4;
            this.chkOverrideHazWaste.Text = "Override Haz. Waste";
            this.chkOverrideHazWaste.CheckedChanged += new System.EventHandler(this.chkOverrideHazWaste_CheckedChanged);
            //
            //chkDontChargeMP
            //
            this.chkDontChargeMP.AutoSize = true;
            this.chkDontChargeMP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDontChargeMP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkDontChargeMP.Location = new System.Drawing.Point(3, 5);
            this.chkDontChargeMP.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.chkDontChargeMP.Name = "chkDontChargeMP";
            this.chkDontChargeMP.Size = new System.Drawing.Size(130, 19);
            this.chkDontChargeMP.TabIndex = 0;
            this.chkDontChargeMP.Text = "Don't Charge Shop";
            this.chkDontChargeMP.CheckedChanged += new System.EventHandler(this.chkDontChargeMP_CheckedChanged);
            //
            //chkOverrideMP
            //
            this.chkOverrideMP.AutoSize = true;
            this.chkOverrideMP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOverrideMP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkOverrideMP.Location = new System.Drawing.Point(3, 22);
            this.chkOverrideMP.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.chkOverrideMP.Name = "chkOverrideMP";
            this.chkOverrideMP.Size = new System.Drawing.Size(104, 19);
            this.chkOverrideMP.TabIndex = 1;
            this.chkOverrideMP.Text = "Override Shop";
            this.chkOverrideMP.CheckedChanged += new System.EventHandler(this.chkOverrideMP_CheckedChanged);
            //
            //chkMenu
            //
            this.chkMenu.AutoSize = true;
            this.chkMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMenu.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkMenu.Location = new System.Drawing.Point(304, 5);
            this.chkMenu.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.chkMenu.Name = "chkMenu";
            this.chkMenu.Size = new System.Drawing.Size(99, 19);
            this.chkMenu.TabIndex = 6;
            this.chkMenu.Text = "Menu Pricing";
            this.chkMenu.CheckedChanged += new System.EventHandler(this.chkMenu_CheckedChanged);
            //
            //lblTax
            //
            this.lblTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTax.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTax.Location = new System.Drawing.Point(30, 122);
            this.lblTax.Name = "lblTax";
            this.lblTax.Size = new System.Drawing.Size(70, 16);
            this.lblTax.TabIndex = 9;
            this.lblTax.Text = "Tax $";
            this.lblTax.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            //llDiscount
            //
            this.llDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llDiscount.Location = new System.Drawing.Point(30, 100);
            this.llDiscount.Name = "llDiscount";
            this.llDiscount.Size = new System.Drawing.Size(70, 16);
            this.llDiscount.TabIndex = 6;
            this.llDiscount.TabStop = true;
            this.llDiscount.Text = "Discount $";
            this.llDiscount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llDiscount.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llDiscount_LinkClicked);
            //
            //tbRevTotalSumm
            //
            this.tbRevTotalSumm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbRevTotalSumm.Location = new System.Drawing.Point(145, 43);
            this.tbRevTotalSumm.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.tbRevTotalSumm.Name = "tbRevTotalSumm";
            this.tbRevTotalSumm.ReadOnly = true;
            this.tbRevTotalSumm.Size = new System.Drawing.Size(80, 22);
            this.tbRevTotalSumm.TabIndex = 3;
            this.tbRevTotalSumm.TabStop = false;
            this.tbRevTotalSumm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //lblRevTotalSumm
            //
            this.lblRevTotalSumm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRevTotalSumm.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRevTotalSumm.Location = new System.Drawing.Point(8, 46);
            this.lblRevTotalSumm.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblRevTotalSumm.Name = "lblRevTotalSumm";
            this.lblRevTotalSumm.Size = new System.Drawing.Size(132, 16);
            this.lblRevTotalSumm.TabIndex = 2;
            this.lblRevTotalSumm.Text = "Revised Total $";
            this.lblRevTotalSumm.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            //gbTotals
            //
            this.gbTotals.Controls.Add(this.lblTax);
            this.gbTotals.Controls.Add(this.llDiscount);
            this.gbTotals.Controls.Add(this.tbRevTotalSumm);
            this.gbTotals.Controls.Add(this.lblRevTotalSumm);
            this.gbTotals.Controls.Add(this.llRecalc);
            this.gbTotals.Controls.Add(this.tbOrigEstSumm);
            this.gbTotals.Controls.Add(this.lblOrigEstSumm);
            this.gbTotals.Controls.Add(this.chkTaxable);
            this.gbTotals.Controls.Add(this.tbTotal);
            this.gbTotals.Controls.Add(this.lblTotal);
            this.gbTotals.Controls.Add(this.tbTax);
            this.gbTotals.Controls.Add(this.tbDiscount);
            this.gbTotals.Controls.Add(this.tbSubtotal);
            this.gbTotals.Controls.Add(this.lblSubtotal);
            this.gbTotals.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbTotals.ForeColor = System.Drawing.Color.DarkGreen;
            this.gbTotals.Location = new System.Drawing.Point(10, 5);
            this.gbTotals.Margin = new System.Windows.Forms.Padding(1, 3, 2, 1);
            this.gbTotals.Name = "gbTotals";
            this.gbTotals.Size = new System.Drawing.Size(245, 180);
            this.gbTotals.TabIndex = 0;
            this.gbTotals.TabStop = false;
            this.gbTotals.Text = "Totals";
            //
            //tbOrigEstSumm
            //
            this.tbOrigEstSumm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbOrigEstSumm.Location = new System.Drawing.Point(145, 21);
            this.tbOrigEstSumm.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.tbOrigEstSumm.Name = "tbOrigEstSumm";
            this.tbOrigEstSumm.ReadOnly = true;
            this.tbOrigEstSumm.Size = new System.Drawing.Size(80, 22);
            this.tbOrigEstSumm.TabIndex = 1;
            this.tbOrigEstSumm.TabStop = false;
            this.tbOrigEstSumm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //lblOrigEstSumm
            //
            this.lblOrigEstSumm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrigEstSumm.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblOrigEstSumm.Location = new System.Drawing.Point(8, 24);
            this.lblOrigEstSumm.Name = "lblOrigEstSumm";
            this.lblOrigEstSumm.Size = new System.Drawing.Size(132, 16);
            this.lblOrigEstSumm.TabIndex = 0;
            this.lblOrigEstSumm.Text = "Original Estimate $";
            this.lblOrigEstSumm.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            //chkTaxable
            //
            this.chkTaxable.AutoSize = true;
            this.chkTaxable.Checked = true;
            this.chkTaxable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTaxable.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTaxable.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkTaxable.Location = new System.Drawing.Point(190, 124);
            this.chkTaxable.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.chkTaxable.Name = "chkTaxable";
            this.chkTaxable.Size = new System.Drawing.Size(15, 14);
            this.chkTaxable.TabIndex = 11;
            this.chkTaxable.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.chkTaxable.CheckedChanged += new System.EventHandler(this.chkTaxable_CheckedChanged);
            //
            //tbTotal
            //
            this.tbTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTotal.Location = new System.Drawing.Point(105, 141);
            this.tbTotal.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.tbTotal.Name = "tbTotal";
            this.tbTotal.ReadOnly = true;
            this.tbTotal.Size = new System.Drawing.Size(110, 29);
            this.tbTotal.TabIndex = 13;
            this.tbTotal.TabStop = false;
            this.tbTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //lblTotal
            //
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblTotal.Location = new System.Drawing.Point(13, 144);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(87, 20);
            this.lblTotal.TabIndex = 12;
            this.lblTotal.Text = "Total $";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            //tbTax
            //
            this.tbTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTax.Location = new System.Drawing.Point(105, 119);
            this.tbTax.Margin = new System.Windows.Forms.Padding(1, 1, 3, 1);
            this.tbTax.Name = "tbTax";
            this.tbTax.ReadOnly = true;
            this.tbTax.Size = new System.Drawing.Size(80, 22);
            this.tbTax.TabIndex = 10;
            this.tbTax.TabStop = false;
            this.tbTax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbTax.TextChanged += new System.EventHandler(this.tbTax_TextChanged);
            this.tbTax.DoubleClick += new System.EventHandler(this.tbTax_DoubleClick);
            //
            //tbDiscount
            //
            this.tbDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDiscount.Location = new System.Drawing.Point(105, 97);
            this.tbDiscount.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.tbDiscount.Name = "tbDiscount";
            this.tbDiscount.ReadOnly = true;
            this.tbDiscount.Size = new System.Drawing.Size(80, 22);
            this.tbDiscount.TabIndex = 7;
            this.tbDiscount.TabStop = false;
            this.tbDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //tbSubtotal
            //
            this.tbSubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSubtotal.Location = new System.Drawing.Point(105, 71);
            this.tbSubtotal.Margin = new System.Windows.Forms.Padding(1, 1, 3, 1);
            this.tbSubtotal.Name = "tbSubtotal";
            this.tbSubtotal.ReadOnly = true;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }


        #endregion

        private System.ComponentModel.Container components;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Panel pnlPrint;
        private System.Windows.Forms.LinkLabel llEInspect;
        private System.Windows.Forms.LinkLabel llPrintSmog;
        private System.Windows.Forms.LinkLabel llPrintTech;
        private System.Windows.Forms.LinkLabel llPrintInspect;
        private System.Windows.Forms.LinkLabel llHelp;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.LinkLabel llQuickLook;
        private System.Windows.Forms.LinkLabel llVehHx;
        private System.Windows.Forms.Label lblActiveWO;
        private System.Windows.Forms.CheckBox chkVoid;
        private System.Windows.Forms.LinkLabel llManager;
        private System.Windows.Forms.CheckBox chkWarranty;
        private System.Windows.Forms.Label lblUpdated;
        private System.Windows.Forms.LinkLabel llRecalc;
        private System.Windows.Forms.LinkLabel llScanBarcode;
        private System.Windows.Forms.LinkLabel llQuickLabor;
        private System.Windows.Forms.LinkLabel llQuickEst;
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Button btPic;
        private System.Windows.Forms.Button btSave;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Button btFinish;
        private System.Windows.Forms.Button btProfits;
        private System.Windows.Forms.Button btPreview;
        private System.Windows.Forms.Button btImaging;
        private System.Windows.Forms.Button btStatus;
        private System.Windows.Forms.Button btTimeClock;
        private System.Windows.Forms.Button btPrev;
        private System.Windows.Forms.Button btNext;
        private System.Windows.Forms.CheckBox chkOverrideHazWaste;
        private System.Windows.Forms.CheckBox chkDontChargeMP;
        private System.Windows.Forms.CheckBox chkOverrideMP;
        private System.Windows.Forms.CheckBox chkMenu;
        private System.Windows.Forms.Label lblTax;
        private System.Windows.Forms.LinkLabel llDiscount;
        private System.Windows.Forms.TextBox tbRevTotalSumm;
        private System.Windows.Forms.Label lblRevTotalSumm;
        private System.Windows.Forms.GroupBox gbTotals;
        private System.Windows.Forms.TextBox tbOrigEstSumm;
        private System.Windows.Forms.Label lblOrigEstSumm;
        private System.Windows.Forms.CheckBox chkTaxable;
        private System.Windows.Forms.TextBox tbTotal;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.TextBox tbTax;
        private System.Windows.Forms.TextBox tbDiscount;
        private System.Windows.Forms.TextBox tbSubtotal;
        private System.Windows.Forms.Label lblSubtotal;
        private System.Windows.Forms.Panel pnlTotal;
        private System.Windows.Forms.DateTimePicker dtFollowUp;
        private System.Windows.Forms.DateTimePicker dtDateIn;
        private System.Windows.Forms.Panel pnlOpt;
        private System.Windows.Forms.CheckBox chkHideArtNo;
        private System.Windows.Forms.CheckBox chkWholesale;
        private System.Windows.Forms.CheckBox chkPrintROMixed;
        private System.Windows.Forms.CheckBox chkHidePartNo;
        private System.Windows.Forms.CheckBox chkPrintHrsBilled;
        private System.Windows.Forms.CheckBox chkPrintOGEst;
        private System.Windows.Forms.CheckBox chkDontChargeHazWaste;
        private System.Windows.Forms.DateTimePicker dtDateOut;
        private System.Windows.Forms.Label lblDateOut;
        private System.Windows.Forms.Label lblDateIn;
        private System.Windows.Forms.Label lblItemCount;
        private System.Windows.Forms.TabPage tpEst;
        private System.Windows.Forms.Panel pnlEstMileageRec;
        private System.Windows.Forms.GroupBox gbMileage;
        private System.Windows.Forms.TextBox tbPrevMileage;
        private System.Windows.Forms.TextBox tbIn;
        private System.Windows.Forms.TextBox tbCurrent;
        private System.Windows.Forms.Label lblPrevious;
        private System.Windows.Forms.Label lblIn;
        private System.Windows.Forms.Label lblCurrent;
        private System.Windows.Forms.GroupBox gbComments;
        private System.Windows.Forms.LinkLabel llAddRevInfo;
        private System.Windows.Forms.TextBox tbComments;
        private System.Windows.Forms.Panel pnlComeback;
        private System.Windows.Forms.Label lblRONo;
        private System.Windows.Forms.CheckBox chkComeback;
        private System.Windows.Forms.ComboBox cbRONo;
        private System.Windows.Forms.TextBox tbComeback;
        private System.Windows.Forms.Panel pnlEstimate;
        private System.Windows.Forms.GroupBox gbOrigEst;
        private System.Windows.Forms.Panel pnlCone;
        private System.Windows.Forms.TextBox tbCone;
        private System.Windows.Forms.Label lblConeNo;
        private System.Windows.Forms.Panel pnlOGEst;
        private System.Windows.Forms.CheckBox chkOverride;
        private System.Windows.Forms.Label lblOGEst;
        private System.Windows.Forms.TextBox tbEstAdj;
        private System.Windows.Forms.Label lblEstAdj;
        private System.Windows.Forms.TextBox tbEst;
        private System.Windows.Forms.Label lblOrigEstDollar;
        private System.Windows.Forms.Label lblEstAdjPercent;
        private System.Windows.Forms.LinkLabel llSig;
        private System.Windows.Forms.Label lblDefTech;
        private System.Windows.Forms.ComboBox cbDefTech;
        private System.Windows.Forms.LinkLabel llEmailEst;
        private System.Windows.Forms.Label lblServWri;
        private System.Windows.Forms.ComboBox cbServWri;
        private System.Windows.Forms.Button btPrintEst;
        private System.Windows.Forms.CheckBox chkCustWait;
        private System.Windows.Forms.CheckBox chkKeepParts;
        private System.Windows.Forms.DateTimePicker dtDateDue;
        private System.Windows.Forms.Label lblDateDue;
        private System.Windows.Forms.DateTimePicker dtTimeDue;
        private System.Windows.Forms.Label lblTimeDue;
        private System.Windows.Forms.GroupBox gbMarket;
        private System.Windows.Forms.LinkLabel llCustRef;
        private System.Windows.Forms.LinkLabel llRemoveMarket;
        private System.Windows.Forms.TextBox tbMarket;
        private System.Windows.Forms.Button btMarket;
        private System.Windows.Forms.TabPage tpLabor;
        private System.Windows.Forms.Label lblClickNewLabor;
        private System.Windows.Forms.PictureBox pbNewLabor;
        private System.Windows.Forms.Label lblNoDataLabor;
        private System.Windows.Forms.LinkLabel llTirePressure;
        private System.Windows.Forms.Button btAddLaborKit;
        private System.Windows.Forms.Button btELibLabor;
        private System.Windows.Forms.Button btNewLabor;
        private System.Windows.Forms.TabPage tpParts;
        private System.Windows.Forms.Label lblClickNewPart;
        private System.Windows.Forms.PictureBox pbNewPart;
        private System.Windows.Forms.Label lblNoDataPart;
        private System.Windows.Forms.Button btEpicor;
        private System.Windows.Forms.Button btEOrder;
        private System.Windows.Forms.Button btChargePartKit;
        private System.Windows.Forms.Button btELibPart;
        private System.Windows.Forms.Button btNewPart;
        private System.Windows.Forms.TabPage tpSublet;
        private System.Windows.Forms.Button btSubletDown;
        private System.Windows.Forms.Button btSubletUp;
        private System.Windows.Forms.Panel pnlNoDataSublet;
        private System.Windows.Forms.Label lblClickNewSublet;
        private System.Windows.Forms.PictureBox pbNewSublet;
        private System.Windows.Forms.Label lblNoDataSublet;
        private System.Windows.Forms.LinkLabel llDeleteSublet;
        private System.Windows.Forms.Button btNewSublet;
        private System.Windows.Forms.Button btAddSublet;
        private System.Windows.Forms.Button btEditSublet;
        private System.Windows.Forms.DataGridView dgvSublet;
        private System.Windows.Forms.TabPage tpFluids;
        private System.Windows.Forms.Button btFluidsDown;
        private System.Windows.Forms.Button btFluidsUp;
        private System.Windows.Forms.Panel pnlNoDataFluid;
        private System.Windows.Forms.Label lblClickNewFluid;
        private System.Windows.Forms.PictureBox pbNewFluid;
        private System.Windows.Forms.Label lblNoDataFluid;
        private System.Windows.Forms.LinkLabel llDeleteFluid;
        private System.Windows.Forms.Button btEditFluid;
        private System.Windows.Forms.Button btAddFluid;
        private System.Windows.Forms.DataGridView dgvFluid;
        private System.Windows.Forms.TabPage tpMiscPart;
        private System.Windows.Forms.Button btMiscPartsDown;
        private System.Windows.Forms.Button btMiscPartsUp;
        private System.Windows.Forms.Panel pnlNoDataMP;
        private System.Windows.Forms.Label lblClickNewMP;
        private System.Windows.Forms.PictureBox pbNewMP;
        private System.Windows.Forms.Label lblNoDataMP;
        private System.Windows.Forms.LinkLabel llDeleteMP;
        private System.Windows.Forms.Button btEditMP;
        private System.Windows.Forms.Button btAddMP;
        private System.Windows.Forms.DataGridView dgvMP;
        private System.Windows.Forms.TabPage tpTires;
        private System.Windows.Forms.Button btTireConnect;
        private System.Windows.Forms.Button btTiresDown;
        private System.Windows.Forms.Button btTiresUp;
        private System.Windows.Forms.Panel pnlNoDataTire;
        private System.Windows.Forms.Label lblClickNewTire;
        private System.Windows.Forms.PictureBox pbNewTire;
        private System.Windows.Forms.Label lblNoDataTire;
        private System.Windows.Forms.LinkLabel llDeleteTire;
        private System.Windows.Forms.Button btNewTire;
        private System.Windows.Forms.Button btAddTire;
        private System.Windows.Forms.Button btEditTire;
        private System.Windows.Forms.DataGridView dgvTire;
        private System.Windows.Forms.TabPage tpAll;
        private System.Windows.Forms.Button btDetailsDown;
        private System.Windows.Forms.Button btDetailsUp;
        private System.Windows.Forms.Button btDetOpen;
        private System.Windows.Forms.Button btDetNewPart;
        private System.Windows.Forms.Button btDetNewLabor;
        private System.Windows.Forms.Button btDetAddMP;
        private System.Windows.Forms.Button btDetAddLabor;
        private System.Windows.Forms.Button btDetAddTire;
        private System.Windows.Forms.Button btDetAddSublet;
        private System.Windows.Forms.Button btDetAddFluid;
        private System.Windows.Forms.Button btDetAddPart;
        private System.Windows.Forms.Panel pnlNoDataDet;
        private System.Windows.Forms.Label lblNoDataDet;
        private System.Windows.Forms.LinkLabel llDeleteDetail;
        private System.Windows.Forms.DataGridView dgvDetail;
        private System.Windows.Forms.LinkLabel llSplit;
        private System.Windows.Forms.TabPage tpRevisions;
        private System.Windows.Forms.GroupBox gbRec1;
        private System.Windows.Forms.Panel pnlRec1;
        private System.Windows.Forms.Panel pnlNoDataRec1;
        private System.Windows.Forms.Label lblClickNewRec1;
        private System.Windows.Forms.PictureBox pbNewRec1;
        private System.Windows.Forms.Label lblNoDataRec1;
        private System.Windows.Forms.TextBox tbTotSelOnly1;
        private System.Windows.Forms.DataGridView dgvRec1;
        private System.Windows.Forms.Label lblTotSelOnly1;
        private System.Windows.Forms.TextBox tbTotalAllRec1;
        private System.Windows.Forms.TextBox tbTotalSel1;
        private System.Windows.Forms.Label lblTotalSel1;
        private System.Windows.Forms.Label lblTotalAllRec1;
        private System.Windows.Forms.Label lblTotalRec1;
        private System.Windows.Forms.TextBox tbTotalRec1;
        private System.Windows.Forms.LinkLabel llDeselect1;
        private System.Windows.Forms.LinkLabel llDeleteRev1;
        private System.Windows.Forms.Button btChargeRev1;
        private System.Windows.Forms.Button btEditRev1;
        private System.Windows.Forms.Button btAddRev1;
        private System.Windows.Forms.Panel pnlEstRev;
        private System.Windows.Forms.Panel pnlNoDataEstRev;
        private System.Windows.Forms.Label lblNoDataEstRev;
        private System.Windows.Forms.Label lblEstRev;
        private System.Windows.Forms.TextBox tbTotalRev;
        private System.Windows.Forms.TextBox tbRevTotalRev;
        private System.Windows.Forms.DataGridView dgvEstRev;
        private System.Windows.Forms.Label lblOrigEstRev;
        private System.Windows.Forms.Label lblTotalRev;
        private System.Windows.Forms.Label lblRevTotalRev;
        private System.Windows.Forms.TextBox tbOrigEstRev;
        private System.Windows.Forms.TabPage tpRecommend;
        private System.Windows.Forms.GroupBox gbRec2;
        private System.Windows.Forms.Panel pnlRec2;
        private System.Windows.Forms.Panel pnlNoDataRec2;
        private System.Windows.Forms.Label lblClickNewRec2;
        private System.Windows.Forms.PictureBox pbNewRec2;
        private System.Windows.Forms.Label lblNoDataRec2;
        private System.Windows.Forms.TextBox tbTotSelOnly2;
        private System.Windows.Forms.DataGridView dgvRec2;
        private System.Windows.Forms.Label lblTotSelOnly2;
        private System.Windows.Forms.TextBox tbTotalAllRec2;
        private System.Windows.Forms.TextBox tbTotalSel2;
        private System.Windows.Forms.Label lblTotalSel2;
        private System.Windows.Forms.Label lblTotalAllRec2;
        private System.Windows.Forms.Label lblTotalRec2;
        private System.Windows.Forms.TextBox tbTotalRec2;
        private System.Windows.Forms.LinkLabel llDeselect2;
        private System.Windows.Forms.Button btChargeRev2;
        private System.Windows.Forms.LinkLabel llDeleteRev2;
        private System.Windows.Forms.Button btAddRev2;
        private System.Windows.Forms.Button btEditRev2;
        private System.Windows.Forms.GroupBox gbServRem;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Panel pnlNoServRem;
        private System.Windows.Forms.Label lblNoServRem;
        private System.Windows.Forms.DataGridView dgvServRemLabor;
        private System.Windows.Forms.TabPage tpSummary;
        private System.Windows.Forms.Panel pnlPO;
        private System.Windows.Forms.TextBox tbPONo;
        private System.Windows.Forms.Label lblPO;
        private System.Windows.Forms.Panel pnlTotals;
        private System.Windows.Forms.DataGridView dgvTotals;
        private System.Windows.Forms.Panel pnlService;
        private System.Windows.Forms.GroupBox gbNextService;
        private System.Windows.Forms.LinkLabel llPrintOil;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbNextOil;
        private System.Windows.Forms.TextBox tbNSM;
        private System.Windows.Forms.DateTimePicker dtNSD;
        private System.Windows.Forms.Label lblNSD;
        private System.Windows.Forms.Label lblNSM;
        private System.Windows.Forms.GroupBox gbFollowUp;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.CheckBox chkFollowUp;
        private System.Windows.Forms.GroupBox gbServTurnaround;
        private System.Windows.Forms.GroupBox gbNotes;
        private System.Windows.Forms.TextBox tbNotes;
        private System.Windows.Forms.CheckBox chkNotes;
        private System.Windows.Forms.ImageList ilTab;
        private Label lblItemTotal;
        private System.Windows.Forms.TextBox tbRO;
        private System.Windows.Forms.TextBox tbVeh;
        private System.Windows.Forms.TextBox tbCust;
        private System.Windows.Forms.Panel pnlTopNav;
        private System.Windows.Forms.LinkLabel llReset;
        private System.Windows.Forms.Button btMsg;
        private System.Windows.Forms.Button btMyCarFax;
    }
}
