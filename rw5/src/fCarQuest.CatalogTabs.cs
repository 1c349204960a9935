/*
 * Fills the diagram, fluid, tire and part-catalog tabs of the form from arrays held in fields, and
 * lets search boxes select matching rows. Each Pop*List method clears its grid, adds one row of
 * strings per array element and sets the matching "no data" panel. It then calls its Format*Grid
 * method, which styles columns by name, so the matching SetUp*Columns method must have created
 * those names first. The part tab moves through a category tree with HTTP requests, keeps the
 * opened category IDs in NAPartCat, and uses ChargeNAPart to switch the grid between category and
 * part layouts. The shared skip flag lets key handlers and code-driven text changes stop the next
 * TextChanged from searching.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace rw5
{
  public partial class fCarQuest : Form
  {
    /// <summary>
    /// Rebuilds the diagram grid from cqDiagram, adding cells by position, so it needs the four
    /// columns from SetUpDiagramColumns in that order. A null array shows pnlNoDiagram; an empty
    /// array hides it and leaves the grid empty.
    /// </summary>
    private void PopDiagramList()
    {
      //Put the arrays into the grids
      dgvDiagram.Rows.Clear();
      if (cqDiagram != null)
      {
        for (int i = 0; i <= cqDiagram.Length - 1; i++)
        {
          // The third slot is filled below with the description, plus the notes when there are
          // any. For example, "Belt routing" with notes "2.0L" becomes "Belt routing - 2.0L", and
          // with null or "" notes it stays "Belt routing".
          string[] values = { cqDiagram[i].ID.ToString(), cqDiagram[i].Type, "", cqDiagram[i].URL };
          if (cqDiagram[i].Notes == null || cqDiagram[i].Notes == "")
            values[2] = cqDiagram[i].Description;
          else
            values[2] = cqDiagram[i].Description + " - " + cqDiagram[i].Notes;
          dgvDiagram.Rows.Add(values);
        }
        pnlNoDiagram.Visible = false;
      }
      else
        pnlNoDiagram.Visible = true;

      FormatDiagramGrid();
      // With no row selected, the Down key in the search box does nothing until a search selects a
      // row.
      dgvDiagram.ClearSelection();
    }

    /// <summary>
    /// Named columns let later code read cells by name, such as Cells["Description"] in the search
    /// handler. The order must match the values array built in PopDiagramList.
    /// </summary>
    private void SetUpDiagramColumns()
    {
      dgvDiagram.Columns.Clear();
      dgvDiagram.ColumnCount = 4;
      dgvDiagram.Columns[0].Name = "ID";
      dgvDiagram.Columns[1].Name = "Type";
      dgvDiagram.Columns[2].Name = "Description";
      dgvDiagram.Columns[3].Name = "URL";
    }

    private void tbSearchDiagram_Enter(object sender, EventArgs e)
    {
      // Shows focus with the configured color; Leave puts back the system window color.
      tbSearchDiagram.BackColor = pub.set.av.colors.ControlFocus.color;
    }

    /// <summary>
    /// Delete or Backspace on a non-empty box sets skip, so the TextChanged that follows the edit
    /// does no auto-search or row selection; the handler resets skip afterwards.
    /// </summary>
    private void tbSearchDiagram_KeyDown(object sender, KeyEventArgs e)
    {
      switch (e.KeyCode)
      {
        case Keys.Delete:

          // On an empty box skip stays false, so the change is handled normally.
          if (tbSearchDiagram.Text.Length == 0) skip = false;
          else skip = true;

          break;

        case Keys.Back:

          if (tbSearchDiagram.Text.Length == 0) skip = false;
          else skip = true;

          break;

        // Moves the grid selection one row down while focus stays in the search box. Example: with
        // 5 rows, a selection at index 3 moves to 4, and one at index 4 stays at 4. Without a
        // selection nothing happens.
        case Keys.Down:

          int index = -1;
          if (dgvDiagram.SelectedRows.Count != 0)
          {
            index = dgvDiagram.SelectedRows[0].Index;

            dgvDiagram.ClearSelection();
            if (index == dgvDiagram.Rows.Count - 1)
              dgvDiagram.Rows[index].Selected = true;
            else
              dgvDiagram.Rows[index + 1].Selected = true;
          }

          break;
      }
    }

    private void tbSearchDiagram_Leave(object sender, EventArgs e)
    {
      tbSearchDiagram.BackColor = SystemColors.Window;
    }

    private void tbSearchDiagram_TextChanged(object sender, EventArgs e)
    {
      // The array is sized from the current row count. Every row must hold a Description value,
      // because ToString is called on each one.
      string[] sArray = new string[dgvDiagram.RowCount];

      if (!skip)
      {
        for (int i = 0; i <= dgvDiagram.RowCount - 1; i++)
          sArray[i] = dgvDiagram.Rows[i].Cells["Description"].Value.ToString();

        if (!skip && tbSearchDiagram.Text.Length != 0)
        {
          // skip is set before AutoSearch, so any TextChanged raised while AutoSearch edits the
          // box returns without searching.
          skip = true;
          pub.sdr_forms.AutoSearch(tbSearchDiagram, sArray);
        }

        // Selects the first row whose Description exactly equals the box text and scrolls it to
        // the position HighlightPosition returns. Each row checked before a match clears the
        // selection, so when nothing matches no row stays selected.
        for (int i = 0; i <= dgvDiagram.RowCount - 1; i++)
        {
          if (dgvDiagram.Rows[i].Cells["Description"].Value.ToString() == tbSearchDiagram.Text)
          {
            dgvDiagram.Rows[i].Selected = true;
            dgvDiagram.FirstDisplayedScrollingRowIndex = pub.sdr_forms.HighlightPosition(dgvDiagram.Rows.Count, i);
            break;
          }
          dgvDiagram.ClearSelection();
        }
      }
      // Resetting skip here means one flagged change suppresses only one TextChanged.
      skip = false;
    }

    private void btCloseFluid_Click(object sender, EventArgs e)
    {
      CloseForm();
    }

    /// <summary>
    /// Hides the TitleRow flag column, sets header, width and alignment for the three visible
    /// columns, then colors and sizes the rows. The names used must match SetUpFluidColumns.
    /// </summary>
    private void FormatFluidGrid()
    {
      pub.sdr_forms.GetDataGridViewStyle(dgvFluid);

      dgvFluid.Columns["TitleRow"].Visible = false;
      
      pub.sdr_forms.SetDGVColumn(dgvFluid, 
                                 "Specification", 
                                 rw.dll.Properties.Resources.carQuestSpec,
                                 true, 
                                 false, 
                                 false, 
                                 250, 
                                 sdr_forms.ColAlign.Left, 
                                 null);
      pub.sdr_forms.SetDGVColumn(dgvFluid, 
                                 "Measurement", 
                                 rw.dll.Properties.Resources.carQuestMeasure,
                                 true, 
                                 false, 
                                 false, 
                                 100, 
                                 sdr_forms.ColAlign.Left, 
                                 null);
      pub.sdr_forms.SetDGVColumn(dgvFluid, 
                                 "Notes", 
                                 rw.dll.Properties.Resources.carQuestNotes,
                                 true, 
                                 false, 
                                 false, 
                                 440, 
                                 sdr_forms.ColAlign.Left, 
                                 null);

      SetFluidGridFormat();
    }

    /// <summary>
    /// Flattens the two-level fluid data into one grid. Each fluid adds a title row (TitleRow
    /// "True", description only), followed by one row per detail (TitleRow "False") with title,
    /// measurement and notes. Example: a fluid with two details gives three rows.
    /// </summary>
    private void PopFluidList()
    {
      // One array is reused for every row, so each branch sets all four slots and nothing carries
      // over from the row before.
      string[] values = { true.ToString(), "", "", "" };

      //Put the arrays into the grids
      dgvFluid.Rows.Clear();
      if (cqFluid != null)
      {
        for (int i = 0; i <= cqFluid.Length - 1; i++)
        {
          values[0] = true.ToString();
          values[1] = cqFluid[i].Description;
          values[2] = "";
          values[3] = "";
          dgvFluid.Rows.Add(values);

          // A fluid with a null detail array gets only its title row.
          if (cqFluid[i].detail != null)
          {
            for (int x = 0; x <= cqFluid[i].detail.Length - 1; x++)
            {
              values[0] = false.ToString();
              values[1] = cqFluid[i].detail[x].Title;
              // Measurement and unit are joined with one space, e.g. 5.5 and "qt" give "5.5 qt".
              values[2] = cqFluid[i].detail[x].Measurement + " " + cqFluid[i].detail[x].Unit;
              values[3] = cqFluid[i].detail[x].Notes;
              dgvFluid.Rows.Add(values);
            }
          }
        }
        pnlNoFluids.Visible = false;
      }
      else
      {
        // A null array shows the panel with the no-fluids text; CheckFeatures can hide this panel
        // later.
        lblNoFluids.Text = rw.dll.Properties.Resources.carQuestNoFluids;
        pnlNoFluids.Visible = true;
      }

      FormatFluidGrid();
      dgvFluid.ClearSelection();
    }

    /// <summary>
    /// TitleRow holds bool.ToString() text, so the string "True" marks title rows, which get a
    /// light steel blue background. Every other row gets the FONTMS_11 font. All rows get the
    /// configured fluid text color and are resized to fit their wrapped text.
    /// </summary>
    private void SetFluidGridFormat()
    {
      for (int i = 0; i <= dgvFluid.Rows.Count - 1; i++)
      {
        switch (dgvFluid.Rows[i].Cells["TitleRow"].Value.ToString())
        {
          case "True":
            dgvFluid.Rows[i].DefaultCellStyle.BackColor = Color.LightSteelBlue;
            break;

          default:
            dgvFluid.Rows[i].DefaultCellStyle.Font = pub.print.FONTMS_11;
            break;
        }

        dgvFluid.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.Fluid.color;

        // Wrapping has to be on before AutoResizeRow so that the computed height includes notes
        // running over several lines.
        dgvFluid.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
        dgvFluid.AutoResizeRow(i);
      }
    }

    /// <summary>
    /// TitleRow is first and hidden, matching slot 0 of the values array in PopFluidList.
    /// </summary>
    private void SetUpFluidColumns()
    {
      dgvFluid.Columns.Clear();
      dgvFluid.ColumnCount = 4;
      dgvFluid.Columns[0].Name = "TitleRow";
      dgvFluid.Columns[1].Name = "Specification";
      dgvFluid.Columns[2].Name = "Measurement";
      dgvFluid.Columns[3].Name = "Notes";
    }

    private void btCloseTire_Click(object sender, EventArgs e)
    {
      CloseForm();
    }

    /// <summary>
    /// Hides the ID column and sets headers and widths; the pressure, torque, load and speed
    /// columns are centered, while size and notes are left-aligned.
    /// </summary>
    private void FormatTireGrid()
    {
      pub.sdr_forms.GetDataGridViewStyle(dgvTire);

      dgvTire.Columns["ID"].Visible = false;

      pub.sdr_forms.SetDGVColumn(dgvTire, 
                                 "Size", 
                                 rw.dll.Properties.Resources.carQuestSize,
                                 true, 
                                 false, 
                                 false, 
                                 140, 
                                 sdr_forms.ColAlign.Left, 
                                 null);
      pub.sdr_forms.SetDGVColumn(dgvTire, 
                                 "FrontPSI", 
                                 rw.dll.Properties.Resources.carQuestFrontPSI,
                                 true, 
                                 false, 
                                 false, 
                                 75, 
                                 sdr_forms.ColAlign.Center, 
                                 null);
      pub.sdr_forms.SetDGVColumn(dgvTire, 
                                 "RearPSI", 
                                 rw.dll.Properties.Resources.carQuestRearPSI,
                                 true, 
                                 false, 
                                 false, 
                                 75, 
                                 sdr_forms.ColAlign.Center, 
                                 null);
      pub.sdr_forms.SetDGVColumn(dgvTire, 
                                 "Torque", 
                                 rw.dll.Properties.Resources.carQuestTorque,
                                 true, 
                                 false, 
                                 false, 
                                 100, 
                                 sdr_forms.ColAlign.Center, 
                                 null);
      pub.sdr_forms.SetDGVColumn(dgvTire, 
                                 "Load", 
                                 rw.dll.Properties.Resources.carQuestLoad,
                                 true, 
                                 false, 
                                 false, 
                                 100, 
                                 sdr_forms.ColAlign.Center, 
                                 null);
      pub.sdr_forms.SetDGVColumn(dgvTire, 
                                 "Speed", 
                                 rw.dll.Properties.Resources.carQuestSpeed,
                                 true, 
                                 false, 
                                 false, 
                                 100, 
                                 sdr_forms.ColAlign.Center, 
                                 null);
      pub.sdr_forms.SetDGVColumn(dgvTire, 
                                 "Notes", 
                                 rw.dll.Properties.Resources.carQuestNotes,
                                 true, 
                                 false, 
                                 false, 
                                 200, 
                                 sdr_forms.ColAlign.Left, 
                                 null);

      SetTireGridFormat();
    }

    /// <summary>
    /// Adds one row per tire in the eight-column order of SetUpTireColumns. Pressure and torque
    /// values get unit suffixes from resources, joined with no separator, so any spacing has to be
    /// in the resource text.
    /// </summary>
    private void PopTireList()
    {
      //Put the arrays into the grids
      dgvTire.Rows.Clear();
      if (cqTire != null)
      {
        for (int i = 0; i <= cqTire.Length - 1; i++)
        {
          string[] values = { cqTire[i].ID.ToString(), 
                              cqTire[i].Size, 
                              cqTire[i].FrontPSI + rw.dll.Properties.Resources.carQuestPSI, 
                              cqTire[i].RearPSI + rw.dll.Properties.Resources.carQuestPSI, 
                              cqTire[i].Torque + rw.dll.Properties.Resources.carQuestFtLbs,
                              cqTire[i].Load, 
                              cqTire[i].Speed, 
                              cqTire[i].Notes };
          dgvTire.Rows.Add(values);
        }
        pnlNoTires.Visible = false;
      }
      else
      {
        // A null array shows the panel with the no-tires text; CheckFeatures can hide this panel
        // later.
        lblNoTires.Text = rw.dll.Properties.Resources.carQuestNoTires;
        pnlNoTires.Visible = true;
      }

      FormatTireGrid();
      dgvTire.ClearSelection();
    }

    /// <summary>
    /// Sets only the configured tire text color; unlike the fluid grid, there are no font or height
    /// changes.
    /// </summary>
    private void SetTireGridFormat()
    {
      for (int i = 0; i <= dgvTire.Rows.Count - 1; i++)
        dgvTire.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.Tire.color;
    }

    private void SetUpTireColumns()
    {
      dgvTire.Columns.Clear();
      dgvTire.ColumnCount = 8;
      dgvTire.Columns[0].Name = "ID";
      dgvTire.Columns[1].Name = "Size";
      dgvTire.Columns[2].Name = "FrontPSI";
      dgvTire.Columns[3].Name = "RearPSI";
      dgvTire.Columns[4].Name = "Torque";
      dgvTire.Columns[5].Name = "Load";
      dgvTire.Columns[6].Name = "Speed";
      dgvTire.Columns[7].Name = "Notes";
    }

    /// <summary>
    /// Goes one level up the category path in NAPartCat. With one entry, it reloads the top level
    /// (request ID -2), clears the path and disables Back. Otherwise it requests the parent at
    /// Length-2, selects the category just left and drops the last entry. Example: path [10, 25,
    /// 40] requests 25, selects row 40 and leaves [10, 25].
    /// </summary>
    private void btBackNAPart_Click(object sender, EventArgs e)
    {
      // Returns the tab to category mode, so the next Open drills down instead of calling
      // OpenChargePart.
      ChargeNAPart = false;

      // NAPartCat must be non-null here; btOpenNAPart_Click enables Back only after adding a path
      // entry.
      if (NAPartCat.Length == 1)
      {
        string ReqBody = pub.cCarQuest.CreateCategoryRequest(Username, Password, -2, LogPath);
        string Response = pub.cEOrder.HttpPost(pub.cCarQuest.CategoryHTTPPort, ReqBody, false, ref pub.err);
        cqCatNAPart = pub.cCarQuest.ReadGetCategoryResponse(Response, LogPath);

        // Columns are rebuilt for the three-column category layout because the grid may still hold
        // the 14-column part layout.
        SetUpNAPartCatColumns();
        PopNAPartCatList();
        FindNAPartRow(NAPartCat[0]);

        NAPartCat = null;
        btBackNAPart.Enabled = false;
      }
      else
      {
        string ReqBody = pub.cCarQuest.CreateCategoryRequest(Username, Password, NAPartCat[NAPartCat.Length - 2], LogPath);
        string Response = pub.cEOrder.HttpPost(pub.cCarQuest.CategoryHTTPPort, ReqBody, false, ref pub.err);
        cqCatNAPart = pub.cCarQuest.ReadGetCategoryResponse(Response, LogPath);

        SetUpNAPartCatColumns();
        PopNAPartCatList();
        FindNAPartRow(NAPartCat[NAPartCat.Length - 1]);

        // Drops the last path entry only after the parent list is shown and the row is reselected,
        // since both steps read that entry.
        Array.Resize(ref NAPartCat, NAPartCat.Length - 1);
      }

      // The button goes back to its Open image and text because the grid now lists categories.
      btOpenNAPart.Image = rw.dll.Properties.Resources.iCheck32;
      btOpenNAPart.Text = rw.dll.Properties.Resources.sOpenAmp;
      tbSearchNAPart.Focus();
    }

    private void btCloseNAPart_Click(object sender, EventArgs e)
    {
      CloseForm();
    }

    /// <summary>
    /// In part mode it calls OpenChargePart(0). Otherwise it pushes the selected CatID onto
    /// NAPartCat and either lists that category's children or fetches its parts, switches to the
    /// part layout and sets ChargeNAPart. Category mode needs a selected row.
    /// </summary>
    private void btOpenNAPart_Click(object sender, EventArgs e)
    {
      btBackNAPart.Enabled = true;
      // skip is set while the box is cleared, so clearing it does not start a search of the old
      // rows.
      skip = true;
      tbSearchNAPart.Text = "";
      skip = false;

      if (ChargeNAPart)
        OpenChargePart(0);
      else
      {
        // The path grows by one: null becomes [id], and [10] becomes [10, id].
        if (NAPartCat == null)
          NAPartCat = new int[1];
        else
          Array.Resize(ref NAPartCat, NAPartCat.Length + 1);
        NAPartCat[NAPartCat.Length - 1] = Convert.ToInt32(dgvNAPart.Rows[dgvNAPart.SelectedRows[0].Index].Cells["CatID"].Value);

        // HasChildren was stored as bool.ToString() text, which Convert.ToBoolean reads back.
        bool hasChildren = Convert.ToBoolean(dgvNAPart.Rows[dgvNAPart.SelectedRows[0].Index].Cells["HasChildren"].Value);
        if (hasChildren)
        {
          string ReqBody = pub.cCarQuest.CreateCategoryRequest(Username, Password, NAPartCat[NAPartCat.Length - 1], LogPath);
          string Response = pub.cEOrder.HttpPost(pub.cCarQuest.CategoryHTTPPort, ReqBody, false, ref pub.err);
          cqCatNAPart = pub.cCarQuest.ReadGetCategoryResponse(Response, LogPath);

          PopNAPartCatList();
          pub.set.tt.SetToolTip(btOpenNAPart, rw.dll.Properties.ResourcesTT.ttCarQuestOpen);
        }
        else
        {
          // A newly constructed vehicle object is sent with the category ID; none of its
          // properties are set here.
          jalrivo.dll.cAAIA.AAIAVehicle aaia = new jalrivo.dll.cAAIA.AAIAVehicle();
          string ReqBody = pub.cCarQuest.CreateFindItemsByCategoryRequest(
            Username,
            Password,
            store,
            aaia,
            NAPartCat[NAPartCat.Length - 1],
            "NA",
            LogPath);
          // Part searches go to PartHTTPPort, while category listings use CategoryHTTPPort.
          string Response = pub.cEOrder.HttpPost(pub.cCarQuest.PartHTTPPort, ReqBody, false, ref pub.err);
          cqNAPart = pub.cCarQuest.ReadNAPartResponse(Response, LogPath);

          SetUpNAPartColumns();
          PopNAPartList();
          pub.set.tt.SetToolTip(btOpenNAPart, rw.dll.Properties.ResourcesTT.ttCarQuestOpenPart);

          // The button shows Order when roList.ROListID is 0 and ROReviseID is not -1, and Charge
          // otherwise. In both cases the next click calls OpenChargePart.
          if (roList.ROListID == 0 && ROReviseID != -1)
          {
            btOpenNAPart.Image = rw.dll.Properties.Resources.iOrder32;
            btOpenNAPart.Text = rw.dll.Properties.Resources.sOrderAmp;
          }
          else
          {
            btOpenNAPart.Image = rw.dll.Properties.Resources.iCharge32;
            btOpenNAPart.Text = rw.dll.Properties.Resources.carQuestCharge;
          }

          ChargeNAPart = true;
        }
      }

      tbSearchNAPart.Focus();
    }

    /// <summary>
    /// In part mode, a click in column 1 (the Pic link column inserted at index 1) opens the hidden
    /// URL of the selected row in a modal form, which is disposed after it closes. The row is taken
    /// from the selection, not from e.RowIndex.
    /// </summary>
    private void dgvNAPart_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
      if (ChargeNAPart)
      {
        if (e.ColumnIndex == 1)
        {
          string URL = dgvNAPart.Rows[dgvNAPart.SelectedRows[0].Index].Cells["URL"].Value.ToString();
          jalrivo.dll.fCarQuestWeb f = new jalrivo.dll.fCarQuestWeb(URL);
          f.ShowDialog(this);
          f.Dispose();
          f = null;
        }
      }
    }

    /// <summary>
    /// A double-click runs the Open handler when the tab is in part mode or a row is selected.
    /// </summary>
    private void dgvNAPart_DoubleClick(object sender, EventArgs e)
    {
      if (ChargeNAPart || dgvNAPart.SelectedRows.Count != 0)
        btOpenNAPart_Click(sender, e);
    }

    /// <summary>
    /// Open is enabled only when a row is selected and FluidSpec is false.
    /// </summary>
    private void dgvNAPart_SelectionChanged(object sender, EventArgs e)
    {
      if (dgvNAPart.SelectedRows.Count != 0)
      {
        if (FluidSpec)
          btOpenNAPart.Enabled = false;
        else
          btOpenNAPart.Enabled = true;
      }
      else
        btOpenNAPart.Enabled = false;
    }

    /// <summary>
    /// Selects the first row whose CatID equals ID; if none matches, nothing is selected. It reads
    /// CatID, so the grid must be in category layout.
    /// </summary>
    private void FindNAPartRow(int ID)
    {
      for (int i = 0; i <= dgvNAPart.Rows.Count - 1; i++)
      {
        if (Convert.ToInt32(dgvNAPart.Rows[i].Cells["CatID"].Value) == ID)
        {
          dgvNAPart.Rows[i].Selected = true;
          return;
        }
      }
    }

    /// <summary>
    /// Hides the CatID and HasChildren columns, so only the description shows, 840 wide.
    /// </summary>
    private void FormatNAPartCatGrid()
    {
      pub.sdr_forms.GetDataGridViewStyle(dgvNAPart);

      dgvNAPart.Columns["CatID"].Visible = false;
      dgvNAPart.Columns["HasChildren"].Visible = false;

      pub.sdr_forms.SetDGVColumn(dgvNAPart,
                                 "Description",
                                 rw.dll.Properties.Resources.carQuestCategory,
                                 true,
                                 false,
                                 false,
                                 840,
                                 sdr_forms.ColAlign.Left,
                                 null);

      SetNAPartGridFormat(true);
    }

    /// <summary>
    /// Hides the ID and URL columns. The Pic link column gets an empty header, and the cost, retail
    /// and core columns are right-aligned with the "f" number format.
    /// </summary>
    private void FormatNAPartGrid()
    {
      pub.sdr_forms.GetDataGridViewStyle(dgvNAPart);

      dgvNAPart.Columns["ID"].Visible = false;
      dgvNAPart.Columns["URL"].Visible = false;
      dgvNAPart.Columns["Supersession"].Visible = false;
      
      pub.sdr_forms.SetDGVColumn(dgvNAPart, 
                                 "Pic", 
                                  "",
                                 true, 
                                 false, 
                                 false, 
                                 60, 
                                 sdr_forms.ColAlign.Left, 
                                 null);
      pub.sdr_forms.SetDGVColumn(dgvNAPart, 
                                 "PerCar", 
                                 rw.dll.Properties.Resources.carQuestPerCase,
                                 true, 
                                 false, 
                                 false, 
                                 60,
                                 sdr_forms.ColAlign.Left,
                                 null);
      pub.sdr_forms.SetDGVColumn(dgvNAPart, 
                                 "PartNo", 
                                 rw.dll.Properties.Resources.sPartNo,
                                 true, 
                                 false, 
                                 false, 
                                 120, 
                                 sdr_forms.ColAlign.Left, 
                                 null);
      pub.sdr_forms.SetDGVColumn(dgvNAPart, 
                                 "Description", 
                                 rw.dll.Properties.Resources.sDesc,
                                 true, 
                                 false, 
                                 false, 
                                 195, 
                                 sdr_forms.ColAlign.Left, 
                                 null);
      pub.sdr_forms.SetDGVColumn(dgvNAPart, 
                                 "Line", 
                                 rw.dll.Properties.Resources.carQuestLine,
                                 true, 
                                 false, 
                                 false, 
                                 50, 
                                 sdr_forms.ColAlign.Left, 
                                 null);
      pub.sdr_forms.SetDGVColumn(dgvNAPart, 
                                 "Cost", 
                                 rw.dll.Properties.Resources.sCostD,
                                 true, 
                                 false, 
                                 false, 
                                 70,
                                 sdr_forms.ColAlign.Right,
                                 "f");
      pub.sdr_forms.SetDGVColumn(dgvNAPart, 
                                 "Retail", 
                                 rw.dll.Properties.Resources.sRetailD,
                                 true, 
                                 false, 
                                 false, 
                                 70,
                                 sdr_forms.ColAlign.Right,
                                 "f");
      pub.sdr_forms.SetDGVColumn(dgvNAPart, 
                                 "Core", 
                                 rw.dll.Properties.Resources.sCoreD,
                                 true, 
                                 false, 
                                 false, 
                                 50,
                                 sdr_forms.ColAlign.Right,
                                 "f");
      pub.sdr_forms.SetDGVColumn(dgvNAPart, 
                                 "Store", 
                                 rw.dll.Properties.Resources.carQuestStore,
                                 true, 
                                 false, 
                                 false, 
                                 55, 
                                 sdr_forms.ColAlign.Center, 
                                 null);
      pub.sdr_forms.SetDGVColumn(dgvNAPart, 
                                 "Network", 
                                 rw.dll.Properties.Resources.carQuestNetwork,
                                 true, 
                                 false, 
                                 false, 
                                 55, 
                                 sdr_forms.ColAlign.Center, 
                                 null);
      pub.sdr_forms.SetDGVColumn(dgvNAPart, 
                                 "DC", 
                                 rw.dll.Properties.Resources.carQuestDC,
                                 true, 
                                 false, 
                                 false, 
                                 55, 
                                 sdr_forms.ColAlign.Center, 
                                 null);

      SetNAPartGridFormat(false);
    }

    /// <summary>
    /// Adds ID, title and HasChildren text in the order set by SetUpNAPartCatColumns. A null array
    /// shows pnlNoNAPart.
    /// </summary>
    private void PopNAPartCatList()
    {
      //Put the arrays into the grids
      dgvNAPart.Rows.Clear();
      if (cqCatNAPart != null)
      {
        for (int i = 0; i <= cqCatNAPart.Length - 1; i++)
        {
          string[] values = { cqCatNAPart[i].ID.ToString(),
                              cqCatNAPart[i].Title,
                              cqCatNAPart[i].HasChildren.ToString()};
          dgvNAPart.Rows.Add(values);
        }
        pnlNoNAPart.Visible = false;
      }
      else
        pnlNoNAPart.Visible = true;

      FormatNAPartCatGrid();
      dgvNAPart.ClearSelection();
    }

    /// <summary>
    /// The values follow the 14-column order left after the Pic insert: ID, Pic, PerCar (filled
    /// from BuyQty), PartNo and so on. Money values use the "f" format, e.g. 12.5 gives "12.50" in
    /// a culture with a period separator. A null array leaves the grid empty and does not change
    /// pnlNoNAPart.
    /// </summary>
    private void PopNAPartList()
    {
      //Put the arrays into the grids
      dgvNAPart.Rows.Clear();
      if (cqNAPart != null)
      {
        for (int i = 0; i <= cqNAPart.Length - 1; i++)
        {
          string[] values = { cqNAPart[i].ID.ToString(),
                              "",
                              cqNAPart[i].BuyQty.ToString(),
                              cqNAPart[i].PartNo,
                              cqNAPart[i].Description,
                              cqNAPart[i].Line,
                              cqNAPart[i].Cost.ToString("f"),
                              cqNAPart[i].List.ToString("f"),
                              cqNAPart[i].Core.ToString("f"),
                              cqNAPart[i].Store.Qty.ToString(),
                              cqNAPart[i].Network.Qty.ToString(),
                              cqNAPart[i].DC.Qty.ToString(),
                              cqNAPart[i].URL,
                              cqNAPart[i].SuperSession.ToString()};
          // The Pic cell gets link text only when the part has a URL; dgvNAPart_CellContentClick
          // opens that URL.
          if (cqNAPart[i].URL != null && cqNAPart[i].URL != "")
            values[1] = rw.dll.Properties.Resources.carQuestPic;
          else
            values[1] = "";
          dgvNAPart.Rows.Add(values);

          // Rows.Count - 1 is the row just added. Its Store, Network and DC cells show quantities,
          // and their tooltips carry each source's title.
          dgvNAPart.Rows[dgvNAPart.Rows.Count - 1].Cells["Store"].ToolTipText = cqNAPart[i].Store.Title;
          dgvNAPart.Rows[dgvNAPart.Rows.Count - 1].Cells["Network"].ToolTipText = cqNAPart[i].Network.Title;
          dgvNAPart.Rows[dgvNAPart.Rows.Count - 1].Cells["DC"].ToolTipText = cqNAPart[i].DC.Title;
        }
      }

      FormatNAPartGrid();
      dgvNAPart.ClearSelection();
    }

    /// <summary>
    /// Category rows use the group color, or the part color when UseGrpItmColor is set. Part rows
    /// always use the part color and the FONTMS_11 font.
    /// </summary>
    private void SetNAPartGridFormat(bool Category)
    {
      for (int i = 0; i <= dgvNAPart.Rows.Count - 1; i++)
      {
        if (Category)
        {
          if (!pub.set.av.colors.UseGrpItmColor)
            dgvNAPart.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.Group.color;
          else
            dgvNAPart.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.Part.color;
        }
        else
        {
          dgvNAPart.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.Part.color;
          dgvNAPart.Rows[i].DefaultCellStyle.Font = pub.print.FONTMS_11;
        }
      }
    }

    /// <summary>
    /// Three columns, matching the values array in PopNAPartCatList; CatID is read by FindNAPartRow
    /// and btOpenNAPart_Click.
    /// </summary>
    private void SetUpNAPartCatColumns()
    {
      dgvNAPart.Columns.Clear();
      dgvNAPart.ColumnCount = 3;
      dgvNAPart.Columns[0].Name = "CatID";
      dgvNAPart.Columns[1].Name = "Description";
      dgvNAPart.Columns[2].Name = "HasChildren";
    }

    /// <summary>
    /// Creates 13 text columns, then inserts the Pic link column at index 1, which moves every
    /// later column one place right. PopNAPartList relies on this final order.
    /// </summary>
    private void SetUpNAPartColumns()
    {
      dgvNAPart.Columns.Clear();
      dgvNAPart.ColumnCount = 13;
      dgvNAPart.Columns[0].Name = "ID";
      dgvNAPart.Columns[1].Name = "PerCar";
      dgvNAPart.Columns[2].Name = "PartNo";
      dgvNAPart.Columns[3].Name = "Description";
      dgvNAPart.Columns[4].Name = "Line";
      dgvNAPart.Columns[5].Name = "Cost";
      dgvNAPart.Columns[6].Name = "Retail";
      dgvNAPart.Columns[7].Name = "Core";
      dgvNAPart.Columns[8].Name = "Store";
      dgvNAPart.Columns[9].Name = "Network";
      dgvNAPart.Columns[10].Name = "DC";
      dgvNAPart.Columns[11].Name = "URL";
      dgvNAPart.Columns[12].Name = "SuperSession";

      DataGridViewLinkColumn pic = new DataGridViewLinkColumn();
      pic.Name = "Pic";
      dgvNAPart.Columns.Insert(1, pic);
    }

    private void tbSearchNAPart_Enter(object sender, EventArgs e)
    {
      tbSearchNAPart.BackColor = pub.set.av.colors.ControlFocus.color;
    }

    /// <summary>
    /// Same key handling as the diagram search box: Delete or Backspace on a non-empty box sets
    /// skip, and Down moves the selection one row, staying on the last row.
    /// </summary>
    private void tbSearchNAPart_KeyDown(object sender, KeyEventArgs e)
    {
      switch (e.KeyCode)
      {
        case Keys.Delete:

          if (tbSearchNAPart.Text.Length == 0) skip = false;
          else skip = true;

          break;

        case Keys.Back:

          if (tbSearchNAPart.Text.Length == 0) skip = false;
          else skip = true;

          break;

        case Keys.Down:

          int index = -1;
          if (dgvNAPart.SelectedRows.Count != 0)
          {
            index = dgvNAPart.SelectedRows[0].Index;

            dgvNAPart.ClearSelection();
            if (index == dgvNAPart.Rows.Count - 1)
              dgvNAPart.Rows[index].Selected = true;
            else
              dgvNAPart.Rows[index + 1].Selected = true;
          }

          break;
      }
    }

    private void tbSearchNAPart_Leave(object sender, EventArgs e)
    {
      tbSearchNAPart.BackColor = SystemColors.Window;
    }

    /// <summary>
    /// Same search as the diagram tab, but over the part grid's Description column. That column
    /// exists in both the category and part layouts, so it works in either mode.
    /// </summary>
    private void tbSearchNAPart_TextChanged(object sender, EventArgs e)
    {
      string[] sArray = new string[dgvNAPart.RowCount];

      if (!skip)
      {
        for (int i = 0; i <= dgvNAPart.RowCount - 1; i++)
          sArray[i] = dgvNAPart.Rows[i].Cells["Description"].Value.ToString();

        if (!skip && tbSearchNAPart.Text.Length != 0)
        {
          // skip is set before AutoSearch, so any TextChanged raised while AutoSearch edits the
          // box returns early.
          skip = true;    
          pub.sdr_forms.AutoSearch(tbSearchNAPart, sArray);
        }

        for (int i = 0; i <= dgvNAPart.RowCount - 1; i++)
        {
          if (dgvNAPart.Rows[i].Cells["Description"].Value.ToString() == tbSearchNAPart.Text)
          {
            dgvNAPart.Rows[i].Selected = true;
            dgvNAPart.FirstDisplayedScrollingRowIndex = pub.sdr_forms.HighlightPosition(dgvNAPart.Rows.Count, i);
            break;
          }
          dgvNAPart.ClearSelection();
        }
      }
      skip = false;
    }

    private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      // Opens help at the anchor for the selected tab: index 0 has no anchor, and 1 to 6 map to
      // labor, job, diagrams, fluids, tires and parts. Any other index does nothing.
      switch (tcCarQuest.SelectedIndex)
      {
        case 0:
          pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
          break;
        case 1:
          pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#labor");
          break;
        case 2:
          pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#job");
          break;
        case 3:
          pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#diagrams");
          break;
        case 4:
          pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#fluids");
          break;
        case 5:
          pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#tires");
          break;
        case 6:
          pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#naparts");
          break;
      }
    }

    /// <summary>
    /// Hides the labor, tire and fluid "no data" panels when the feature list has the exact
    /// lowercase names. It never shows a panel, and a null list changes nothing.
    /// </summary>
    private void CheckFeatures(string[] Features)
    {
      bool hasLabor = false;
      bool hasTires = false;
      bool hasFluidSpec = false;

      if (Features != null)
      {
        for (int i = 0; i <= Features.Length - 1; i++)
        {
          if (Features[i] == "labor")
            hasLabor = true;
          if (Features[i] == "tire")
            hasTires = true;
          if (Features[i] == "specification")
            hasFluidSpec = true;
        }
      }

      if (hasLabor)
        pnlNoLabor.Visible = false;
      if (hasTires)
        pnlNoTires.Visible = false;
      if (hasFluidSpec)
        pnlNoFluids.Visible = false;
    }

    /// <summary>
    /// Closes this form, then makes visible the first non-null form in the order fQuickEst,
    /// fRevise, fVehEdit, fRO; at most one is shown.
    /// </summary>
    private void CloseForm()
    {
      Close();

      if (pub.fQuickEst != null)
        pub.fQuickEst.Visible = true;
      else if (pub.fRevise != null)
        pub.fRevise.Visible = true;
      else if (pub.fVehEdit != null)
        pub.fVehEdit.Visible = true;
      else if (pub.fRO != null)
        pub.fRO.Visible = true;
    }
  }
}
