using System;
using System.Drawing;
using System.Windows.Forms;
using jalrivo.dll;
using sdr_forms.dll;
using rw.dll;

namespace rw5 {
   /// <summary>
   /// This is the Alldata Parts and Labor result screen.
   /// </summary>
   public partial class fAlldataPL : Form {
      private const string HELP_FILE = "partners_alldata_pl.aspx";

      private Panel pnlBottom;
      private LinkLabel llHelp;
      private Panel pnlTop;
      private Panel pnlRight;
      private Button btClose;
      internal DataGridView dgvP;
      private Panel pnlPL;
      internal DataGridView dgvL;
      private Button btDone;
      private Button btCharge;
      private Label lblTotal;
      private TextBox tbTotal;
      private LinkLabel llParts;
      private LinkLabel llLabor;
      private Panel pnlNoParts;
      private Label lblNoParts;
      private Panel pnlNoLabor;
      private Label lblNoLabor;

      private cAlldata.ALLDATALabor[] arrL = null;    // The selected Labor titles from the Alldata Nav screen
      private cAlldata.ALLDATAPart[] arrP = null;     // The selected Parts from the Alldata Nav screen

      private cRO.ROList roList = new cRO.ROList();   // To pass on to ChargeXXXX statements
      private int ROReviseID = 0;                     // To pass on to Chargexxx statements/return focus to RO/Estimate screen
      private int AlldataVehID = 0;                   // To go back to the website

      private float TotalHrs = 0;
      private bool done = false;

      private bool fActivate = false;

      private string LaborURL = null;
      private string PartURL = null;

      private bool skip = false;



