/*
 * Wires the Enter, KeyDown, Leave and TextChanged events of the Min, Max and Retail text-box
 * columns to the matrix.item array, so each box edits the min, max or Retail field of the row
 * matching its number. Arrow keys move focus around the grid, with some Up and Down moves wrapping
 * from one end of a column to the other. Other keys, focus entry and focus leaving are handed to
 * pub.rw helpers. A Max or Min edit also rewrites the neighboring boundary so that row i's max and
 * row i+1's min stay one hundredth apart, and the shared skip field stops the neighbor's own
 * TextChanged from cascading back. Every TextChanged handler ends with PopCharts(true), including
 * the ones raised by that rewrite.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace rw5
{
    public partial class fPartMatrix : Form
    {
        #region end events and properties & variables

        /// <summary>
        /// Arrow keys move focus around the grid. Up and Down step through the Max column by row,
        /// Left goes to the Min box of the same row, and Right goes to tbLevel11. Each case breaks,
        /// so the helper in the default branch never sees these four keys.
        /// </summary>
        void tbMax1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up: tbMax0.Focus(); break;
                case Keys.Down: tbMax2.Focus(); break;
                case Keys.Left: tbMin1.Focus(); break;
                case Keys.Right: tbLevel11.Focus(); break;
                // Any key other than the four arrows goes to pub.rw.KeyDownTextBox. The helper
                // gets both this box and the event args, so it can act on the key itself.
                default: pub.rw.KeyDownTextBox(tbMax1, e); break;
            }
        }
        /// <summary>
        /// On leaving, the helper is given matrix.item[1].max rather than the raw text, along with
        /// the "f" format string and the Plus2Currency option. Whatever it does to the box is
        /// therefore based on the value that TextChanged stored.
        /// </summary>
        void tbMax1_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbMax1, matrix.item[1].max, "f", pub.set.opt.Plus2Currency);
        }
        #region tbMax1_TextChanged
        /// <summary>
        /// Stores the new Max of row 1 and keeps row 2's Min one hundredth above it, so the two
        /// rows' ranges meet with no gap and no overlap. For example, typing 10.00 here sets tbMin2
        /// to 10.01.
        /// </summary>
        void tbMax1_TextChanged(object sender, EventArgs e)
        {
            // matrix.item[1].max is passed by reference so the helper can update it, and the
            // branch below reads it straight afterwards. The current skip flag is passed too,
            // because this handler also runs when another handler's cascade assigns tbMax1.Text.
            pub.rw.TextBoxChanged(tbMax1, ref matrix.item[1].max, ref btSave, skip);
            // The cascade runs only for numeric text and only for an edit that is not itself a
            // cascade. Empty or half-typed text leaves tbMin2 untouched, but the charts are still
            // redrawn.
            if (pub.sr.IsNumeric(tbMax1.Text) && !skip)
            {
                // skip must be set before tbMin2.Text is assigned, because a WinForms text change
                // raises tbMin2_TextChanged at once. With skip true, that handler does not write
                // back into tbMax1; without it, the two boxes would keep rewriting each other.
                skip = true;
                // A max of 0 sets the next min to 0 instead of 0.01. Any other value adds one
                // hundredth in decimal arithmetic, so 4.99 gives exactly 5.00 with no binary
                // rounding.
                if (matrix.item[1].max == 0) tbMin2.Text = 0.ToString("f");
                else tbMin2.Text = (matrix.item[1].max + .01M).ToString("f");

                // skip is cleared again so the next user edit can cascade. The field is shared by
                // every Min and Max handler in this file, so leaving it true would silence all of
                // them.
                skip = false;
            }
            // The redraw runs whether or not the text was numeric. When tbMin2's text actually
            // changed above, its own handler has already redrawn once, so a single edit can redraw
            // twice.
            PopCharts(true);
        }
        #endregion

        /// <summary>
        /// Focus entry goes through pub.rw.EnterTextBox with the configured ControlFocus color, as
        /// in every Enter handler here.
        /// </summary>
        void tbMax2_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbMax2, pub.set.av.colors.ControlFocus.color);
        }
        /// <summary>
        /// Same pattern as row 1, shifted down one row: the Left and Right targets stay on row 2.
        /// </summary>
        void tbMax2_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up: tbMax1.Focus(); break;
                case Keys.Down: tbMax3.Focus(); break;
                case Keys.Left: tbMin2.Focus(); break;
                case Keys.Right: tbLevel12.Focus(); break;
                default: pub.rw.KeyDownTextBox(tbMax2, e); break;
            }
        }
        /// <summary>
        /// Reformatting on leave uses row 2's stored max, not the text as typed.
        /// </summary>
        void tbMax2_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbMax2, matrix.item[2].max, "f", pub.set.opt.Plus2Currency);
        }
        #region tbMax2_TextChanged
        /// <summary>
        /// Row 2's Max drives row 3's Min. Typing 25.50 here puts 25.51 in tbMin3, and typing 0
        /// puts 0.00 there.
        /// </summary>
        void tbMax2_TextChanged(object sender, EventArgs e)
        {
            // The helper writes matrix.item[2].max, and the branch below reads it straight
            // afterwards.
            pub.rw.TextBoxChanged(tbMax2, ref matrix.item[2].max, ref btSave, skip);
            if (pub.sr.IsNumeric(tbMax2.Text) && !skip)
            {
                // skip is raised first so that tbMin3_TextChanged, fired by the assignment below,
                // stores its value without writing tbMax2 back.
                skip = true;
                if (matrix.item[2].max == 0) tbMin3.Text = 0.ToString("f");
                else tbMin3.Text = (matrix.item[2].max + .01M).ToString("f");

                // Reset so that later edits in any Min or Max box cascade again.
                skip = false;
            }
            // Redraws after row 2's max changes, cascaded or not.
            PopCharts(true);
        }
        #endregion

        /// <summary>
        /// Focus styling for row 3's Max box.
        /// </summary>
        void tbMax3_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbMax3, pub.set.av.colors.ControlFocus.color);
        }
        /// <summary>
        /// Row 3 moves: Up to row 2, Down to row 4, Left to tbMin3, Right to tbLevel13.
        /// </summary>
        void tbMax3_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up: tbMax2.Focus(); break;
                case Keys.Down: tbMax4.Focus(); break;
                case Keys.Left: tbMin3.Focus(); break;
                case Keys.Right: tbLevel13.Focus(); break;
                default: pub.rw.KeyDownTextBox(tbMax3, e); break;
            }
        }
        void tbMax3_Leave(object sender, EventArgs e)
        {
            // The stored row 3 max, the "f" format and the Plus2Currency option go to the leave
            // helper.
            pub.rw.LeaveTextBox(tbMax3, matrix.item[3].max, "f", pub.set.opt.Plus2Currency);
        }
        #region tbMax3_TextChanged
        /// <summary>
        /// Row 3's Max sets tbMin4 to the max plus 0.01. For example, 99.99 gives 100.00, and the
        /// "f" formatting simply produces one more digit.
        /// </summary>
        void tbMax3_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbMax3, ref matrix.item[3].max, ref btSave, skip);
            // Text that does not pass IsNumeric leaves tbMin4 as it was.
            if (pub.sr.IsNumeric(tbMax3.Text) && !skip)
            {
                // Guards tbMin4_TextChanged against writing tbMax3 during the assignment below.
                skip = true;
                if (matrix.item[3].max == 0) tbMin4.Text = 0.ToString("f");
                else tbMin4.Text = (matrix.item[3].max + .01M).ToString("f");

                // Cleared so the next user edit cascades.
                skip = false;
            }
            PopCharts(true);
        }
        #endregion

        /// <summary>
        /// Focus styling for row 4's Max box.
        /// </summary>
        void tbMax4_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbMax4, pub.set.av.colors.ControlFocus.color);
        }
        /// <summary>
        /// Row 4 moves: Up and Down stay in the Max column, Left goes to tbMin4, Right goes to
        /// tbLevel14.
        /// </summary>
        void tbMax4_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up: tbMax3.Focus(); break;
                case Keys.Down: tbMax5.Focus(); break;
                case Keys.Left: tbMin4.Focus(); break;
                case Keys.Right: tbLevel14.Focus(); break;
                default: pub.rw.KeyDownTextBox(tbMax4, e); break;
            }
        }
        void tbMax4_Leave(object sender, EventArgs e)
        {
            // Leave formatting for row 4 is driven by matrix.item[4].max.
            pub.rw.LeaveTextBox(tbMax4, matrix.item[4].max, "f", pub.set.opt.Plus2Currency);
        }
        #region tbMax4_TextChanged
        /// <summary>
        /// Row 4's Max feeds tbMin5. When tbMin5_TextChanged runs with skip set, it stores row 5's
        /// min but does not touch tbMax4.
        /// </summary>
        void tbMax4_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbMax4, ref matrix.item[4].max, ref btSave, skip);
            if (pub.sr.IsNumeric(tbMax4.Text) && !skip)
            {
                // A max of 0 writes 0.00; 12.34 would write 12.35 into tbMin5.
                skip = true;
                if (matrix.item[4].max == 0) tbMin5.Text = 0.ToString("f");
                else tbMin5.Text = (matrix.item[4].max + .01M).ToString("f");

                // skip goes back to false once tbMin5 has been written.
                skip = false;
            }
            PopCharts(true);
        }
        #endregion

        /// <summary>
        /// Focus styling for row 5's Max box.
        /// </summary>
        void tbMax5_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbMax5, pub.set.av.colors.ControlFocus.color);
        }
        /// <summary>
        /// Row 5 moves: Left to tbMin5, Right to tbLevel15.
        /// </summary>
        void tbMax5_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up: tbMax4.Focus(); break;
                case Keys.Down: tbMax6.Focus(); break;
                case Keys.Left: tbMin5.Focus(); break;
                case Keys.Right: tbLevel15.Focus(); break;
                default: pub.rw.KeyDownTextBox(tbMax5, e); break;
            }
        }
        void tbMax5_Leave(object sender, EventArgs e)
        {
            // The stored row 5 max is used on leave.
            pub.rw.LeaveTextBox(tbMax5, matrix.item[5].max, "f", pub.set.opt.Plus2Currency);
        }
        #region tbMax5_TextChanged
        /// <summary>
        /// Row 5's Max sets tbMin6. For example, 0.01 gives 0.02, while 0 gives 0.00 rather than
        /// 0.01.
        /// </summary>
        void tbMax5_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbMax5, ref matrix.item[5].max, ref btSave, skip);
            if (pub.sr.IsNumeric(tbMax5.Text) && !skip)
            {
                // Raised so tbMin6_TextChanged does not cascade back into tbMax5.
                skip = true;
                if (matrix.item[5].max == 0) tbMin6.Text = 0.ToString("f");
                else tbMin6.Text = (matrix.item[5].max + .01M).ToString("f");

                skip = false;
            }
            PopCharts(true);
        }
        #endregion

        /// <summary>
        /// Focus styling for row 6's Max box.
        /// </summary>
        void tbMax6_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbMax6, pub.set.av.colors.ControlFocus.color);
        }
        /// <summary>
        /// Row 6 moves: Down to tbMax7, Right to tbLevel16.
        /// </summary>
        void tbMax6_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up: tbMax5.Focus(); break;
                case Keys.Down: tbMax7.Focus(); break;
                case Keys.Left: tbMin6.Focus(); break;
                case Keys.Right: tbLevel16.Focus(); break;
                default: pub.rw.KeyDownTextBox(tbMax6, e); break;
            }
        }
        void tbMax6_Leave(object sender, EventArgs e)
        {
            // Leave uses the stored row 6 max.
            pub.rw.LeaveTextBox(tbMax6, matrix.item[6].max, "f", pub.set.opt.Plus2Currency);
        }
        #region tbMax6_TextChanged
        /// <summary>
        /// Row 6's Max sets tbMin7 to one hundredth above it, keeping rows 6 and 7 adjacent.
        /// </summary>
        void tbMax6_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbMax6, ref matrix.item[6].max, ref btSave, skip);
            if (pub.sr.IsNumeric(tbMax6.Text) && !skip)
            {
                // Guards the tbMin7 assignment against a cascade back into this box.
                skip = true;
                if (matrix.item[6].max == 0) tbMin7.Text = 0.ToString("f");
                else tbMin7.Text = (matrix.item[6].max + .01M).ToString("f");

                skip = false;
            }
            PopCharts(true);
        }
        #endregion

        /// <summary>
        /// Focus styling for row 7's Max box.
        /// </summary>
        void tbMax7_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbMax7, pub.set.av.colors.ControlFocus.color);
        }
        /// <summary>
        /// Row 7 moves: Up to tbMax6, Down to tbMax8, Left to tbMin7, Right to tbLevel17.
        /// </summary>
        void tbMax7_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up: tbMax6.Focus(); break;
                case Keys.Down: tbMax8.Focus(); break;
                case Keys.Left: tbMin7.Focus(); break;
                case Keys.Right: tbLevel17.Focus(); break;
                default: pub.rw.KeyDownTextBox(tbMax7, e); break;
            }
        }
        void tbMax7_Leave(object sender, EventArgs e)
        {
            // Leave uses the stored row 7 max.
            pub.rw.LeaveTextBox(tbMax7, matrix.item[7].max, "f", pub.set.opt.Plus2Currency);
        }
        #region tbMax7_TextChanged
        /// <summary>
        /// Row 7's Max sets tbMin8. For example, 49.99 gives 50.00.
        /// </summary>
        void tbMax7_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbMax7, ref matrix.item[7].max, ref btSave, skip);
            if (pub.sr.IsNumeric(tbMax7.Text) && !skip)
            {
                // Raised before writing tbMin8 so its handler does not write tbMax7.
                skip = true;
                if (matrix.item[7].max == 0) tbMin8.Text = 0.ToString("f");
                else tbMin8.Text = (matrix.item[7].max + .01M).ToString("f");

                skip = false;
            }
            PopCharts(true);
        }
        #endregion

        /// <summary>
        /// Focus styling for row 8's Max box.
        /// </summary>
        void tbMax8_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbMax8, pub.set.av.colors.ControlFocus.color);
        }
        void tbMax8_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up: tbMax7.Focus(); break;
                // Down from this last Max box wraps to tbMax0 at the top of the column, the same
                // box tbMax1's Up move reaches.
                case Keys.Down: tbMax0.Focus(); break;
                case Keys.Left: tbMin8.Focus(); break;
                case Keys.Right: tbLevel18.Focus(); break;
                default: pub.rw.KeyDownTextBox(tbMax8, e); break;
            }
        }
        void tbMax8_Leave(object sender, EventArgs e)
        {
            // Leave uses the stored row 8 max.
            pub.rw.LeaveTextBox(tbMax8, matrix.item[8].max, "f", pub.set.opt.Plus2Currency);
        }
        #region tbMax8_TextChanged
        /// <summary>
        /// Row 8's Max is the last Max that cascades: it sets tbMin9. Within this file, tbMax0 is
        /// written only by tbMin1_TextChanged.
        /// </summary>
        void tbMax8_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbMax8, ref matrix.item[8].max, ref btSave, skip);
            if (pub.sr.IsNumeric(tbMax8.Text) && !skip)
            {
                // Raised so that tbMin9_TextChanged does not rewrite tbMax8.
                skip = true;
                if (matrix.item[8].max == 0) tbMin9.Text = 0.ToString("f");
                else tbMin9.Text = (matrix.item[8].max + .01M).ToString("f");

                skip = false;
            }
            PopCharts(true);
        }
        #endregion

        /// <summary>
        /// Focus styling for the first Min box, the same as for the Max boxes.
        /// </summary>
        void tbMin1_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbMin1, pub.set.av.colors.ControlFocus.color);
        }
        /// <summary>
        /// In the Min column, Left goes to the List box of the same row and Right to its Max box.
        /// Left and Right therefore walk a row as List, Min, Max, Level.
        /// </summary>
        void tbMin1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Up from the first Min box wraps to tbMin9, and Down from tbMin9 wraps back here.
                case Keys.Up: tbMin9.Focus(); break;
                case Keys.Down: tbMin2.Focus(); break;
                case Keys.Left: tbList1.Focus(); break;
                case Keys.Right: tbMax1.Focus(); break;
                default: pub.rw.KeyDownTextBox(tbMin1, e); break;
            }
        }
        void tbMin1_Leave(object sender, EventArgs e)
        {
            // Leave formatting uses matrix.item[1].min.
            pub.rw.LeaveTextBox(tbMin1, matrix.item[1].min, "f", pub.set.opt.Plus2Currency);
        }
        #region tbMin1_TextChanged
        /// <summary>
        /// Works in the reverse direction to the Max handlers: row 1's new Min sets the previous
        /// Max to one hundredth below it. For example, 10.01 here writes 10.00 into tbMax0.
        /// </summary>
        void tbMin1_TextChanged(object sender, EventArgs e)
        {
            // The helper is given matrix.item[1].min by reference, and the branch below reads it
            // straight afterwards.
            pub.rw.TextBoxChanged(tbMin1, ref matrix.item[1].min, ref btSave, skip);
            if (pub.sr.IsNumeric(tbMin1.Text) && !skip)
            {
                // Raised before the tbMax0 assignment so that handler does not cascade back into
                // this box.
                skip = true;
                // A min of 0 writes 0.00 instead of -0.01 into the previous row's max.
                if (matrix.item[1].min == 0) tbMax0.Text = 0.ToString("f");
                else tbMax0.Text = (matrix.item[1].min - .01M).ToString("f");

                // Cleared so later edits cascade again.
                skip = false;
            }
            // Redraws after every change to row 1's min.
            PopCharts(true);
        }
        #endregion

        /// <summary>
        /// Focus styling for row 2's Min box.
        /// </summary>
        void tbMin2_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbMin2, pub.set.av.colors.ControlFocus.color);
        }
        /// <summary>
        /// Row 2 Min moves: Left to tbList2, Right to tbMax2.
        /// </summary>
        void tbMin2_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up: tbMin1.Focus(); break;
                case Keys.Down: tbMin3.Focus(); break;
                case Keys.Left: tbList2.Focus(); break;
                case Keys.Right: tbMax2.Focus(); break;
                default: pub.rw.KeyDownTextBox(tbMin2, e); break;
            }
        }
        void tbMin2_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbMin2, matrix.item[2].min, "f", pub.set.opt.Plus2Currency);
        }
        #region tbMin2_TextChanged
        /// <summary>
        /// Row 2's Min sets tbMax1. Typing 10.01 gives 10.00, and skip keeps tbMax1_TextChanged
        /// from then pushing 10.01 back into this box.
        /// </summary>
        void tbMin2_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbMin2, ref matrix.item[2].min, ref btSave, skip);
            if (pub.sr.IsNumeric(tbMin2.Text) && !skip)
            {
                skip = true;
                // A min of 0 writes 0.00 into tbMax1 rather than a negative bound.
                if (matrix.item[2].min == 0) tbMax1.Text = 0.ToString("f");
                else tbMax1.Text = (matrix.item[2].min - .01M).ToString("f");

                skip = false;
            }
            PopCharts(true);
        }
        #endregion

        void tbMin3_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbMin3, pub.set.av.colors.ControlFocus.color);
        }
        /// <summary>
        /// Row 3 Min moves: Left to tbList3, Right to tbMax3.
        /// </summary>
        void tbMin3_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up: tbMin2.Focus(); break;
                case Keys.Down: tbMin4.Focus(); break;
                case Keys.Left: tbList3.Focus(); break;
                case Keys.Right: tbMax3.Focus(); break;
                default: pub.rw.KeyDownTextBox(tbMin3, e); break;
            }
        }
        void tbMin3_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbMin3, matrix.item[3].min, "f", pub.set.opt.Plus2Currency);
        }
        #region tbMin3_TextChanged
        /// <summary>
        /// Row 3's Min sets tbMax2 to one hundredth below it. For example, 100.00 gives 99.99.
        /// </summary>
        void tbMin3_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbMin3, ref matrix.item[3].min, ref btSave, skip);
            if (pub.sr.IsNumeric(tbMin3.Text) && !skip)
            {
                // Guards the tbMax2 assignment against a cascade back into tbMin3.
                skip = true;
                if (matrix.item[3].min == 0) tbMax2.Text = 0.ToString("f");
                else tbMax2.Text = (matrix.item[3].min - .01M).ToString("f");

                skip = false;
            }
            PopCharts(true);
        }
        #endregion

        void tbMin4_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbMin4, pub.set.av.colors.ControlFocus.color);
        }
        /// <summary>
        /// Row 4 Min moves: Left to tbList4, Right to tbMax4.
        /// </summary>
        void tbMin4_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up: tbMin3.Focus(); break;
                case Keys.Down: tbMin5.Focus(); break;
                case Keys.Left: tbList4.Focus(); break;
                case Keys.Right: tbMax4.Focus(); break;
                default: pub.rw.KeyDownTextBox(tbMin4, e); break;
            }
        }
        void tbMin4_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbMin4, matrix.item[4].min, "f", pub.set.opt.Plus2Currency);
        }
        #region tbMin4_TextChanged
        /// <summary>
        /// Row 4's Min sets tbMax3. A min of 0 writes 0.00 rather than -0.01.
        /// </summary>
        void tbMin4_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbMin4, ref matrix.item[4].min, ref btSave, skip);
            if (pub.sr.IsNumeric(tbMin4.Text) && !skip)
            {
                // Raised before writing tbMax3.
                skip = true;
                if (matrix.item[4].min == 0) tbMax3.Text = 0.ToString("f");
                else tbMax3.Text = (matrix.item[4].min - .01M).ToString("f");

                skip = false;
            }
            PopCharts(true);
        }
        #endregion

        void tbMin5_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbMin5, pub.set.av.colors.ControlFocus.color);
        }
        /// <summary>
        /// Row 5 Min moves: Left to tbList5, Right to tbMax5.
        /// </summary>
        void tbMin5_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up: tbMin4.Focus(); break;
                case Keys.Down: tbMin6.Focus(); break;
                case Keys.Left: tbList5.Focus(); break;
                case Keys.Right: tbMax5.Focus(); break;
                default: pub.rw.KeyDownTextBox(tbMin5, e); break;
            }
        }
        void tbMin5_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbMin5, matrix.item[5].min, "f", pub.set.opt.Plus2Currency);
        }
        #region tbMin5_TextChanged
        /// <summary>
        /// Row 5's Min sets tbMax4. For example, 5.00 gives 4.99.
        /// </summary>
        void tbMin5_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbMin5, ref matrix.item[5].min, ref btSave, skip);
            if (pub.sr.IsNumeric(tbMin5.Text) && !skip)
            {
                // Keeps tbMax4_TextChanged from rewriting this box during the assignment.
                skip = true;
                if (matrix.item[5].min == 0) tbMax4.Text = 0.ToString("f");
                else tbMax4.Text = (matrix.item[5].min - .01M).ToString("f");

                skip = false;
                skip = false;
            }
            PopCharts(true);
        }
        #endregion

        void tbMin6_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbMin6, pub.set.av.colors.ControlFocus.color);
        }
        /// <summary>
        /// Row 6 Min moves: Left to tbList6, Right to tbMax6.
        /// </summary>
        void tbMin6_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up: tbMin5.Focus(); break;
                case Keys.Down: tbMin7.Focus(); break;
                case Keys.Left: tbList6.Focus(); break;
                case Keys.Right: tbMax6.Focus(); break;
                default: pub.rw.KeyDownTextBox(tbMin6, e); break;
            }
        }
        void tbMin6_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbMin6, matrix.item[6].min, "f", pub.set.opt.Plus2Currency);
        }
        #region tbMin6_TextChanged
        /// <summary>
        /// Row 6's Min sets tbMax5 to one hundredth below it.
        /// </summary>
        void tbMin6_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbMin6, ref matrix.item[6].min, ref btSave, skip);
            if (pub.sr.IsNumeric(tbMin6.Text) && !skip)
            {
                // Raised before writing tbMax5.
                skip = true;
                if (matrix.item[6].min == 0) tbMax5.Text = 0.ToString("f");
                else tbMax5.Text = (matrix.item[6].min - .01M).ToString("f");

                skip = false;
            }
            PopCharts(true);
        }
        #endregion

        void tbMin7_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbMin7, pub.set.av.colors.ControlFocus.color);
        }
        /// <summary>
        /// Row 7 Min moves: Left to tbList7, Right to tbMax7.
        /// </summary>
        void tbMin7_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up: tbMin6.Focus(); break;
                case Keys.Down: tbMin8.Focus(); break;
                case Keys.Left: tbList7.Focus(); break;
                case Keys.Right: tbMax7.Focus(); break;
                default: pub.rw.KeyDownTextBox(tbMin7, e); break;
            }
        }
        void tbMin7_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbMin7, matrix.item[7].min, "f", pub.set.opt.Plus2Currency);
        }
        #region tbMin7_TextChanged
        /// <summary>
        /// Row 7's Min sets tbMax6. For example, 20.00 gives 19.99.
        /// </summary>
        void tbMin7_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbMin7, ref matrix.item[7].min, ref btSave, skip);
            if (pub.sr.IsNumeric(tbMin7.Text) && !skip)
            {
                // Raised before writing tbMax6.
                skip = true;
                if (matrix.item[7].min == 0) tbMax6.Text = 0.ToString("f");
                else tbMax6.Text = (matrix.item[7].min - .01M).ToString("f");

                skip = false;
            }
            PopCharts(true);
        }
        #endregion

        void tbMin8_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbMin8, pub.set.av.colors.ControlFocus.color);
        }
        /// <summary>
        /// Row 8 Min moves: Left to tbList8, Right to tbMax8.
        /// </summary>
        void tbMin8_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up: tbMin7.Focus(); break;
                case Keys.Down: tbMin9.Focus(); break;
                case Keys.Left: tbList8.Focus(); break;
                case Keys.Right: tbMax8.Focus(); break;
                default: pub.rw.KeyDownTextBox(tbMin8, e); break;
            }
        }
        void tbMin8_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbMin8, matrix.item[8].min, "f", pub.set.opt.Plus2Currency);
        }
        #region tbMin8_TextChanged
        /// <summary>
        /// Row 8's Min sets tbMax7 to one hundredth below it.
        /// </summary>
        void tbMin8_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbMin8, ref matrix.item[8].min, ref btSave, skip);
            if (pub.sr.IsNumeric(tbMin8.Text) && !skip)
            {
                // Raised before writing tbMax7.
                skip = true;
                if (matrix.item[8].min == 0) tbMax7.Text = 0.ToString("f");
                else tbMax7.Text = (matrix.item[8].min - .01M).ToString("f");

                skip = false;
            }
            PopCharts(true);
        }
        #endregion

        /// <summary>
        /// Focus styling for the last Min box.
        /// </summary>
        void tbMin9_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbMin9, pub.set.av.colors.ControlFocus.color);
        }
        /// <summary>
        /// Right from tbMin9 goes straight to tbLevel19, and Down wraps to tbMin1 at the top of the
        /// column.
        /// </summary>
        void tbMin9_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up: tbMin8.Focus(); break;
                case Keys.Down: tbMin1.Focus(); break;
                case Keys.Left: tbList9.Focus(); break;
                case Keys.Right: tbLevel19.Focus(); break;
                default: pub.rw.KeyDownTextBox(tbMin9, e); break;
            }
        }
        void tbMin9_Leave(object sender, EventArgs e)
        {
            // Leave formatting uses matrix.item[9].min.
            pub.rw.LeaveTextBox(tbMin9, matrix.item[9].min, "f", pub.set.opt.Plus2Currency);
        }
        #region tbMin9_TextChanged
        /// <summary>
        /// Row 9's Min ends the chain: it sets tbMax8, so 500.00 here gives 499.99. Within this
        /// file, tbMin9 is written only by tbMax8_TextChanged.
        /// </summary>
        void tbMin9_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbMin9, ref matrix.item[9].min, ref btSave, skip);
            if (pub.sr.IsNumeric(tbMin9.Text) && !skip)
            {
                // Raised before writing tbMax8 so tbMax8_TextChanged does not rewrite this box.
                skip = true;

                if (matrix.item[9].min == 0) tbMax8.Text = 0.ToString("f");
                else tbMax8.Text = (matrix.item[9].min - .01M).ToString("f");

                skip = false;
            }
            // Redraws after row 9's min changes.
            PopCharts(true);
        }
        #endregion

        /// <summary>
        /// Focus styling for the Retail column, starting at row 0.
        /// </summary>
        void tbRetail0_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbRetail0, pub.set.av.colors.ControlFocus.color);
        }
        /// <summary>
        /// Retail column moves: Left to tbLevel30, Right to tbList0. Up from row 0 wraps to
        /// tbRetail9 at the bottom of the column.
        /// </summary>
        void tbRetail0_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up: tbRetail9.Focus(); break;
                case Keys.Down: tbRetail1.Focus(); break;
                case Keys.Left: tbLevel30.Focus(); break;
                case Keys.Right: tbList0.Focus(); break;
                default: pub.rw.KeyDownTextBox(tbRetail0, e); break;
            }
        }
        void tbRetail0_Leave(object sender, EventArgs e)
        {
            // Leave formatting uses matrix.item[0].Retail with the same format and option as Min
            // and Max.
            pub.rw.LeaveTextBox(tbRetail0, matrix.item[0].Retail, "f", pub.set.opt.Plus2Currency);
        }
        #region tbRetail0_TextChanged
        /// <summary>
        /// Retail edits only store matrix.item[0].Retail and redraw. No neighboring box is derived
        /// from a Retail value, so there is no cascade, and skip is only passed through.
        /// </summary>
        void tbRetail0_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbRetail0, ref matrix.item[0].Retail, ref btSave, skip);
            PopCharts(true);
        }
        #endregion

        void tbRetail1_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbRetail1, pub.set.av.colors.ControlFocus.color);
        }
        /// <summary>
        /// Row 1 Retail moves: Left to tbLevel31, Right to tbList1.
        /// </summary>
        void tbRetail1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up: tbRetail0.Focus(); break;
                case Keys.Down: tbRetail2.Focus(); break;
                case Keys.Left: tbLevel31.Focus(); break;
                case Keys.Right: tbList1.Focus(); break;
                default: pub.rw.KeyDownTextBox(tbRetail1, e); break;
            }
        }
        void tbRetail1_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbRetail1, matrix.item[1].Retail, "f", pub.set.opt.Plus2Currency);
        }
        #region tbRetail1_TextChanged
        /// <summary>
        /// Stores row 1's Retail by reference and redraws, with no neighbor update.
        /// </summary>
        void tbRetail1_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbRetail1, ref matrix.item[1].Retail, ref btSave, skip);
            PopCharts(true);
        }
        #endregion

        void tbRetail2_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbRetail2, pub.set.av.colors.ControlFocus.color);
        }
        /// <summary>
        /// Row 2 Retail moves: Left to tbLevel32, Right to tbList2.
        /// </summary>
        void tbRetail2_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up: tbRetail1.Focus(); break;
                case Keys.Down: tbRetail3.Focus(); break;
                case Keys.Left: tbLevel32.Focus(); break;
                case Keys.Right: tbList2.Focus(); break;
                default: pub.rw.KeyDownTextBox(tbRetail2, e); break;
            }
        }
        void tbRetail2_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbRetail2, matrix.item[2].Retail, "f", pub.set.opt.Plus2Currency);
        }
        #region tbRetail2_TextChanged
        /// <summary>
        /// Row 2's Retail is stored and the charts are redrawn. The skip value is whatever the Min
        /// and Max handlers last left.
        /// </summary>
        void tbRetail2_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbRetail2, ref matrix.item[2].Retail, ref btSave, skip);
            PopCharts(true);
        }
        #endregion

        void tbRetail3_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbRetail3, pub.set.av.colors.ControlFocus.color);
        }
        /// <summary>
        /// Row 3 Retail moves: Left to tbLevel33, Right to tbList3.
        /// </summary>
        void tbRetail3_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up: tbRetail2.Focus(); break;
                case Keys.Down: tbRetail4.Focus(); break;
                case Keys.Left: tbLevel33.Focus(); break;
                case Keys.Right: tbList3.Focus(); break;
                default: pub.rw.KeyDownTextBox(tbRetail3, e); break;
            }
        }
        void tbRetail3_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbRetail3, matrix.item[3].Retail, "f", pub.set.opt.Plus2Currency);
        }
        #region tbRetail3_TextChanged
        /// <summary>
        /// Stores row 3's Retail and redraws.
        /// </summary>
        void tbRetail3_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbRetail3, ref matrix.item[3].Retail, ref btSave, skip);
            PopCharts(true);
        }
        #endregion

        void tbRetail4_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbRetail4, pub.set.av.colors.ControlFocus.color);
        }
        /// <summary>
        /// Row 4 Retail moves: Left to tbLevel34, Right to tbList4.
        /// </summary>
        void tbRetail4_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up: tbRetail3.Focus(); break;
                case Keys.Down: tbRetail5.Focus(); break;
                case Keys.Left: tbLevel34.Focus(); break;
                case Keys.Right: tbList4.Focus(); break;
                default: pub.rw.KeyDownTextBox(tbRetail4, e); break;
            }
        }
        void tbRetail4_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbRetail4, matrix.item[4].Retail, "f", pub.set.opt.Plus2Currency);
        }
        #region tbRetail4_TextChanged
        /// <summary>
        /// Stores row 4's Retail and redraws, like the other Retail rows.
        /// </summary>
        void tbRetail4_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbRetail4, ref matrix.item[4].Retail, ref btSave, skip);
            PopCharts(true);
        }
        #endregion
        #endregion

    }
}
