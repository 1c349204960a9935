/*
 * A Windows Forms helper layer that styles DataGridViews, moves a grid's selection with the arrow
 * keys, runs type-ahead search over sorted DataViews, shows message boxes with optional speech,
 * plays sounds, runs a spell check and works around Mono layout gaps. The constructor fills the
 * static SharedState fields, and the style, sound and spell methods read them (fonts from print,
 * error reports through Engine), so a cSDRForms must be built first. In a search,
 * TextBoxSearchKeyDown sets Del; then Search or FilterSearch builds a prefix filter with
 * GetSelCrit and completes the text box through FormatTextBox or FormatFilterTextBox. Those set
 * SkipChange so that the text change they cause is ignored on the next call.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Media;
using System.Speech.Synthesis;
using C1.Win.C1Spell;
using System.Data;
using sdr.dll;

namespace sdr_forms.dll
{
    /// <summary>
    /// Static fields shared by every cSDRForms: Engine receives error reports, print supplies the
    /// fonts, and err is passed by ref to TrapError.
    /// </summary>
    public struct SharedState
    {
        public static cSDR Engine = null;
        public static bririlia.dll.cBririLia print = null;
        public static String err = null;
    }

    public class cSDRForms
    {
        #region Constructors

        /// <summary>
        /// Each new instance replaces both shared objects, so all instances use the objects of the
        /// one built last.
        /// </summary>
        public cSDRForms(bool debug)
        {
            SharedState.Engine = new cSDR(debug);
            SharedState.print = new bririlia.dll.cBririLia(debug);
        }
        #endregion

        #region Public Methods

        public void ComboKeyDown(ComboBox combo, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Delete and Backspace clear the combo's selection; other keys pass through
                // unchanged.
                case Keys.Delete: combo.SelectedIndex = -1; break;
                case Keys.Back: combo.SelectedIndex = -1; break;
            }
        }

        /// <summary>
        /// Moves Record one row down, wrapping from the last row to the first (RecCount 5, Record 4
        /// gives 0). It syncs the CurrencyManager, selects that grid row and returns its ID cell as
        /// an int. Record is updated for the caller, and RecCount must equal the grid's row count.
        /// </summary>
        public int DGVKeyDown(DataGridView dgv, CurrencyManager cm, ref int Record, int RecCount, String ID)
        {
            int id = 0;

            dgv.ClearSelection();

            if (Record == (RecCount - 1))
            {
                Record = 0;
            }
            else
            {
                Record = Record + 1;
            }

            cm.Position = Record;
            id = Convert.ToInt32(dgv.Rows[Record].Cells[ID].Value);
            dgv.Rows[Record].Selected = true;

            return id;
        }

        /// <summary>
        /// The upward counterpart of DGVKeyDown: Record 0 wraps to RecCount - 1 (with 5 rows, 0
        /// gives 4); otherwise Record drops by one.
        /// </summary>
        public int DGVKeyUp(DataGridView dgv, CurrencyManager cm, ref int Record, int RecCount, String ID)
        {
            int id = 0;

            dgv.ClearSelection();

            if (Record == 0)
            {
                Record = RecCount - 1;
            }
            else
            {
                Record = Record - 1;
            }

            cm.Position = Record;
            id = Convert.ToInt32(dgv.Rows[Record].Cells[ID].Value);
            dgv.Rows[Record].Selected = true;

            return id;
        }
        
        /// <summary>
        /// Sets white and WhiteSmoke alternating rows in the bold 11 font, shows nulls as empty
        /// text and raises the row height to fit the font.
        /// </summary>
        public void GetDataGridViewStyle(DataGridView dgv)
        {
            //Einfacher Style
            DataGridViewCellStyle dgvsEven = null;
            dgvsEven = new DataGridViewCellStyle();

            dgvsEven.BackColor = Color.White;
            dgvsEven.Font = SharedState.print.FONTMS_11_BOLD;
            dgvsEven.NullValue = "";

            dgv.RowsDefaultCellStyle = dgvsEven;

            DataGridViewCellStyle dgvsOdd = null;
            dgvsOdd = new DataGridViewCellStyle();

            dgvsOdd.BackColor = Color.WhiteSmoke;
            dgvsOdd.Font = SharedState.print.FONTMS_11_BOLD;
            dgvsOdd.NullValue = "";

            dgv.AlternatingRowsDefaultCellStyle = dgvsOdd;

            SetRowHeight(dgv, SharedState.print.FONTMS_11_BOLD);

            dgvsEven = null;
            dgvsOdd = null;
        }

        /// <summary>
        /// The same style as GetDataGridViewStyle, but in the regular 10 font.
        /// </summary>
        public void GetDataGridViewStyleNorm(DataGridView dgv)
        {
            //Einfacher Style
            DataGridViewCellStyle dgvsEven = null;
            dgvsEven = new DataGridViewCellStyle();

            dgvsEven.BackColor = Color.White;
            dgvsEven.Font = SharedState.print.FONTMS_10;
            dgvsEven.NullValue = "";

            dgv.RowsDefaultCellStyle = dgvsEven;

            DataGridViewCellStyle dgvsOdd = null;
            dgvsOdd = new DataGridViewCellStyle();

            dgvsOdd.BackColor = Color.WhiteSmoke;
            dgvsOdd.Font = SharedState.print.FONTMS_10;
            dgvsOdd.NullValue = "";

            dgv.AlternatingRowsDefaultCellStyle = dgvsOdd;

            SetRowHeight(dgv, SharedState.print.FONTMS_10);

            dgvsEven = null;
            dgvsOdd = null;
        }

        /// <summary>
        /// Picks a bold font by size. Any size other than 7, 8, 9, 10, 12, 14 or 16 (for example
        /// 11) falls back to bold 10.
        /// </summary>
        public void GetDataGridViewStyle(DataGridView dgv, int iFont)
        {
            DataGridViewCellStyle dgvsEven = null;
            Font fnt = SharedState.print.FONTMS_10_BOLD;
            switch (iFont)
            {
                case 7: fnt = SharedState.print.FONTMS_7_BOLD; break;
                case 8: fnt = SharedState.print.FONTMS_8_BOLD; break;
                case 9: fnt = SharedState.print.FONTMS_9_BOLD; break;
                case 10: fnt = SharedState.print.FONTMS_10_BOLD; break;
                case 12: fnt = SharedState.print.FONTMS_12_BOLD; break;
                case 14: fnt = SharedState.print.FONTMS_14_BOLD; break;
                case 16: fnt = SharedState.print.FONTMS_16_BOLD; break;
            }
            dgvsEven = new DataGridViewCellStyle();

            dgvsEven.BackColor = Color.White;
            dgvsEven.Font = fnt;
            dgvsEven.NullValue = "";

            dgv.RowsDefaultCellStyle = dgvsEven;

            DataGridViewCellStyle dgvsOdd = null;
            dgvsOdd = new DataGridViewCellStyle();

            dgvsOdd.BackColor = Color.WhiteSmoke;
            dgvsOdd.Font = fnt;
            dgvsOdd.NullValue = "";

            dgv.AlternatingRowsDefaultCellStyle = dgvsOdd;

            SetRowHeight(dgv, fnt);

            dgvsEven = null;
            dgvsOdd = null;
        }

        /// <summary>
        /// Mono draws no text in a cell whose row is under the text's height + 4, so the rows are made that tall.
        /// </summary>
        private void SetRowHeight(DataGridView dgv, Font fnt)
        {
            // h is the measured line height of the font plus 4. Rows only ever grow: if the
            // template is already at least h, neither it nor the existing rows change.
            int h = TextRenderer.MeasureText("0", fnt).Height + 4;
            if (dgv.RowTemplate.Height >= h) return;
            dgv.RowTemplate.Height = h;
            // Rows that already exist keep their old height when the template changes, so each one
            // is set as well.
            foreach (DataGridViewRow row in dgv.Rows) row.Height = h;
        }

        /// <summary>
        /// The column is looked up by name. Sortable and Resizable set to true leave the column's
        /// current settings in place rather than switching them on. A null or empty Format keeps
        /// the current format. Width is always applied.
        /// </summary>
        public void SetDGVColumn(DataGridView dgv, String Column, String Header,
            bool ReadOnly, bool Sortable, bool Resizable, int Width, int Align = -1, String Format = null)
        {
            dgv.Columns[Column].HeaderText = Header;
            dgv.Columns[Column].ReadOnly = ReadOnly;

            if (!Sortable)
            {
                dgv.Columns[Column].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            if (!Resizable)
            {
                dgv.Columns[Column].Resizable = DataGridViewTriState.False;
            }

            if (Format != null && Format != "")
            {
                dgv.Columns[Column].DefaultCellStyle.Format = Format;
            }

            // Align 0, 1 and 2 (ColAlign) mean left, centre and right; any other value, as when
            // Align is left out, keeps the column's current alignment.
            switch (Align)
            {
                case ColAlign.Left: dgv.Columns[Column].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft; break;
                case ColAlign.Center: dgv.Columns[Column].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter; break;
                case ColAlign.Right: dgv.Columns[Column].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; break;
            }

            dgv.Columns[Column].Width = Width;
        }

        /// <summary>
        /// Speech starts asynchronously before the modal box opens, so the message is read while
        /// the box is shown. The synthesizer is disposed once the user closes the box, and the
        /// pressed button is returned.
        /// </summary>
        public DialogResult avMessageBox(Form form, String msg, String msgCap, 
            MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton button, bool Speech)
        {
            DialogResult dr;
            SpeechSynthesizer ss = new SpeechSynthesizer();
            if (Speech)
            {
                ss.SpeakAsync(msg);
            }

            dr = MessageBox.Show(form, msg, msgCap, buttons, icon, button);
            if (Speech)
            {
                ss.Dispose();
            }
            ss = null;
            return dr;
        }

        /// <summary>
        /// The same as the overload above, but without a default button and without returning the
        /// user's choice.
        /// </summary>
        public void avMessageBox(Form form, String msg, String msgCap,
            MessageBoxButtons buttons, MessageBoxIcon icon, bool Speech)
        {
            SpeechSynthesizer ss = new SpeechSynthesizer();
            if (Speech)
            {
                ss.SpeakAsync(msg);
            }
            MessageBox.Show(form, msg, msgCap, buttons, icon);
            if (Speech)
            {
                ss.Dispose();
            }
            ss = null;
        }

        /// <summary>
        /// Type-ahead completion. It takes the first entry whose start matches the typed text
        /// (ignoring case), replaces the text with that whole entry and selects the added tail so
        /// that further typing overwrites it. Text "ber" with {"Anna","Berlin"} becomes "Berlin",
        /// Select(3,3), and "Ber" is returned. The result is null when Array is null or nothing
        /// matches. Empty text matches the first entry, selects all of it and returns "".
        /// </summary>
        public String AutoSearch(MaskedTextBox mtb, String[] Array)
        {
            String str = null;
            String txt = null;
            if (Array != null)
            {
                str = mtb.Text;
                for (int i = 0; i <= Array.Length - 1; i++)
                {
                    if (Array[i].Length >= str.Length)
                    {
                        int iCompare = String.Compare(Array[i].Substring(0, str.Length), str, true);
                        if (iCompare == 0)
                        {
                            mtb.Text = Array[i].ToString();
                            mtb.Select(str.Length, Array[i].Length - str.Length);
                            txt = mtb.Text.Substring(0, str.Length);
                            break;
                        }
                    }
                }
            }
            return txt;
        }

        /// <summary>
        /// The same completion as the MaskedTextBox overload, applied to a plain TextBox.
        /// </summary>
        public String AutoSearch(TextBox tb, String[] Array)
        {
            String str = null;
            String txt = null;
            if (Array != null)
            {
                str = tb.Text;
                for (int i = 0; i <= Array.Length - 1; i++)
                {
                    if (Array[i].Length >= str.Length)
                    {
                        int iCompare = String.Compare(Array[i].Substring(0, str.Length), str, true);
                        if (iCompare == 0)
                        {
                            tb.Text = Array[i].ToString();
                            tb.Select(str.Length, Array[i].Length - str.Length);
                            txt = tb.Text.Substring(0, str.Length);
                            break;
                        }
                    }
                }
            }
            return txt;
        }

        /// <summary>
        /// Filters the view to rows whose first sort column starts with the text, then selects and
        /// scrolls to the first row and completes the text box from it. Returns the grid's row
        /// count. If SkipChange is set, the text change came from an earlier completion: the flag
        /// is cleared, 0 is returned and nothing is filtered.
        /// </summary>
        public int FilterSearch(DataView dv, DataGridView dgv, int AddColumn, TextBox tb, ref int iLen,
            ref bool Del, ref bool SkipChange)
        {
            String SelCrit = null;
            String[] SortArray = null;

            if (SkipChange)
            {
                SkipChange = false;
                return 0;
            }
            else
            {
                if (dv.Table.Rows.Count != 0)
                {
                    iLen = tb.Text.Length;

                    dgv.ClearSelection();

                    char[] c = new char[1] { ',' };

                    // Only the first sort key is used. It keeps its brackets and any " DESC", so
                    // GetSelCrit finds a column only when the view's sort uses bracketed names.
                    SortArray = dv.Sort.Split(c);

                    SelCrit = GetSelCrit(SortArray[0], dv.Table.Columns, tb.Text);

                    // An empty criterion (empty text or no matching column) removes the filter, so
                    // every row shows again.
                    dv.RowFilter = SelCrit;

                    if (dgv.Rows.Count != 0 && SelCrit != "")
                    {
                        if (tb.Text != "")
                        {
                            dgv.Rows[0].Selected = true;
                            dgv.FirstDisplayedScrollingRowIndex = 0;
                        }

                        // Completion reads the grid's first row, which is the top match after
                        // filtering.
                        FormatFilterTextBox(dgv, dv.Table.Columns, AddColumn, tb, SortArray[0], iLen, 
                            ref Del, ref SkipChange);
                    }
                    else
                    {
                        dgv.ClearSelection();
                    }
                }
            }
            return dgv.RowCount;
        }

        /// <summary>
        /// Unless the last key was Delete or Backspace, replaces the text with the sort column's
        /// value from the first found row. SkipChange is set when that changes the text, so the
        /// resulting change event is skipped. Everything after the first iLen characters is then
        /// selected: typed "Be" (iLen 2) with "Berlin" gives Select(2,4). A set Del is consumed and
        /// reset to false.
        /// </summary>
        public void FormatTextBox(DataRow[] dr, DataColumnCollection col, TextBox tb, String sort, int iLen,
            ref bool Del, ref bool SkipChange)
        {
            if (!Del)
            {
                for (int i = 0; i <= col.Count - 1; i++)
                {
                    if (sort == "[" + col[i].ColumnName + "]" || sort == "[" + col[i].ColumnName + "] DESC")
                    {
                        if (tb.Text != dr[0].ItemArray[i].ToString())
                        {
                            SkipChange = true;
                        }
                        tb.Text = dr[0].ItemArray[i].ToString();
                        break;
                    }
                }
            }
            else
            {
                Del = false;
            }

            tb.Select(iLen, (tb.Text.Length - iLen));
        }

        /// <summary>
        /// Works like FormatTextBox but reads the grid's first row. The cell index is the table
        /// column index shifted by AddColumn, so with AddColumn 1, table column 2 is read from grid
        /// cell 3.
        /// </summary>
        private void FormatFilterTextBox(DataGridView dgv, DataColumnCollection col, int AddColumn, TextBox tb, String sort,
            int iLen, ref bool Del, ref bool SkipChange)
        {
            if (!Del)
            {
                for (int i = 0; i <= col.Count - 1; i++)
                {
                    if (sort == "[" + col[i].ColumnName + "]" || sort == "[" + col[i].ColumnName + "] DESC")
                    {
                        if (tb.Text != dgv.Rows[0].Cells[i + AddColumn].Value.ToString())
                        {
                            SkipChange = true;
                        }
                        tb.Text = dgv.Rows[0].Cells[i + AddColumn].Value.ToString();
                        break;
                    }
                }
            }
            else
            {
                Del = false;
            }
            tb.Select(iLen, (tb.Text.Length - iLen));
        }

        /// <summary>
        /// Builds a DataView filter for a prefix match on the sort column converted to text. Sort
        /// "[Name] DESC" with text "Be" gives "Convert(Name, 'System.String') Like 'Be*'". The
        /// result is "" for empty text or when no column matches.
        /// </summary>
        public String GetSelCrit(String sort, DataColumnCollection col, String text)
        {
            String ret = "";

            if (text != "")
            {
                for (int i = 0; i <= col.Count - 1; i++)
                {
                    if (sort == "[" + col[i].ColumnName + "]" || sort == "[" + col[i].ColumnName + "] DESC")
                    {
                        ret = "Convert(" + col[i].ColumnName + ", 'System.String') Like '" + EscapeLikeText(text) + "*'";
                        break;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Wraps *, %, [ and ] in brackets so LIKE matches them literally, and doubles ' so the
        /// value stays inside the quoted literal: "a*b'c" becomes "a[*]b''c".
        /// </summary>
        private static String EscapeLikeText(String value)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder(value.Length);
            foreach (char ch in value)
            {
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']')
                {
                    sb.Append('[').Append(ch).Append(']');
                }
                else if (ch == '\'')
                {
                    sb.Append("''");
                }
                else
                {
                    sb.Append(ch);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Unlike FilterSearch, keeps every row visible. It finds the first matching row in sort
        /// order, completes the text box and then locates that row in the view with Find on the
        /// full sort key, before selecting and scrolling to it. Returns the view index, -1 when
        /// nothing is found, or 0 when skipped.
        /// </summary>
        public int Search(DataSet ds, DataView dv, DataGridView dgv, TextBox tb, ref int iLen,
            ref bool Del, ref bool SkipChange)
        {
            int iFind = -1;

            // A pending deletion also skips completion, so Backspace can shorten the text without
            // it being filled in again.
            if (SkipChange || Del)
            {
                SkipChange = false;
                return 0;
            }

            if (dv.Table.Rows.Count != 0)
            {
                iLen = tb.Text.Length;

                dgv.ClearSelection();

                // Empty text or text containing an apostrophe is not searched at all.
                if (tb.Text != "" && tb.Text.IndexOf("'") == -1)
                {
                    Boolean bMaxThree = false;
                    Boolean bMaxFour = false;
                    Boolean bMaxFive = false;
                    char[] c = new char[1] { ',' };

                    String[] SortArray = dv.Sort.Split(c);

                    // The number of sort keys sets how many values Find gets: more than 4 keys
                    // gives 5 values, 4 gives 4, 3 gives 3, and fewer give 2.
                    if (SortArray.Length > 4)
                    {
                        bMaxFive = true;
                    }
                    else if (SortArray.Length > 3)
                    {
                        bMaxFour = true;
                    }
                    else if (SortArray.Length > 2)
                    {
                        bMaxThree = true;
                    }

                    String SelCrit = GetSelCrit(SortArray[0], dv.Table.Columns, tb.Text);

                    DataTable dt = new DataTable();
                    // The table is taken from the DataSet by the name the view's table reports.
                    dt = ds.Tables[dv.Table.ToString()];

                    // The matches come back ordered by the first sort key, so dr[0] is the first
                    // match in the grid's order.
                    DataRow[] dr = dt.Select(SelCrit, SortArray[0]);

                    // Any exception from completing, finding or selecting is swallowed; iFind
                    // stays -1 unless Find had already returned.
                    try
                    {
                        if (dr != null && dr.Length != 0)
                        {
                            // Completion runs first so that o[0] holds the completed text as the
                            // first key value.
                            FormatTextBox(dr, dv.Table.Columns, tb, SortArray[0], iLen, ref Del, ref SkipChange);

                            object[] o = null;

                            // The values after o[0] are table columns in falling index order. With
                            // 3 keys the key is {text, ItemArray[1], ItemArray[0]}, so the view's
                            // later sort keys must be those columns.
                            if (bMaxFive)
                            {
                                o = new string[5];
                                o[0] = tb.Text;
                                o[1] = dr[0].ItemArray[3].ToString();
                                o[2] = dr[0].ItemArray[2].ToString();
                                o[3] = dr[0].ItemArray[1].ToString();
                                o[4] = dr[0].ItemArray[0].ToString();
                            }
                            else if (bMaxFour)
                            {
                                o = new string[4];
                                o[0] = tb.Text;
                                o[1] = dr[0].ItemArray[2].ToString();
                                o[2] = dr[0].ItemArray[1].ToString();
                                o[3] = dr[0].ItemArray[0].ToString();
                            }
                            else if (bMaxThree)
                            {
                                o = new string[3];
                                o[0] = tb.Text;
                                o[1] = dr[0].ItemArray[1].ToString();
                                o[2] = dr[0].ItemArray[0].ToString();
                            }
                            else
                            {
                                o = new string[2];
                                o[0] = tb.Text;
                                o[1] = dr[0].ItemArray[0].ToString();
                            }

                            iFind = dv.Find(o);

                            // Only an index inside the table's row range is selected.
                            if (iFind < dv.Table.Rows.Count && iFind > -1)
                            {
                                dgv.Rows[iFind].Selected = true;
                                dgv.FirstDisplayedScrollingRowIndex = HighlightPosition(dgv.Rows.Count, iFind);
                            }

                            dt = null;
                        }
                        dr = null;

                    }
                    catch
                    {
                    }
                }
            }
            return iFind;
        }

        /// <summary>
        /// Returns the first row to display so the found row appears three rows below the top.
        /// Count 20 and pos 10 give 7. A pos of 3 or less is kept. When the result is not below
        /// Count it is reduced by one: Count 3 and pos 3 give 2.
        /// </summary>
        public int HighlightPosition(int Count, int pos)
        {
            int p = pos;

            if (Count > 3 && pos > 3)
            {
                p = p - 3;
            }
            if (Count <= p)
            {
                p = p - 1;
            }

            return p;
        }

        /// <summary>
        /// Mono's DataGridView leaves SortedColumn unset when it is bound to a DataView that is
        /// already sorted (.NET takes the column from the view), and a grid bound again keeps the
        /// column sorted before. The list forms read SortedColumn to search, to find a record again
        /// and to fill a new record from the search text, so after binding the grid is sorted by the
        /// view's first key (when it names another) and the view gets its full sort back.
        /// </summary>
        public void SetSortedColumn(DataGridView dgv, DataView dv)
        {
            if (dv == null || string.IsNullOrEmpty(dv.Sort))
            {
                return;
            }
            string sort = dv.Sort;
            // Only the first key matters. "[Name] DESC, [ID]" yields "Name" sorted descending.
            string first = sort.Split(',')[0].Trim();
            System.ComponentModel.ListSortDirection dir = System.ComponentModel.ListSortDirection.Ascending;
            // ToUpper makes the direction suffix case-insensitive, and the suffix is removed
            // before the brackets are trimmed.
            if (first.ToUpper().EndsWith(" DESC"))
            {
                dir = System.ComponentModel.ListSortDirection.Descending;
                first = first.Substring(0, first.Length - 5).Trim();
            }
            else if (first.ToUpper().EndsWith(" ASC"))
            {
                first = first.Substring(0, first.Length - 4).Trim();
            }
            first = first.Trim('[', ']');
            // The grid is sorted only when the column exists and the grid's column or order
            // differs, so an already correct grid is left alone.
            if (dgv.Columns.Contains(first) && (dgv.SortedColumn != dgv.Columns[first]
                || dgv.SortOrder != (dir == System.ComponentModel.ListSortDirection.Ascending ? SortOrder.Ascending : SortOrder.Descending)))
            {
                dgv.Sort(dgv.Columns[first], dir);
                // Sorting the grid leaves the view sorted by that one column, so the full
                // multi-key sort is set again afterwards.
                dv.Sort = sort;
            }
        }

        /// <summary>
        /// Checks a text box against the main and custom dictionaries found under path. path is
        /// joined directly to the file names, so it must end with a separator.
        /// </summary>
        public void SpellCheck(TextBox tb, String path)
        {
            C1Spell spc = new C1Spell();
            try
            {
                // A missing custom dictionary is created empty. A failure is reported through
                // Engine, and the check still goes on.
                if (!System.IO.File.Exists(path + "Custom.dct"))
                {
                    // File.Create returns an open stream, which is disposed at once so the file is
                    // not held open.
                    System.IO.File.Create(path + "Custom.dct", 1).Dispose();
                }
            }
            catch (Exception ex)
            {
                SharedState.Engine.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name,
                    null, false, ref SharedState.err);
            }
            spc.CustomDictFilesCount = 1;
            spc.WhichCustomDict = 1;
            spc.CustomDictFiles[0] = path + "Custom.dct";
            spc.MainDictFile = path + "C1SP_AE.dct";
            spc.OptionBtnVisible = true;
            spc.DisplayDefaultOption = false;

            spc.CheckControl(tb);
            spc.Dispose();
            spc = null;
        }

        /// <summary>
        /// Beeps for any key other than top-row or numpad digits, Backspace, Delete, the numpad
        /// decimal, the period or the arrow keys. It only beeps; the key is not suppressed.
        /// </summary>
        public void BeepOnInvalidNumber(KeyEventArgs e)
        {
            if ((e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9) &&
                (e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9) &&
                (e.KeyCode != Keys.Back && e.KeyCode != Keys.Delete && 
                 e.KeyCode != Keys.Decimal && e.KeyCode != Keys.Left && 
                 e.KeyCode != Keys.Right && e.KeyCode != Keys.Up && 
                 e.KeyCode != Keys.Down && e.KeyCode != Keys.OemPeriod))
            {
                SystemSound beep = SystemSounds.Beep;
                beep.Play();
                beep = null;
            }
        }

        /// <summary>
        /// Chooses the sound path for the checkbox's new state.
        /// </summary>
        public string GetChkSound(bool Checked, String SelectSoundString, String UnselectSoundString)
        {
            if (Checked)
            {
                return SelectSoundString;
            }
            else
            {
                return UnselectSoundString;
            }
        }

        /// <summary>
        /// Plays the file only when Play is set, the path is non-empty and the file exists. Errors
        /// are reported through Engine rather than thrown.
        /// </summary>
        public void PlaySound(bool Play, String Sound)
        {
            if (Play && Sound != null && Sound != "")
            {
                try
                {
                    if (System.IO.File.Exists(Sound))
                    {
                        SoundPlayer sp = new SoundPlayer(Sound);
                        sp.Play();
                        sp.Dispose();
                        sp = null;
                    }
                }
                catch (Exception ex)
                {
                    SharedState.Engine.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name,
                    null, false, ref SharedState.err);
                }
            }
        }

        /// <summary>
        /// Returns at once while the text is spoken in the background.
        /// </summary>
        public void Speak(String Speech)
        {
            SpeechSynthesizer ss = new SpeechSynthesizer();
            ss.SpeakAsync(Speech);
        }

        /// <summary>
        /// Records whether the last key deleted text, so the next Search or FilterSearch does not
        /// refill what was just removed. Any other key clears the flag.
        /// </summary>
        public void TextBoxSearchKeyDown(KeyEventArgs e, ref bool Del)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete: Del = true; break;
                case Keys.Back: Del = true; break;
                default: Del = false; break;
            }
        }

        /// <summary>
        /// Grows each label without AutoSize that is shorter than its text's measured height (height only): Mono draws
        /// no text in a shorter label; under Windows the measure is the font's Height, which the designer gives. Under Mono
        /// a link label's text is drawn from its top left.
        /// </summary>
        public void SetLabelHeights(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is Label && !((Label)c).AutoSize && c.Height < TextRenderer.MeasureText(c.Text, c.Font).Height)
                    c.Height = TextRenderer.MeasureText(c.Text, c.Font).Height;
                // Mono moves a link label's link area by its alignment's gap a second time, off the text it draws (only
                // top-left text is drawn in its link): there the text goes to the top left, an icon beside right text to the right.
                LinkLabel ll = c as LinkLabel;
                if (ll != null && Type.GetType("Mono.Runtime") != null && ll.TextAlign != ContentAlignment.TopLeft)
                {
                    if (ll.Image != null && ll.ImageAlign == ContentAlignment.MiddleLeft && ll.TextAlign.ToString().EndsWith("Right"))
                        ll.ImageAlign = ContentAlignment.MiddleRight;
                    ll.TextAlign = ContentAlignment.TopLeft;
                }
                // Recurses into every child control, so labels inside panels and group boxes are
                // handled too.
                SetLabelHeights(c);
            }
        }

        #endregion
    }
}

namespace sdr_forms
{
    /// <summary>
    /// The Align values SetDGVColumn takes.
    /// </summary>
    public static class ColAlign
    {
        /// <summary>
        /// These are int constants rather than an enum, so they fit SetDGVColumn's int Align. Its
        /// default of -1 matches none of them and keeps the current alignment.
        /// </summary>
        public const int Left = 0;
        public const int Center = 1;
        public const int Right = 2;
    }
}