      /// <summary>
      /// Constructor - sets up the size, parameters, datagrids, etc.
      /// </summary>
      /// <param name="Labor">List of labor to display</param>
      /// <param name="Parts">List of parts to display</param>
      /// <param name="laborURL">URL for labor given veh id</param>
      /// <param name="partURL">URL for parts given veh id</param>
      /// <param name="ROList">Basic info about RO/Estimate</param>
      /// <param name="RORevID">Where we came from</param>
      /// <param name="AlldataVeh">Alldata session's vehid; used for creating URL</param>
      public fAlldataPL(cAlldata.ALLDATALabor[] Labor, cAlldata.ALLDATAPart[] Parts, string laborURL, string partURL, 
                        cRO.ROList ROList, int RORevID, int AlldataVeh) {
         InitializeComponent();

         dgvP.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
         dgvP.RowTemplate.Height = pub.RowHeight;

         dgvL.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
         dgvL.RowTemplate.Height = pub.RowHeight;

         arrL = Labor;
         arrP = Parts;
         LaborURL = laborURL;
         PartURL = partURL;

         roList = ROList;
         ROReviseID = RORevID;
         AlldataVehID = AlldataVeh;
      }
      protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
         switch(keyData) {
         case Keys.F1:
            pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
            return true;
         }
         // Keys other than F1 return false without calling the base handler.
         return false;
      }
      private void btCharge_Click(object sender, EventArgs e) {
         ChargeItems();
      }
      private void btClose_Click(object sender, EventArgs e) {
         Close();
      }
      private void btDone_Click(object sender, EventArgs e) {
         // Set before Close so FormClosing does not show the Nav screen again.
         done = true;

         // Ends the service session. The response is not checked, so both screens close even when
         // the post fails.
         string strReq = pub.cAlldata.CreateCloseRequest(pub.cAlldata.AlldataSessionID);
         string response = pub.cAlldata.HttpPost(pub.cAlldata.InfoServer, strReq, "Close", false, ref pub.err);
         pub.cAlldata.AlldataSessionID = null;
         Close();
         pub.fAlldataNav.Close();

         // Return to where I came from w/focus...
         switch(ROReviseID) {
         case -1 :   // From Quick Estimate
            pub.fQuickEst.Visible = true;
            break;
         case 0 :    // From RO Entry
            pub.fRO.Visible = true;
            break;
         default :   // From Revise
            pub.fRevise.Visible = true;
            break;
         }
      }
      private void dgvL_DoubleClick(object sender, EventArgs e) {
         btCharge_Click(sender, e);
      }
      private void dgvL_SelectionChanged(object sender, EventArgs e) {
         if (dgvL.SelectedRows.Count != 0) {
            btCharge.Enabled = true;
            // Clearing the part grid keeps ChargeItems from seeing a part selection alongside
            // labor rows.
            dgvP.ClearSelection();
         } else if (dgvP.SelectedRows.Count == 0) {
            btCharge.Enabled = false;
         }

         // Recomputed on every selection change, which overwrites any hours typed into tbTotal.
         TotalHrs = GetTotalHours();
         tbTotal.Text = TotalHrs.ToString("f");
      }
      private void dgvP_DoubleClick(object sender, EventArgs e) {
         btCharge_Click(sender, e);
      }
      private void dgvP_SelectionChanged(object sender, EventArgs e) {
         if (dgvP.SelectedRows.Count != 0) {
            btCharge.Enabled = true;
            dgvL.ClearSelection();
         } else if (dgvL.SelectedRows.Count == 0) {
            btCharge.Enabled = false;
         }
      }
      private void fAlldataPL_Activated(object sender, EventArgs e) {
         // fActivate is set only by Load, so this runs on the first activation only. It clears the
         // row the grids select by default, which means nothing is charged until the user picks a
         // row.
         if (fActivate) {
            fActivate = false;
            dgvL.ClearSelection();
            dgvP.ClearSelection();
         }

         SetToolTips();
         dgvL.ShowCellToolTips = pub.set.opt.ShowGridToolTips;
         dgvP.ShowCellToolTips = pub.set.opt.ShowGridToolTips;
      }
      private void fAlldataPL_FormClosing(object sender, FormClosingEventArgs e) {
         // Closing without Done returns the user to the Nav screen to pick again.
         if(!done) {
            pub.fAlldataNav.Visible = true;
         }
         Dispose();
         GC.Collect();
         GC.WaitForPendingFinalizers();
      }
      private void fAlldataPL_Load(object sender, EventArgs e) {
         pub.sdr_forms.SetLabelHeights(this);
         // skip stays true while the grids are filled. Filling fires the selection handlers, which
         // write tbTotal, and skip is passed to TextBoxChanged for those writes.
         skip = true;
         // Columns must be named before rows are added, because rows are positional string arrays.
         // Formatting comes after, because it styles existing rows by column name.
         SetUpPartColumns();
         PopParts();
         FormatPartGrid();
         SetUpLaborColumns();
         PopLabor();
         FormatLaborGrid();
         skip = false;
         fActivate = true;
      }
      private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
         pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
      }
      private void llLabor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
         // Opens the labor page for this vehicle with the stored service login. The parts link
         // below does the same with PartURL.
         pub.cAlldata.ShowAlldataWeb(this, LaborURL, pub.set.misc.AlldataUser, pub.set.misc.AlldataPass, AlldataVehID);
      }
      private void llParts_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
         pub.cAlldata.ShowAlldataWeb(this, PartURL, pub.set.misc.AlldataUser, pub.set.misc.AlldataPass, AlldataVehID);
      }



      /// <summary>
      /// This opens the charge labor/part screen.
      /// </summary>
      /// <returns>Always true</returns>
      public bool ChargeItems() {
         this.Visible = false;
         // The part grid is checked first. Each grid's SelectionChanged clears the other grid, so
         // at most one grid holds a selection. With no part row selected, the labor branch runs.
         if (dgvP.SelectedRows.Count != 0) { // charge Part
            cPart.Part Part = new cPart.Part();
            Part.stat = new cPart.PFTStat[1];

            Part.PartNo = dgvP.Rows[dgvP.SelectedRows[0].Index].Cells["PartNo"].Value.ToString();
            Part.Desc = dgvP.Rows[dgvP.SelectedRows[0].Index].Cells["Description"].Value.ToString();
            Part.stat[0].Core = Convert.ToDecimal(dgvP.Rows[dgvP.SelectedRows[0].Index].Cells["Core"].Value);
            Part.stat[0].Retail = Convert.ToDecimal(dgvP.Rows[dgvP.SelectedRows[0].Index].Cells["Retail"].Value);
            // Charge descriptions are capped at 40 characters.
            if (Part.Desc.Length > 40) {
               Part.Desc = Part.Desc.Substring(0, 40);
            }

            pub.fChargePart = new fChargePart(roList, ROReviseID, Part, 2, 1);
            pub.fChargePart.MdiParent = pub.app.Owner;
            pub.fChargePart.Show();
         } else {    // charge Labor
            cLabor.Labor Lbr = new cLabor.Labor();

            // Walks all rows in grid order rather than SelectedRows, so the first selected row
            // shown becomes the Title whatever order the rows were clicked. Every later selected
            // row is appended to Desc with "; ".
            for (int i = 0; i <= dgvL.Rows.Count - 1; i++) {
               if (dgvL.Rows[i].Selected) {
                  if (Lbr.Title == null) {
                     Lbr.Title = dgvL.Rows[i].Cells["Title"].Value.ToString().Trim();
                  } else {
                     Lbr.Desc += dgvL.Rows[i].Cells["Title"].Value.ToString().Trim() + "; ";
                  }
               }
            }

            // clean up cruft from add ons title
            if (Lbr.Desc != null) {
               Lbr.Desc = Lbr.Desc.Replace("To ", "");
               Lbr.Desc = Lbr.Desc.Replace("Add - ", "");

               // Strips every "To " and "Add - " anywhere in the text, not only at the start.
               // Selected titles "Brake Pads" and "Add - Resurface Rotors" give Title "Brake Pads"
               // and Desc "Resurface Rotors; ", which becomes "Resurface Rotors" once the trailing
               // separator is removed.
               if (Lbr.Desc.Length > 2 && Lbr.Desc.Substring(Lbr.Desc.Length - 2, 2) == "; ") {
                  Lbr.Desc = Lbr.Desc.Substring(0, Lbr.Desc.Length - 2);
               }
            }

            // TotalHrs is the value in tbTotal, which TextBoxChanged can change by reference, so
            // the charged hours may differ from the sum of the selected rows.
            Lbr.HrsBilled = TotalHrs;
            Lbr.RateRetail = pub.cLabor.GetLaborRateDefault(pub.set.price, roList.cust.PriceLevelID, roList.cust.LaborRate);

            pub.fChargeLabor = new fChargeLabor(roList, ROReviseID, Lbr, 2);
            pub.fChargeLabor.MdiParent = pub.app.Owner;
            pub.fChargeLabor.Show();
         }

         return true;
      }
      /// <summary>
      /// Formats the labor grid including column widths and data type with decimal place display.
      /// </summary>
      private void FormatLaborGrid() {
         pub.sdr_forms.GetDataGridViewStyle(dgvL);
         dgvL.Columns["AddOn"].Visible = false;
         pub.sdr_forms.SetDGVColumn(dgvL, "Title", rw.dll.Properties.Resources.sTitle, true, false, false, 460, sdr_forms.ColAlign.Left);
         pub.sdr_forms.SetDGVColumn(dgvL, "SkillLevel", rw.dll.Properties.Resources.alldataSkillLevel, true, false, false, 65, sdr_forms.ColAlign.Left);
         pub.sdr_forms.SetDGVColumn(dgvL, "Warranty", rw.dll.Properties.Resources.sWarranty, true, false, false, 60, sdr_forms.ColAlign.Right, "f");
         pub.sdr_forms.SetDGVColumn(dgvL, "HrsBilled", rw.dll.Properties.Resources.sHours, true, false, false, 55, sdr_forms.ColAlign.Right, "f");

         SetLaborGridFormat();
      }
      /// <summary>
      /// Formats the parts grid including column widths and data type with decimal place display.
      /// </summary>
      private void FormatPartGrid() {
         pub.sdr_forms.GetDataGridViewStyle(dgvP);
         pub.sdr_forms.SetDGVColumn(dgvP, "PartNo", rw.dll.Properties.Resources.sPartNo, true, false, false, 160, sdr_forms.ColAlign.Left);
         pub.sdr_forms.SetDGVColumn(dgvP, "Description", rw.dll.Properties.Resources.sDesc, true, false, false, 280, sdr_forms.ColAlign.Left);
         pub.sdr_forms.SetDGVColumn(dgvP, "Core", rw.dll.Properties.Resources.sCoreD, true, false, false, 70, sdr_forms.ColAlign.Right, "f");
         pub.sdr_forms.SetDGVColumn(dgvP, "Qty", rw.dll.Properties.Resources.sQty, true, false, false, 60, sdr_forms.ColAlign.Center);
         pub.sdr_forms.SetDGVColumn(dgvP, "Retail", rw.dll.Properties.Resources.sRetailD, true, false, false, 70, sdr_forms.ColAlign.Right, "f");

         SetPartGridFormat();
      }
      /// <summary>
      /// Gets the total hours from the labor selected.
      /// </summary>
      /// <returns>Cleaned up hours</returns>
      private float GetTotalHours() {
         float dTotalHrs = 0;

         if (dgvL.Rows.Count != 0 && dgvL.SelectedRows.Count != 0) {
            // Non-numeric or empty cells add nothing. For example, selected rows of 1.50 and 0.30
            // give 1.80. Values go through decimal and are returned as float.
            for(int i = 0; i <= dgvL.SelectedRows.Count - 1; i++) {
               string strHrs = null;
               if (dgvL.SelectedRows[i].Cells["HrsBilled"].Value != null) {
                  strHrs = dgvL.SelectedRows[i].Cells["HrsBilled"].Value.ToString();
                  if (pub.sr.IsNumeric(strHrs)) {
                     dTotalHrs += (float)Convert.ToDecimal(strHrs);
                  }
               }
            }
         }

         return dTotalHrs;
      }
      /// <summary>
      /// Populate the labor grid with records found on the Nav screen and selected for charging.
      /// </summary>
      private void PopLabor() {
         dgvL.Rows.Clear();

         // Only a null array shows the "No Labors Found" panel. An empty array leaves an empty
         // grid with the panel hidden.
         if (arrL != null) {
            for (int i = 0; i <= arrL.Length - 1; i++) {
               string[] row = new string[5];
               // AddOn is stored as the text "True" or "False" in a hidden column.
               // SetLaborGridFormat converts it back to choose the font.
               row[0] = arrL[i].AddOn.ToString();
               row[1] = arrL[i].Title;
               row[2] = arrL[i].SkillLevel;
               if (arrL[i].Warranty != 0) {
                  row[3] = arrL[i].Warranty.ToString("f");
               }
               // Zero hours are left blank, and GetTotalHours skips blank cells.
               if (arrL[i].HrsBilled != 0) {
                  row[4] = arrL[i].HrsBilled.ToString("f");
               }
               dgvL.Rows.Add(row);
            }

            pnlNoLabor.Visible = false;
         } else {
            pnlNoLabor.Visible = true;
         }
      }
      /// <summary>
      /// Populate the parts grid with records found on the Nav screen and selected for charging.
      /// </summary>
      private void PopParts() {
         dgvP.Rows.Clear();

         if (arrP != null) {
            for (int i = 0; i <= arrP.Length - 1; i++) {
               string[] row = new string[5];
               row[0] = arrP[i].PartNo;
               // A quantity of zero is written back to the source array as 1 before it is
               // displayed.
               if (arrP[i].Qty == 0) {
                  arrP[i].Qty = 1;
               }
               row[1] = arrP[i].Desc;
               if (arrP[i].Core != 0) {
                  row[2] = arrP[i].Core.ToString("f");
               }
               if (arrP[i].Qty != 0) {
                  row[3] = arrP[i].Qty.ToString();
               }
               if (arrP[i].Retail != 0) {
                  row[4] = arrP[i].Retail.ToString("f");
               }
               dgvP.Rows.Add(row);
            }

            pnlNoParts.Visible = false;
         } else {
            pnlNoParts.Visible = true;
         }
      }
      /// <summary>
      /// Sets the font and color in the labor grid.
      /// </summary>
      private void SetLaborGridFormat () {
         for (int i = 0; i <= dgvL.Rows.Count - 1; i++) {
            dgvL.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.Labor.color;
            // Add-on rows are shown in the larger font.
            if (Convert.ToBoolean(dgvL.Rows[i].Cells["AddOn"].Value)) {
               dgvL.Rows[i].DefaultCellStyle.Font = pub.print.FONTMS_11;
            }
         }
      }
      /// <summary>
      /// Sets the font and color in the parts grid
      /// </summary>
      private void SetPartGridFormat () {
         for (int i = 0; i <= dgvP.Rows.Count - 1; i++) {
            dgvP.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.Part.color;
         }
      }
      /// <summary>
      /// Set the tooltips for the screen's controls.
      /// </summary>
      private void SetToolTips () {
         if (pub.set.opt.ShowToolTips) {
            // The tooltip object is shared, so it is emptied and refilled each time this screen is
            // activated.
            pub.set.tt.RemoveAll();

            pub.set.tt.SetToolTip(btCharge, rw.dll.Properties.ResourcesTT.ttAlldataPLCharge);
            pub.set.tt.SetToolTip(btDone, rw.dll.Properties.ResourcesTT.ttAlldataPLDone);
            pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttAlldataPLClose);
            pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
            pub.set.tt.SetToolTip(llLabor, rw.dll.Properties.ResourcesTT.ttAlldataPLLabor);
            pub.set.tt.SetToolTip(llParts, rw.dll.Properties.ResourcesTT.ttAlldataPLParts);
            pub.set.tt.SetToolTip(tbTotal, rw.dll.Properties.ResourcesTT.ttAlldataPLHrs);
         }
      }
      /// <summary>
      /// Sets the column name for each column in the Labor grid.
      /// </summary>
      private void SetUpLaborColumns() {
         // This column order must match the row array positions in PopLabor.
         dgvL.ColumnCount = 5;
         dgvL.Columns[0].Name = "AddOn";
         dgvL.Columns[1].Name = "Title";
         dgvL.Columns[2].Name = "SkillLevel";
         dgvL.Columns[3].Name = "Warranty";
         dgvL.Columns[4].Name = "HrsBilled";
      }
      /// <summary>
      /// Sets the column name for each column in the parts grid.
      /// </summary>
      private void SetUpPartColumns() {
         // This column order must match the row array positions in PopParts.
         dgvP.ColumnCount = 5;
         dgvP.Columns[0].Name = "PartNo";
         dgvP.Columns[1].Name = "Description";
         dgvP.Columns[2].Name = "Core";
         dgvP.Columns[3].Name = "Qty";
         dgvP.Columns[4].Name = "Retail";
      }
      private void tbTotal_Enter(object sender, EventArgs e) {
         pub.rw.EnterTextBox(tbTotal, pub.set.av.colors.ControlFocus.color);
      }
      private void tbTotal_KeyDown(object sender, KeyEventArgs e) {
         pub.rw.KeyDownTextBox(tbTotal, e);
      }
      private void tbTotal_Leave(object sender, EventArgs e) {
         pub.rw.LeaveTextBox(tbTotal, TotalHrs, "f", pub.set.opt.Plus2Numbers);
      }
      private void tbTotal_TextChanged(object sender, EventArgs e) {
         pub.rw.TextBoxChanged(tbTotal, ref TotalHrs, ref btCharge, skip);
      }
   }
}
