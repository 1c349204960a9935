using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace talvitia.dll
{
    public partial class fVINCoverage : System.Windows.Forms.Form
    {

        public fVINCoverage()
        {
            InitializeComponent();
        }



        /// <summary>
        /// Both are filled again by GetVINCoverageDGV on every GetInfo; dv is the grid's data
        /// source.
        /// </summary>
        private DataSet ds = new DataSet();
        private DataView dv = new DataView();

        private void btClose_Click(System.Object sender, System.EventArgs e)
        {

        Close();
        }

        private void btSave_Click(System.Object sender, System.EventArgs e)
        {

        bool bOpenedHere = false;
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
        try
        {
          pub.sdr_sql.OpenCnn(pub.vehCnn.cnn, ref bOpenedHere, false);
          var cm = new jalrivo.dll.cMake();

          for (int i = 0, loopTo = dgv.Rows.Count - 1; i <= loopTo; i++)
          {
            // Each grid row is one make. The stored make is loaded first so fields not edited here
            // keep their saved values; only VINDecode and the year codes are overwritten.
            jalrivo.dll.cMake.Makes m = pub.cMake.GetMake(System.Convert.ToInt32(dgv.Rows[i].Cells["MakeID"].Value), pub.vehCnn.cnn, false, ref pub.err);
            // dgv.Rows[i].Index is i, so these lines read the same row as dgv.Rows[i].
            m.VINDecode = System.Convert.ToBoolean(dgv.Rows[dgv.Rows[i].Index].Cells["VinDecode"].Value);
            // Convert.ToInt32 throws on DBNull or non-numeric text. That jumps to the catch and
            // ends the loop, and rows already passed to SaveMake are not undone.
            m.makeYear.yr1985 = System.Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr1985"].Value);
            m.makeYear.yr1986 = System.Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr1986"].Value);
            m.makeYear.yr1987 = System.Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr1987"].Value);
            m.makeYear.yr1988 = System.Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr1988"].Value);
            m.makeYear.yr1989 = System.Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr1989"].Value);
            m.makeYear.yr1990 = System.Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr1990"].Value);
            m.makeYear.yr1991 = System.Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr1991"].Value);
            m.makeYear.yr1992 = System.Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr1992"].Value);
            m.makeYear.yr1993 = System.Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr1993"].Value);
            m.makeYear.yr1994 = System.Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr1994"].Value);
            m.makeYear.yr1995 = System.Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr1995"].Value);
            m.makeYear.yr1996 = System.Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr1996"].Value);
            m.makeYear.yr1997 = System.Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr1997"].Value);
            m.makeYear.yr1998 = System.Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr1998"].Value);
            m.makeYear.yr1999 = System.Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr1999"].Value);
            m.makeYear.yr2000 = System.Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr2000"].Value);
            m.makeYear.yr2001 = System.Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr2001"].Value);
            m.makeYear.yr2002 = System.Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr2002"].Value);
            m.makeYear.yr2003 = System.Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr2003"].Value);
            m.makeYear.yr2004 = System.Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr2004"].Value);
            m.makeYear.yr2005 = System.Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr2005"].Value);
            m.makeYear.yr2006 = System.Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr2006"].Value);
            m.makeYear.yr2007 = System.Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr2007"].Value);
            m.makeYear.yr2008 = System.Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr2008"].Value);
            m.makeYear.yr2009 = System.Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr2009"].Value);
            m.makeYear.yr2010 = System.Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr2010"].Value);
            m.makeYear.yr2011 = System.Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr2011"].Value);
            m.makeYear.yr2012 = System.Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr2012"].Value);
            m.makeYear.yr2013 = System.Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr2013"].Value);
            m.makeYear.yr2014 = System.Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr2014"].Value);
            m.makeYear.yr2015 = System.Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr2015"].Value);
            m.makeYear.yr2016 = System.Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr2016"].Value);
            m.makeYear.yr2017 = System.Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr2017"].Value);
            m.makeYear.yr2018 = System.Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr2018"].Value);
            m.makeYear.yr2019 = System.Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr2019"].Value);
            m.makeYear.yr2020 = System.Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr2020"].Value);
            m.makeYear.yr2021 = System.Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr2021"].Value);
            m.makeYear.yr2022 = System.Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr2022"].Value);
            m.makeYear.yr2023 = System.Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr2023"].Value);
            m.makeYear.yr2024 = System.Convert.ToInt32(dgv.Rows[dgv.Rows[i].Index].Cells["yr2024"].Value);
            cm.SaveMake(ref m, pub.vehCnn.cnn, false, ref pub.err);

          }

          cm = null;
          pub.vehCnn.cnn.Close();
        }
        catch (Exception ex)
        {
          pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
        }
        finally
        {
          // The flag filled by OpenCnn is handed back to CloseCnn, so the connection is dealt with
          // whether or not a row failed.
          pub.sdr_sql.CloseCnn(pub.vehCnn.cnn, ref bOpenedHere, false);
        }

        // Reloads from the database even after a failed save, so the grid shows what was stored,
        // not what was typed.
        GetInfo();

        // The cursor is reset only after the reload, so the wait cursor also covers GetInfo.
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void chkShowValues_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // Save is off while values are shown because the year cells then hold the copied "p"
            // numbers, not coverage codes, and btSave_Click would write those numbers back as
            // codes.
            if (chkShowValues.Checked)
            {
                btSave.Enabled = false;
            }
            else
            {
                btSave.Enabled = true;
            }
            GetInfo();
            FormatGrid();
        }

        private void fVINCoverage_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {

        Dispose();
        // Clears the shared reference to this form so a later open does not reuse a disposed
        // instance.
        pub.fVINCoverage = null;
        System.GC.Collect();
        System.GC.WaitForPendingFinalizers();
        }

        private void fVINCoverage_Load(System.Object sender, System.EventArgs e)
        {

        GetInfo();
        FormatGrid();

        }

        private void FormatGrid()
        {

        pub.sdr_forms.GetDataGridViewStyle(dgv, 10);

        // VINDecode stays in the grid, hidden, because the row colouring and the save both read
        // it.
        dgv.Columns["MakeID"].Visible = false;
        dgv.Columns["VINDecode"].Visible = false;
        dgv.Columns["Auto"].Visible = false;
        dgv.Columns["Moto"].Visible = false;
        dgv.Columns["Boat"].Visible = false;
        // The "p" columns stay in the grid, hidden, because SetGridFormat reads them when Show
        // Values is checked.
        dgv.Columns["yr1985p"].Visible = false;
        dgv.Columns["yr1986p"].Visible = false;
        dgv.Columns["yr1987p"].Visible = false;
        dgv.Columns["yr1988p"].Visible = false;
        dgv.Columns["yr1989p"].Visible = false;
        dgv.Columns["yr1990p"].Visible = false;
        dgv.Columns["yr1991p"].Visible = false;
        dgv.Columns["yr1992p"].Visible = false;
        dgv.Columns["yr1993p"].Visible = false;
        dgv.Columns["yr1994p"].Visible = false;
        dgv.Columns["yr1995p"].Visible = false;
        dgv.Columns["yr1996p"].Visible = false;
        dgv.Columns["yr1997p"].Visible = false;
        dgv.Columns["yr1998p"].Visible = false;
        dgv.Columns["yr1999p"].Visible = false;
        dgv.Columns["yr2000p"].Visible = false;
        dgv.Columns["yr2001p"].Visible = false;
        dgv.Columns["yr2002p"].Visible = false;
        dgv.Columns["yr2003p"].Visible = false;
        dgv.Columns["yr2004p"].Visible = false;
        dgv.Columns["yr2005p"].Visible = false;
        dgv.Columns["yr2006p"].Visible = false;
        dgv.Columns["yr2007p"].Visible = false;
        dgv.Columns["yr2008p"].Visible = false;
        dgv.Columns["yr2009p"].Visible = false;
        dgv.Columns["yr2010p"].Visible = false;
        dgv.Columns["yr2011p"].Visible = false;
        dgv.Columns["yr2012p"].Visible = false;
        dgv.Columns["yr2013p"].Visible = false;
        dgv.Columns["yr2014p"].Visible = false;
        dgv.Columns["yr2015p"].Visible = false;
        dgv.Columns["yr2016p"].Visible = false;
        dgv.Columns["yr2017p"].Visible = false;
        dgv.Columns["yr2018p"].Visible = false;
        dgv.Columns["yr2019p"].Visible = false;
        dgv.Columns["yr2020p"].Visible = false;
        dgv.Columns["yr2021p"].Visible = false;
        dgv.Columns["yr2022p"].Visible = false;
        dgv.Columns["yr2023p"].Visible = false;
        dgv.Columns["yr2024p"].Visible = false;

        pub.sdr_forms.SetDGVColumn(dgv, "Make", Properties.Resources.sMake, true, true, false, 120, 0, null);
        // Frozen so the make name stays visible when scrolling across the years.
        dgv.Columns["Make"].Frozen = true;

        pub.sdr_forms.SetDGVColumn(dgv, "yr1985", "1985", false, true, false, 40, 1, null);
        pub.sdr_forms.SetDGVColumn(dgv, "yr1986", "1986", false, true, false, 40, 1, null);
        pub.sdr_forms.SetDGVColumn(dgv, "yr1987", "1987", false, true, false, 40, 1, null);
        pub.sdr_forms.SetDGVColumn(dgv, "yr1988", "1988", false, true, false, 40, 1, null);
        pub.sdr_forms.SetDGVColumn(dgv, "yr1989", "1989", false, true, false, 40, 1, null);
        pub.sdr_forms.SetDGVColumn(dgv, "yr1990", "1990", false, true, false, 40, 1, null);
        pub.sdr_forms.SetDGVColumn(dgv, "yr1991", "1991", false, true, false, 40, 1, null);
        pub.sdr_forms.SetDGVColumn(dgv, "yr1992", "1992", false, true, false, 40, 1, null);
        pub.sdr_forms.SetDGVColumn(dgv, "yr1993", "1993", false, true, false, 40, 1, null);
        pub.sdr_forms.SetDGVColumn(dgv, "yr1994", "1994", false, true, false, 40, 1, null);
        pub.sdr_forms.SetDGVColumn(dgv, "yr1995", "1995", false, true, false, 40, 1, null);
        pub.sdr_forms.SetDGVColumn(dgv, "yr1996", "1996", false, true, false, 40, 1, null);
        pub.sdr_forms.SetDGVColumn(dgv, "yr1997", "1997", false, true, false, 40, 1, null);
        pub.sdr_forms.SetDGVColumn(dgv, "yr1998", "1998", false, true, false, 40, 1, null);
        pub.sdr_forms.SetDGVColumn(dgv, "yr1999", "1999", false, true, false, 40, 1, null);
        pub.sdr_forms.SetDGVColumn(dgv, "yr2000", "2000", false, true, false, 40, 1, null);
        pub.sdr_forms.SetDGVColumn(dgv, "yr2001", "2001", false, true, false, 40, 1, null);
        pub.sdr_forms.SetDGVColumn(dgv, "yr2002", "2002", false, true, false, 40, 1, null);
        pub.sdr_forms.SetDGVColumn(dgv, "yr2003", "2003", false, true, false, 40, 1, null);
        pub.sdr_forms.SetDGVColumn(dgv, "yr2004", "2004", false, true, false, 40, 1, null);
        pub.sdr_forms.SetDGVColumn(dgv, "yr2005", "2005", false, true, false, 40, 1, null);
        pub.sdr_forms.SetDGVColumn(dgv, "yr2006", "2006", false, true, false, 40, 1, null);
        pub.sdr_forms.SetDGVColumn(dgv, "yr2007", "2007", false, true, false, 40, 1, null);
        pub.sdr_forms.SetDGVColumn(dgv, "yr2008", "2008", false, true, false, 40, 1, null);
        pub.sdr_forms.SetDGVColumn(dgv, "yr2009", "2009", false, true, false, 40, 1, null);
        pub.sdr_forms.SetDGVColumn(dgv, "yr2010", "2010", false, true, false, 40, 1, null);
        pub.sdr_forms.SetDGVColumn(dgv, "yr2011", "2011", false, true, false, 40, 1, null);
        pub.sdr_forms.SetDGVColumn(dgv, "yr2012", "2012", false, true, false, 40, 1, null);
        pub.sdr_forms.SetDGVColumn(dgv, "yr2013", "2013", false, true, false, 40, 1, null);
        pub.sdr_forms.SetDGVColumn(dgv, "yr2014", "2014", false, true, false, 40, 1, null);
        pub.sdr_forms.SetDGVColumn(dgv, "yr2015", "2015", false, true, false, 40, 1, null);
        pub.sdr_forms.SetDGVColumn(dgv, "yr2016", "2016", false, true, false, 40, 1, null);
        pub.sdr_forms.SetDGVColumn(dgv, "yr2017", "2017", false, true, false, 40, 1, null);
        pub.sdr_forms.SetDGVColumn(dgv, "yr2018", "2018", false, true, false, 40, 1, null);
        pub.sdr_forms.SetDGVColumn(dgv, "yr2019", "2019", false, true, false, 40, 1, null);
        pub.sdr_forms.SetDGVColumn(dgv, "yr2020", "2020", false, true, false, 40, 1, null);
        pub.sdr_forms.SetDGVColumn(dgv, "yr2021", "2021", false, true, false, 40, 1, null);
        pub.sdr_forms.SetDGVColumn(dgv, "yr2022", "2022", false, true, false, 40, 1, null);
        pub.sdr_forms.SetDGVColumn(dgv, "yr2023", "2023", false, true, false, 40, 1, null);
        pub.sdr_forms.SetDGVColumn(dgv, "yr2024", "2024", false, true, false, 40, 1, null);

        // Runs last, once columns and the grid-wide style are set, so the cell colours are applied
        // on top of them.
        SetGridFormat();
        // Mono leaves the current cell on the hidden MakeID column and draws its edit box over the first visible cell.
        if (dgv.Rows.Count != 0) { dgv.CurrentCell = dgv.Rows[0].Cells["Make"]; }

        }

        private void GetInfo()
        {
            // Clearing the columns lets the rebind create fresh ones from the new table. All
            // column setup is lost, so FormatGrid must run after every rebind.
            dgv.Columns.Clear();
            pub.cMake.GetVINCoverageDGV(ref ds, ref dv, pub.vehCnn.cnn);
            // Brackets quote the column name in the sort expression.
            dv.Sort = "[Make]";
            dgv.DataSource = dv;

            // An empty result disables the grid so no cell can be entered.
            if (dv.Table.Rows.Count == 0)
            {
                dgv.Enabled = false;
            }
            else
            {
                dgv.Enabled = true;
            }

            FormatGrid();
            dgv.ClearSelection();
        }

        /// <summary>
        /// Colours each cell by its coverage code, matching the legend in the top panel: 1 blue, 2
        /// gray, 3 yellow, 4 red, 6 dark orange, 8 light gray. With Show Values checked, it also
        /// copies each nonzero "p" value into the year cell before it.
        /// </summary>
        private void SetGridFormat()
        {
            for (int i = 0, loopTo = dgv.Rows.Count - 1; i <= loopTo; i++)
            {
                // This sets the row default only. A cell's own Style wins over it, so on a row
                // that does not decode, only cells whose code gets no colour below (0, 5, 7 and
                // others) show the row's gray.
                if (!System.Convert.ToBoolean(dgv.Rows[i].Cells["Vindecode"].Value))
                {
                    dgv.Rows[i].DefaultCellStyle.BackColor = Color.Gray;
                    dgv.Rows[i].DefaultCellStyle.ForeColor = Color.Gray;
                }

                // Every cell in the row is checked, hidden columns included, so the codes are
                // matched by cell text, not by column.
                for (int j = 0, loopTo1 = dgv.Rows[i].Cells.Count - 1; j <= loopTo1; j++)
                {
                    if (dgv.Rows[i].Cells[j].Value.ToString() == "1")
                    {
                        // yes
                        dgv.Rows[i].Cells[j].Style.BackColor = Color.Blue;
                        dgv.Rows[i].Cells[j].Style.ForeColor = Color.Blue;
                    }

                    if (dgv.Rows[i].Cells[j].Value.ToString() == "2")
                    {
                        // Not Made
                        dgv.Rows[i].Cells[j].Style.BackColor = Color.Gray;
                        dgv.Rows[i].Cells[j].Style.ForeColor = Color.Gray;
                    }

                    if (dgv.Rows[i].Cells[j].Value.ToString() == "3")
                    {
                        // Partial VIN Data
                        dgv.Rows[i].Cells[j].Style.BackColor = Color.Yellow;
                        dgv.Rows[i].Cells[j].Style.ForeColor = Color.Yellow;
                    }

                    if (dgv.Rows[i].Cells[j].Value.ToString() == "4")
                    {
                        // Need Data
                        dgv.Rows[i].Cells[j].Style.BackColor = Color.Red;
                        dgv.Rows[i].Cells[j].Style.ForeColor = Color.Red;
                    }

                    if (dgv.Rows[i].Cells[j].Value.ToString() == "6")
                    {
                        dgv.Rows[i].Cells[j].Style.BackColor = Color.DarkOrange;
                        dgv.Rows[i].Cells[j].Style.ForeColor = Color.DarkOrange;
                    }

                    if (dgv.Rows[i].Cells[j].Value.ToString() == "8")
                    {
                        // Only the back colour changes here, so a cell with code 8 still shows its
                        // number.
                        dgv.Rows[i].Cells[j].Style.BackColor = Color.LightGray;
                    }

                    if (chkShowValues.Checked)
                    {
                        // The year cell (j - 1) already got its colour from its code earlier in
                        // this row, so the copied number sits on its code colour. This relies on
                        // each "yrNNNNp" column sitting directly after its "yrNNNN" column.
                        // Example: yr1990 = 3 and yr1990p = 57 gives a yellow cell showing "57" in
                        // black; if yr1990p is 0 the cell stays colour only.
                        if ((dgv.Columns[j].Name.Substring(dgv.Columns[j].Name.Length - 1, 1) ?? "") == "p")
                        {
                            if (System.Convert.ToInt32(dgv.Rows[i].Cells[j].Value) != 0)
                            {
                                dgv.Rows[i].Cells[j - 1].Value = dgv.Rows[i].Cells[j].Value;
                                // Fore colour is picked for contrast with the code colour; gray
                                // cells keep gray text, so their value stays hidden.
                                if (dgv.Rows[i].Cells[j - 1].Style.BackColor == Color.Gray)
                                {
                                    dgv.Rows[i].Cells[j - 1].Style.ForeColor = Color.Gray;
                                }
                                else if (dgv.Rows[i].Cells[j - 1].Style.BackColor == Color.Yellow)
                                {
                                    dgv.Rows[i].Cells[j - 1].Style.ForeColor = Color.Black;
                                }
                                else
                                {
                                    dgv.Rows[i].Cells[j - 1].Style.ForeColor = Color.White;
                                }
                            }
                        }
                    }

                }
            }
        }
    }
}
