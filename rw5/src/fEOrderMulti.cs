using System;
using System.Windows.Forms;
using rw.dll;

namespace rw5 {
  public partial class fEOrderMulti : Form {
    #region Global Variables (Constants)
    private const string HELP_FILE        = "supp_eorder_multi.aspx";
    #endregion

    #region Global Variables
    private rw.dll.cROLine.ROLine[]     roLine         = null;
    private rw.dll.cSupplier.Supplier   supp           = default(rw.dll.cSupplier.Supplier);
    private rw.dll.cRO.ROList           roList         = default(rw.dll.cRO.ROList);
    private rw.dll.cPO.PurchaseOrder    po             = default(rw.dll.cPO.PurchaseOrder);
    private int                         ROLineID       = 0;
    private bool                        skip           = false;
    #endregion

    public fEOrderMulti(rw.dll.cSupplier.Supplier Supplier, 
                        rw.dll.cPO.PurchaseOrder  PO, 
                        rw.dll.cRO.ROList         ROList, 
                        rw.dll.cROLine.ROLine[]   ROLine, 
                        int                       roLineID) {
      InitializeComponent();
      dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
      dgv.RowTemplate.Height = pub.RowHeight;
      supp       = Supplier;
      roList     = ROList;
      roLine     = ROLine;
      ROLineID   = roLineID;
      po         = PO;
    }

    #region UI
    #region Buttons
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
      switch (keyData) {
      case Keys.Return: {
          // Return is swallowed even when Order is disabled, so it never reaches the grid or the
          // AcceptButton.
          if (btOrder.Enabled) btOrder_Click(null, null);
          return true; // True to stop the key press going any further.
        }
      case Keys.F1: {
          pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
          return true;
        }
      }
      return false;
    }

    private void btOrder_Click(object sender, EventArgs e) {
      int                cnt         = 0;
      
      // Find out how many parts have been selected
      for (int x = 0; x <= dgv.Rows.Count - 1; x++) {
        if (Convert.ToBoolean(dgv.Rows[x].Cells["Order"].Value)) cnt += 1;
      }
      // Nothing ticked means no array is built and nothing is sent. The dialog stays open.
      if (cnt == 0) {
        pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.ePartNoneSelected,
                                         rw.dll.Properties.Resources.ePartNoneSelectedCap,
                                         MessageBoxButtons.OK, 
                                         MessageBoxIcon.Warning,
                                         pub.set.av.EnableSpeech);
      }
      else {
        // Create the array based on how many were found
        rw.dll.cROLine.ROLine[] roLines = new rw.dll.cROLine.ROLine[cnt];
        // cnt is reset and reused as the fill index. The first pass sized roLines exactly, so the
        // two loops must test the same cell.
        cnt = 0;
        for (int x = 0; x <= dgv.Rows.Count - 1; x++) {
          if (Convert.ToBoolean(dgv.Rows[x].Cells["Order"].Value)) {
            roLines[cnt] = roLine[x];
            cnt += 1;
          }
        }

        // Setting DialogResult on a modal form closes it once this handler returns. With
        // EOrderMethod 4 the dialog stays open.
        if (supp.stat[0].EOrderMethod != 4) {
          DialogResult = DialogResult.OK;
        }

        int      iEOrderType       = 0;
        // A code containing "epicor" in any case forces type 9 and takes the
        // Epicor credentials from settings instead of the supplier's own.
        if (roLines[0].SuppOrderCode.ToLower().IndexOf("epicor") != -1) {
          // Default to Epicor if it is in the SuppOrderCode
          iEOrderType              = 9;
          supp.stat[0].EData1      = pub.set.misc.EpicorUser;
          supp.stat[0].EData2      = pub.set.misc.EpicorPass;
        }
        else {
          iEOrderType              = pub.cEOrder.GetEOrderType(roLines[0].SuppOrderCode);
        }
        jalrivo.dll.cEOrder.EOrder eOrder = pub.cROLine.ConvertROLineToEOrder(roLines, iEOrderType, pub.app.DebugPath);
        eOrder.VehicleID                   = pub.roList.veh.VehicleID;
        eOrder.VIN                         = pub.roList.veh.talviTia.VIN;
        eOrder.Tech                        = pub.roList.DefTech;
        eOrder.ServWri                     = pub.roList.ServWri;
        eOrder.aaiaVeh                     = pub.roList.veh.talviTia.aaiaVeh;
        eOrder.CoName                      = pub.co.CoName;
        eOrder.ROListID                    = this.roList.ROListID;

        pub.cOrder.EOrderItems(pub.CID, 
                               pub.co.CompanyID, 
                               ref eOrder, 
                               supp, 
                               po, 
                               ref roList, 
                               pub.set.opt.FirstLast, 
                               pub.rwCnn.cnn, 
                               pub.rwCnnHx.cnn,
                               false,
                               ref pub.err);
        // A null pub.err means the order went through. Each returned line then gets its own
        // message box with the result for that line.
        if (pub.err == null) {
          if (eOrder.arrEOrderLine != null) {
            for (int x = 0; x <= eOrder.arrEOrderLine.Length - 1; x++) {
              MessageBoxIcon msgIcon = MessageBoxIcon.None;
              string         msgCap  = null;
              string         msg     = pub.cEOrder.CreateEOrderMessage(eOrder.arrEOrderLine[x], supp.CoName, ref msgCap, ref msgIcon);
              // Message boxes are owned by the parent form, because this dialog may already be
              // closing.
              pub.sdr_forms.avMessageBox(Owner, msg, msgCap, MessageBoxButtons.OK, msgIcon, pub.set.av.EnableSpeech);
            }
          }
        }
        else {
          pub.sdr_forms.avMessageBox(Owner, pub.err, rw.dll.Properties.Resources.sError, MessageBoxButtons.OK, MessageBoxIcon.Error, pub.set.av.EnableSpeech);
        }
      }
    }
    #endregion

    #region DataGridView
    private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
      // Have to monitor cell value changed because we need to know if they select or de-select the checkbox
      // CurrentCellDirtyStateChanged covers only selecting, not de-selecting (go figure!)
      // So they can assure we know if it is selected or not
      if (!skip) {
        // Only changes to the Order checkbox play a sound. Changes made in code run with skip set,
        // so they stay silent.
        if (e.ColumnIndex == 2) {
          string      fname = null;
          if (Convert.ToBoolean(dgv.Rows[dgv.SelectedCells[0].RowIndex].Cells["Order"].Value)) {
            fname = pub.set.av.sound.Select.Filename;
          }
          else {
            fname = pub.set.av.sound.Unselect.Filename;
          }
          pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, fname);
          dgv.RefreshEdit();
        }
      }
    }

    private void dgv_CurrentCellDirtyStateChanged(object sender, EventArgs e) {
      // Committing at once makes CellValueChanged fire as soon as the box is clicked, not only
      // when the cell loses focus.
      dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
    }

    private void dgv_DoubleClick(object sender, EventArgs e) {
      // skip stops the Order value set below from also raising the CellValueChanged sound. The
      // toggle follows the line's Charged flag, not the current checkbox value.
      skip = true;
      if (dgv.CurrentCell != null) {
        string        snd = null;
        if (roLine[dgv.CurrentCell.RowIndex].Charged) {
          snd                                       = pub.set.av.sound.Unselect.Filename;
          roLine[dgv.CurrentCell.RowIndex].Charged  = false;
          dgv.Rows[dgv.CurrentCell.RowIndex].Cells["Order"].Value = false;
        }
        else {
          snd = pub.set.av.sound.Select.Filename;
          roLine[dgv.CurrentCell.RowIndex].Charged = true;
          dgv.Rows[dgv.CurrentCell.RowIndex].Cells["Order"].Value = true;
        }
        pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, snd);
      }
      skip = false;
    }
    #endregion

    #region Form
    private void fEOrderMulti_Activated(object sender, EventArgs e) {
      dgv.ClearSelection();
    }

    private void fEOrderMulti_FormClosing(object sender, FormClosingEventArgs e) {
      GC.Collect();
      GC.WaitForPendingFinalizers();
    }

    private void fEOrderMulti_Load(object sender, EventArgs e) {
      pub.cMain.SetFont(this);
      // skip stays set while the grid is built and the opening line is ticked, so filling the grid
      // plays no sounds.
      skip = true;
      SetUpColumns();
      PopGrid();
      FormatGrid();
      for (int x = 0;x <= roLine.Length - 1;x++) {
        if (roLine[x].ROLineID == ROLineID) {
          dgv.Rows[x].Cells["Order"].Value = true;
          break;
        }
      }
      skip = false;
      SetToolTips();
      dgv.ShowCellToolTips = pub.set.opt.ShowGridToolTips;
    }
    #endregion

    #region Links
    private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
      pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
    }
    #endregion
    #endregion

    #region Procedures
    #region Grid
    private void FormatGrid() {
      pub.sdr_forms.GetDataGridViewStyle(dgv);
      dgv.Columns["CompanyID"].Visible  = false;
      dgv.Columns["ROLineID"].Visible   = false;
      pub.sdr_forms.SetDGVColumn(this.dgv, "Order", rw.dll.Properties.Resources.ePartOrder, false, true, false, 50, sdr_forms.ColAlign.Center);
      pub.sdr_forms.SetDGVColumn(this.dgv, "Desc1", rw.dll.Properties.Resources.sPartNo, true, true, false, 110, sdr_forms.ColAlign.Left);
      pub.sdr_forms.SetDGVColumn(this.dgv, "Desc2", rw.dll.Properties.Resources.sDesc, true, true, false, 180, sdr_forms.ColAlign.Left);
      pub.sdr_forms.SetDGVColumn(this.dgv, "EstID", rw.dll.Properties.Resources.sEstNo, true, true, false, 80, sdr_forms.ColAlign.Right);
      pub.sdr_forms.SetDGVColumn(this.dgv, "Vehicle", rw.dll.Properties.Resources.sVehicle, true, true, false, 200, sdr_forms.ColAlign.Left);
      pub.sdr_forms.SetDGVColumn(this.dgv, "License", rw.dll.Properties.Resources.sLicense, true, true, false, 80, sdr_forms.ColAlign.Left);
    }

    private void PopGrid() {
      // A null or empty roLine leaves the grid empty, so Order only gives the none-selected
      // warning.
      if (roLine != null && roLine.Length > 0) {
        for (int x = 0; x <= roLine.Length - 1; x++) {
          // Values follow the final column order, so index 2 fills the Order checkbox. It stays
          // null (unticked) unless this is the line the dialog was opened for.
          object[] values = {roLine[x].CompanyID.ToString(), roLine[x].ROLineID.ToString(), null, roLine[x].Desc1.ToString(),  
                               roLine[x].Desc2.ToString(), roLine[x].EstID.ToString(), 
                               pub.cVehicle.GetVehicleString(roLine[x].order.veh, true),
                               roLine[x].order.veh.talviTia.License};
          if (this.ROLineID == roLine[x].ROLineID) {
            values[2] = true;
          }

          // Rows are added in roLine order, so a grid row index is also the index into roLine,
          // which btOrder_Click and dgv_DoubleClick rely on.
          dgv.Rows.Add(values);
        }
      }
    }

    /// <summary>
    /// The checkbox is inserted at index 2 after the seven text columns are named, so the final
    /// order is CompanyID, ROLineID, Order, Desc1 and so on. PopGrid's value arrays and the
    /// ColumnIndex == 2 test in dgv_CellValueChanged both rely on this order.
    /// </summary>
    private void SetUpColumns() {
      dgv.ColumnCount = 7;
      dgv.Columns[0].Name = "CompanyID";
      dgv.Columns[1].Name = "ROLineID";
      dgv.Columns[2].Name = "Desc1";
      dgv.Columns[3].Name = "Desc2";
      dgv.Columns[4].Name = "EstID";
      dgv.Columns[5].Name = "Vehicle";
      dgv.Columns[6].Name = "License";
      DataGridViewCheckBoxColumn oCol = new DataGridViewCheckBoxColumn();
      oCol.Name = "Order";
      dgv.Columns.Insert(2, oCol);
    }
    #endregion

    #region Tool Tips
    private void SetToolTips() {
      if (pub.set.opt.ShowToolTips) {
        pub.set.tt.RemoveAll();
        pub.set.tt.SetToolTip(btOrder, rw.dll.Properties.ResourcesTT.ttEOrderMultiOrder);
        pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttEOrderMultiClose);
        pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
      }
    }
    #endregion
    #endregion
  }
}
