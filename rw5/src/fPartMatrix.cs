/*
 * Handles focus, keyboard and edit events for a grid of text boxes on the matrix form, each bound
 * to one field of one matrix.item entry: tbLevel2N and tbLevel3N to item[N].Level2 and Level3,
 * tbListN to item[N].List, and tbMax0 to item[0].max. Enter colors the box with the configured
 * focus color, Leave reformats it through pub.rw with the "f" format, and TextChanged passes the
 * field by ref to pub.rw.TextBoxChanged and then redraws the charts. Arrow keys move focus between
 * neighbouring boxes, and any other key goes to pub.rw.KeyDownTextBox. The shared skip flag lets
 * tbMax0_TextChanged fill tbMin1 without its own guard firing again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace rw5 {
    public partial class fPartMatrix : Form {
        /// <summary>
        /// Row 4 of the Level2 column. The field goes by value here, along with the fixed-point "f"
        /// format and the numbers option, so this call can read matrix.item[4].Level2 but cannot
        /// assign to it.
        /// </summary>
        private void tbLevel24_Leave(object sender, EventArgs e) {
            pub.rw.LeaveTextBox(tbLevel24, matrix.item[4].Level2, "f", pub.set.opt.Plus2Numbers);
        }

        /// <summary>
        /// The field goes by ref, so TextBoxChanged can store the edited value straight into
        /// matrix.item[4].Level2. btSave is also passed by ref, and skip is passed by value, so the
        /// callee only sees its current state. PopCharts(true) runs after that call, so the charts
        /// are drawn from the value just stored.
        /// </summary>
        private void tbLevel24_TextChanged(object sender, EventArgs e) {
            pub.rw.TextBoxChanged(tbLevel24, ref matrix.item[4].Level2, ref btSave, skip);
            PopCharts(true);
        }

        /// <summary>
        /// Each Enter handler in this file passes its own box and the focus color from the shared
        /// settings. The same color is used for every column.
        /// </summary>
        private void tbLevel25_Enter(object sender, EventArgs e) {
            pub.rw.EnterTextBox(tbLevel25, pub.set.av.colors.ControlFocus.color);
        }

        /// <summary>
        /// Grid navigation for row 5: Up and Down stay in the Level2 column (tbLevel24, tbLevel26),
        /// Left goes to the same row of the Level1 column and Right to the same row of the Level3
        /// column. Only these four arrow keys are taken here. Every other key, Enter and Tab
        /// included, falls to KeyDownTextBox.
        /// </summary>
        private void tbLevel25_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
            case Keys.Up: tbLevel24.Focus(); break;
            case Keys.Down: tbLevel26.Focus(); break;
            case Keys.Left: tbLevel15.Focus(); break;
            case Keys.Right: tbLevel35.Focus(); break;
            default: pub.rw.KeyDownTextBox(tbLevel25, e); break;
            }
        }

        /// <summary>
        /// The index in matrix.item must match the last digit of the box name. Here tbLevel25 reads
        /// and writes item[5], and a mismatch would show one row's value in another row's box.
        /// </summary>
        private void tbLevel25_Leave(object sender, EventArgs e) {
            pub.rw.LeaveTextBox(tbLevel25, matrix.item[5].Level2, "f", pub.set.opt.Plus2Numbers);
        }

        /// <summary>
        /// Same pattern as row 4: the ref pass writes item[5].Level2, and the chart refresh follows
        /// on every text change, typed or set from code.
        /// </summary>
        private void tbLevel25_TextChanged(object sender, EventArgs e) {
            pub.rw.TextBoxChanged(tbLevel25, ref matrix.item[5].Level2, ref btSave, skip);
            PopCharts(true);
        }

        private void tbLevel26_Enter(object sender, EventArgs e) {
            pub.rw.EnterTextBox(tbLevel26, pub.set.av.colors.ControlFocus.color);
        }

        /// <summary>
        /// Row 6 of the Level2 column; the pattern is the same as row 5, shifted down one.
        /// </summary>
        private void tbLevel26_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
            case Keys.Up: tbLevel25.Focus(); break;
            case Keys.Down: tbLevel27.Focus(); break;
            case Keys.Left: tbLevel16.Focus(); break;
            case Keys.Right: tbLevel36.Focus(); break;
            default: pub.rw.KeyDownTextBox(tbLevel26, e); break;
            }
        }

        private void tbLevel26_Leave(object sender, EventArgs e) {
            pub.rw.LeaveTextBox(tbLevel26, matrix.item[6].Level2, "f", pub.set.opt.Plus2Numbers);
        }

        /// <summary>
        /// Each keystroke that changes the text triggers this handler, so PopCharts(true) runs once
        /// per character typed.
        /// </summary>
        private void tbLevel26_TextChanged(object sender, EventArgs e) {
            pub.rw.TextBoxChanged(tbLevel26, ref matrix.item[6].Level2, ref btSave, skip);
            PopCharts(true);
        }

        private void tbLevel27_Enter(object sender, EventArgs e) {
            pub.rw.EnterTextBox(tbLevel27, pub.set.av.colors.ControlFocus.color);
        }

        /// <summary>
        /// Row 7: Left reaches tbLevel17 and Right tbLevel37, the same row in the neighbouring
        /// columns.
        /// </summary>
        private void tbLevel27_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
            case Keys.Up: tbLevel26.Focus(); break;
            case Keys.Down: tbLevel28.Focus(); break;
            case Keys.Left: tbLevel17.Focus(); break;
            case Keys.Right: tbLevel37.Focus(); break;
            default: pub.rw.KeyDownTextBox(tbLevel27, e); break;
            }
        }

        private void tbLevel27_Leave(object sender, EventArgs e) {
            pub.rw.LeaveTextBox(tbLevel27, matrix.item[7].Level2, "f", pub.set.opt.Plus2Numbers);
        }

        private void tbLevel27_TextChanged(object sender, EventArgs e) {
            pub.rw.TextBoxChanged(tbLevel27, ref matrix.item[7].Level2, ref btSave, skip);
            PopCharts(true);
        }

        private void tbLevel28_Enter(object sender, EventArgs e) {
            pub.rw.EnterTextBox(tbLevel28, pub.set.av.colors.ControlFocus.color);
        }

        /// <summary>
        /// Row 8: Down leads to tbLevel29, the last row of this column.
        /// </summary>
        private void tbLevel28_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
            case Keys.Up: tbLevel27.Focus(); break;
            case Keys.Down: tbLevel29.Focus(); break;
            case Keys.Left: tbLevel18.Focus(); break;
            case Keys.Right: tbLevel38.Focus(); break;
            default: pub.rw.KeyDownTextBox(tbLevel28, e); break;
            }
        }

        private void tbLevel28_Leave(object sender, EventArgs e) {
            pub.rw.LeaveTextBox(tbLevel28, matrix.item[8].Level2, "f", pub.set.opt.Plus2Numbers);
        }

        private void tbLevel28_TextChanged(object sender, EventArgs e) {
            pub.rw.TextBoxChanged(tbLevel28, ref matrix.item[8].Level2, ref btSave, skip);
            PopCharts(true);
        }

        private void tbLevel29_Enter(object sender, EventArgs e) {
            pub.rw.EnterTextBox(tbLevel29, pub.set.av.colors.ControlFocus.color);
        }

        /// <summary>
        /// Last row of the Level2 column. Down wraps to tbLevel20 at the top of the same column
        /// instead of leaving it, so Up and Down cycle through the ten rows.
        /// </summary>
        private void tbLevel29_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
            case Keys.Up: tbLevel28.Focus(); break;
            case Keys.Down: tbLevel20.Focus(); break;
            case Keys.Left: tbLevel19.Focus(); break;
            case Keys.Right: tbLevel39.Focus(); break;
            default: pub.rw.KeyDownTextBox(tbLevel29, e); break;
            }
        }

        /// <summary>
        /// Row 9 is the highest index used, so matrix.item must hold at least ten entries (0 to 9)
        /// for these handlers to run.
        /// </summary>
        private void tbLevel29_Leave(object sender, EventArgs e) {
            pub.rw.LeaveTextBox(tbLevel29, matrix.item[9].Level2, "f", pub.set.opt.Plus2Numbers);
        }

        private void tbLevel29_TextChanged(object sender, EventArgs e) {
            pub.rw.TextBoxChanged(tbLevel29, ref matrix.item[9].Level2, ref btSave, skip);
            PopCharts(true);
        }

        /// <summary>
        /// Start of the Level3 column. The box digit restarts at 0 and the bound field switches
        /// from Level2 to Level3, so tbLevel3N maps to matrix.item[N].Level3.
        /// </summary>
        private void tbLevel30_Enter(object sender, EventArgs e) {
            pub.rw.EnterTextBox(tbLevel30, pub.set.av.colors.ControlFocus.color);
        }

        /// <summary>
        /// Up wraps to tbLevel39, the bottom of this column. Right leaves the level columns and
        /// goes to tbRetail0 in the same row, so Level3 sits between the Level2 and Retail columns.
        /// </summary>
        private void tbLevel30_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
            case Keys.Up: tbLevel39.Focus(); break;
            case Keys.Down: tbLevel31.Focus(); break;
            case Keys.Left: tbLevel20.Focus(); break;
            case Keys.Right: tbRetail0.Focus(); break;
            default: pub.rw.KeyDownTextBox(tbLevel30, e); break;
            }
        }

        /// <summary>
        /// Same formatting call as the Level2 boxes. Only the field read, item[0].Level3, differs.
        /// </summary>
        private void tbLevel30_Leave(object sender, EventArgs e) {
            pub.rw.LeaveTextBox(tbLevel30, matrix.item[0].Level3, "f", pub.set.opt.Plus2Numbers);
        }

        private void tbLevel30_TextChanged(object sender, EventArgs e) {
            // Writes item[0].Level3 by ref and then refreshes the charts.
            pub.rw.TextBoxChanged(tbLevel30, ref matrix.item[0].Level3, ref btSave, skip);
            PopCharts(true);
        }

        private void tbLevel31_Enter(object sender, EventArgs e) {
            pub.rw.EnterTextBox(tbLevel31, pub.set.av.colors.ControlFocus.color);
        }

        /// <summary>
        /// Row 1 of the Level3 column: Left goes back to tbLevel21 and Right to tbRetail1.
        /// </summary>
        private void tbLevel31_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
            case Keys.Up: tbLevel30.Focus(); break;
            case Keys.Down: tbLevel32.Focus(); break;
            case Keys.Left: tbLevel21.Focus(); break;
            case Keys.Right: tbRetail1.Focus(); break;
            default: pub.rw.KeyDownTextBox(tbLevel31, e); break;
            }
        }

        private void tbLevel31_Leave(object sender, EventArgs e) {
            pub.rw.LeaveTextBox(tbLevel31, matrix.item[1].Level3, "f", pub.set.opt.Plus2Numbers);
        }

        private void tbLevel31_TextChanged(object sender, EventArgs e) {
            pub.rw.TextBoxChanged(tbLevel31, ref matrix.item[1].Level3, ref btSave, skip);
            PopCharts(true);
        }

        private void tbLevel32_Enter(object sender, EventArgs e) {
            pub.rw.EnterTextBox(tbLevel32, pub.set.av.colors.ControlFocus.color);
        }

        /// <summary>
        /// Row 2: the Right arrow target follows the row digit, tbRetail2 here.
        /// </summary>
        private void tbLevel32_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
            case Keys.Up: tbLevel31.Focus(); break;
            case Keys.Down: tbLevel33.Focus(); break;
            case Keys.Left: tbLevel22.Focus(); break;
            case Keys.Right: tbRetail2.Focus(); break;
            default: pub.rw.KeyDownTextBox(tbLevel32, e); break;
            }
        }

        private void tbLevel32_Leave(object sender, EventArgs e) {
            pub.rw.LeaveTextBox(tbLevel32, matrix.item[2].Level3, "f", pub.set.opt.Plus2Numbers);
        }

        private void tbLevel32_TextChanged(object sender, EventArgs e) {
            pub.rw.TextBoxChanged(tbLevel32, ref matrix.item[2].Level3, ref btSave, skip);
            PopCharts(true);
        }

        private void tbLevel33_Enter(object sender, EventArgs e) {
            pub.rw.EnterTextBox(tbLevel33, pub.set.av.colors.ControlFocus.color);
        }

        private void tbLevel33_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
            case Keys.Up: tbLevel32.Focus(); break;
            case Keys.Down: tbLevel34.Focus(); break;
            case Keys.Left: tbLevel23.Focus(); break;
            case Keys.Right: tbRetail3.Focus(); break;
            default: pub.rw.KeyDownTextBox(tbLevel33, e); break;
            }
        }

        private void tbLevel33_Leave(object sender, EventArgs e) {
            pub.rw.LeaveTextBox(tbLevel33, matrix.item[3].Level3, "f", pub.set.opt.Plus2Numbers);
        }

        private void tbLevel33_TextChanged(object sender, EventArgs e) {
            pub.rw.TextBoxChanged(tbLevel33, ref matrix.item[3].Level3, ref btSave, skip);
            PopCharts(true);
        }

        private void tbLevel34_Enter(object sender, EventArgs e) {
            pub.rw.EnterTextBox(tbLevel34, pub.set.av.colors.ControlFocus.color);
        }

        /// <summary>
        /// Row 4: Left returns to tbLevel24, the box handled at the top of this section.
        /// </summary>
        private void tbLevel34_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
            case Keys.Up: tbLevel33.Focus(); break;
            case Keys.Down: tbLevel35.Focus(); break;
            case Keys.Left: tbLevel24.Focus(); break;
            case Keys.Right: tbRetail4.Focus(); break;
            default: pub.rw.KeyDownTextBox(tbLevel34, e); break;
            }
        }

        private void tbLevel34_Leave(object sender, EventArgs e) {
            pub.rw.LeaveTextBox(tbLevel34, matrix.item[4].Level3, "f", pub.set.opt.Plus2Numbers);
        }

        private void tbLevel34_TextChanged(object sender, EventArgs e) {
            pub.rw.TextBoxChanged(tbLevel34, ref matrix.item[4].Level3, ref btSave, skip);
            PopCharts(true);
        }

        private void tbLevel35_Enter(object sender, EventArgs e) {
            pub.rw.EnterTextBox(tbLevel35, pub.set.av.colors.ControlFocus.color);
        }

        private void tbLevel35_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
            case Keys.Up: tbLevel34.Focus(); break;
            case Keys.Down: tbLevel36.Focus(); break;
            case Keys.Left: tbLevel25.Focus(); break;
            case Keys.Right: tbRetail5.Focus(); break;
            default: pub.rw.KeyDownTextBox(tbLevel35, e); break;
            }
        }

        private void tbLevel35_Leave(object sender, EventArgs e) {
            pub.rw.LeaveTextBox(tbLevel35, matrix.item[5].Level3, "f", pub.set.opt.Plus2Numbers);
        }

        private void tbLevel35_TextChanged(object sender, EventArgs e) {
            pub.rw.TextBoxChanged(tbLevel35, ref matrix.item[5].Level3, ref btSave, skip);
            PopCharts(true);
        }

        private void tbLevel36_Enter(object sender, EventArgs e) {
            pub.rw.EnterTextBox(tbLevel36, pub.set.av.colors.ControlFocus.color);
        }

        /// <summary>
        /// Row 6: Up and Down reach tbLevel35 and tbLevel37.
        /// </summary>
        private void tbLevel36_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
            case Keys.Up: tbLevel35.Focus(); break;
            case Keys.Down: tbLevel37.Focus(); break;
            case Keys.Left: tbLevel26.Focus(); break;
            case Keys.Right: tbRetail6.Focus(); break;
            default: pub.rw.KeyDownTextBox(tbLevel36, e); break;
            }
        }

        private void tbLevel36_Leave(object sender, EventArgs e) {
            pub.rw.LeaveTextBox(tbLevel36, matrix.item[6].Level3, "f", pub.set.opt.Plus2Numbers);
        }

        private void tbLevel36_TextChanged(object sender, EventArgs e) {
            pub.rw.TextBoxChanged(tbLevel36, ref matrix.item[6].Level3, ref btSave, skip);
            PopCharts(true);
        }

        private void tbLevel37_Enter(object sender, EventArgs e) {
            pub.rw.EnterTextBox(tbLevel37, pub.set.av.colors.ControlFocus.color);
        }

        /// <summary>
        /// Row 7: Right goes to tbRetail7.
        /// </summary>
        private void tbLevel37_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
            case Keys.Up: tbLevel36.Focus(); break;
            case Keys.Down: tbLevel38.Focus(); break;
            case Keys.Left: tbLevel27.Focus(); break;
            case Keys.Right: tbRetail7.Focus(); break;
            default: pub.rw.KeyDownTextBox(tbLevel37, e); break;
            }
        }

        private void tbLevel37_Leave(object sender, EventArgs e) {
            pub.rw.LeaveTextBox(tbLevel37, matrix.item[7].Level3, "f", pub.set.opt.Plus2Numbers);
        }

        private void tbLevel37_TextChanged(object sender, EventArgs e) {
            pub.rw.TextBoxChanged(tbLevel37, ref matrix.item[7].Level3, ref btSave, skip);
            PopCharts(true);
        }

        private void tbLevel38_Enter(object sender, EventArgs e) {
            pub.rw.EnterTextBox(tbLevel38, pub.set.av.colors.ControlFocus.color);
        }

        /// <summary>
        /// Row 8: Down leads to tbLevel39, the last box of this column.
        /// </summary>
        private void tbLevel38_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
            case Keys.Up: tbLevel37.Focus(); break;
            case Keys.Down: tbLevel39.Focus(); break;
            case Keys.Left: tbLevel28.Focus(); break;
            case Keys.Right: tbRetail8.Focus(); break;
            default: pub.rw.KeyDownTextBox(tbLevel38, e); break;
            }
        }

        private void tbLevel38_Leave(object sender, EventArgs e) {
            pub.rw.LeaveTextBox(tbLevel38, matrix.item[8].Level3, "f", pub.set.opt.Plus2Numbers);
        }

        private void tbLevel38_TextChanged(object sender, EventArgs e) {
            pub.rw.TextBoxChanged(tbLevel38, ref matrix.item[8].Level3, ref btSave, skip);
            PopCharts(true);
        }

        private void tbLevel39_Enter(object sender, EventArgs e) {
            pub.rw.EnterTextBox(tbLevel39, pub.set.av.colors.ControlFocus.color);
        }

        /// <summary>
        /// Bottom of the Level3 column. Down wraps to tbLevel30, which mirrors tbLevel30's Up going
        /// to tbLevel39.
        /// </summary>
        private void tbLevel39_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
            case Keys.Up: tbLevel38.Focus(); break;
            case Keys.Down: tbLevel30.Focus(); break;
            case Keys.Left: tbLevel29.Focus(); break;
            case Keys.Right: tbRetail9.Focus(); break;
            default: pub.rw.KeyDownTextBox(tbLevel39, e); break;
            }
        }

        /// <summary>
        /// Last Level3 field, item[9].Level3.
        /// </summary>
        private void tbLevel39_Leave(object sender, EventArgs e) {
            pub.rw.LeaveTextBox(tbLevel39, matrix.item[9].Level3, "f", pub.set.opt.Plus2Numbers);
        }

        /// <summary>
        /// Stores item[9].Level3 by ref and then refreshes the charts.
        /// </summary>
        private void tbLevel39_TextChanged(object sender, EventArgs e) {
            pub.rw.TextBoxChanged(tbLevel39, ref matrix.item[9].Level3, ref btSave, skip);
            PopCharts(true);
        }

        /// <summary>
        /// Start of the List column, bound to matrix.item[N].List. It sits right of the Retail
        /// column in the arrow-key layout.
        /// </summary>
        private void tbList0_Enter(object sender, EventArgs e) {
            pub.rw.EnterTextBox(tbList0, pub.set.av.colors.ControlFocus.color);
        }

        /// <summary>
        /// Up wraps to tbList9 at the bottom of the column. Left returns to tbRetail0. Right goes
        /// to tbMax0, while rows 1 to 9 go Right to tbMinN, so row 0 steps into a Max box and the
        /// other rows into a Min box.
        /// </summary>
        private void tbList0_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
            case Keys.Up: tbList9.Focus(); break;
            case Keys.Down: tbList1.Focus(); break;
            case Keys.Left: tbRetail0.Focus(); break;
            case Keys.Right: tbMax0.Focus(); break;
            default: pub.rw.KeyDownTextBox(tbList0, e); break;
            }
        }

        /// <summary>
        /// The List values use the numbers option, as the level boxes do. Only tbMax0 below uses
        /// the currency option.
        /// </summary>
        private void tbList0_Leave(object sender, EventArgs e) {
            pub.rw.LeaveTextBox(tbList0, matrix.item[0].List, "f", pub.set.opt.Plus2Numbers);
        }

        /// <summary>
        /// Stores item[0].List by ref and then refreshes the charts.
        /// </summary>
        private void tbList0_TextChanged(object sender, EventArgs e) {
            pub.rw.TextBoxChanged(tbList0, ref matrix.item[0].List, ref btSave, skip);
            PopCharts(true);
        }

        private void tbList1_Enter(object sender, EventArgs e) {
            pub.rw.EnterTextBox(tbList1, pub.set.av.colors.ControlFocus.color);
        }

        /// <summary>
        /// Row 1 of the List column: Right goes to tbMin1, the box that tbMax0_TextChanged fills
        /// from code.
        /// </summary>
        private void tbList1_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
            case Keys.Up: tbList0.Focus(); break;
            case Keys.Down: tbList2.Focus(); break;
            case Keys.Left: tbRetail1.Focus(); break;
            case Keys.Right: tbMin1.Focus(); break;
            default: pub.rw.KeyDownTextBox(tbList1, e); break;
            }
        }

        private void tbList1_Leave(object sender, EventArgs e) {
            pub.rw.LeaveTextBox(tbList1, matrix.item[1].List, "f", pub.set.opt.Plus2Numbers);
        }

        private void tbList1_TextChanged(object sender, EventArgs e) {
            pub.rw.TextBoxChanged(tbList1, ref matrix.item[1].List, ref btSave, skip);
            PopCharts(true);
        }

        private void tbList2_Enter(object sender, EventArgs e) {
            pub.rw.EnterTextBox(tbList2, pub.set.av.colors.ControlFocus.color);
        }

        /// <summary>
        /// Row 2: Left goes to tbRetail2 and Right to tbMin2.
        /// </summary>
        private void tbList2_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
            case Keys.Up: tbList1.Focus(); break;
            case Keys.Down: tbList3.Focus(); break;
            case Keys.Left: tbRetail2.Focus(); break;
            case Keys.Right: tbMin2.Focus(); break;
            default: pub.rw.KeyDownTextBox(tbList2, e); break;
            }
        }

        private void tbList2_Leave(object sender, EventArgs e) {
            pub.rw.LeaveTextBox(tbList2, matrix.item[2].List, "f", pub.set.opt.Plus2Numbers);
        }

        private void tbList2_TextChanged(object sender, EventArgs e) {
            pub.rw.TextBoxChanged(tbList2, ref matrix.item[2].List, ref btSave, skip);
            PopCharts(true);
        }

        private void tbList3_Enter(object sender, EventArgs e) {
            pub.rw.EnterTextBox(tbList3, pub.set.av.colors.ControlFocus.color);
        }

        private void tbList3_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
            case Keys.Up: tbList2.Focus(); break;
            case Keys.Down: tbList4.Focus(); break;
            case Keys.Left: tbRetail3.Focus(); break;
            case Keys.Right: tbMin3.Focus(); break;
            default: pub.rw.KeyDownTextBox(tbList3, e); break;
            }
        }

        private void tbList3_Leave(object sender, EventArgs e) {
            pub.rw.LeaveTextBox(tbList3, matrix.item[3].List, "f", pub.set.opt.Plus2Numbers);
        }

        private void tbList3_TextChanged(object sender, EventArgs e) {
            pub.rw.TextBoxChanged(tbList3, ref matrix.item[3].List, ref btSave, skip);
            PopCharts(true);
        }

        private void tbList4_Enter(object sender, EventArgs e) {
            pub.rw.EnterTextBox(tbList4, pub.set.av.colors.ControlFocus.color);
        }

        /// <summary>
        /// Row 4 follows the same layout: Retail on the left, Min on the right.
        /// </summary>
        private void tbList4_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
            case Keys.Up: tbList3.Focus(); break;
            case Keys.Down: tbList5.Focus(); break;
            case Keys.Left: tbRetail4.Focus(); break;
            case Keys.Right: tbMin4.Focus(); break;
            default: pub.rw.KeyDownTextBox(tbList4, e); break;
            }
        }

        private void tbList4_Leave(object sender, EventArgs e) {
            pub.rw.LeaveTextBox(tbList4, matrix.item[4].List, "f", pub.set.opt.Plus2Numbers);
        }

        private void tbList4_TextChanged(object sender, EventArgs e) {
            pub.rw.TextBoxChanged(tbList4, ref matrix.item[4].List, ref btSave, skip);
            PopCharts(true);
        }

        private void tbList5_Enter(object sender, EventArgs e) {
            pub.rw.EnterTextBox(tbList5, pub.set.av.colors.ControlFocus.color);
        }

        private void tbList5_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
            case Keys.Up: tbList4.Focus(); break;
            case Keys.Down: tbList6.Focus(); break;
            case Keys.Left: tbRetail5.Focus(); break;
            case Keys.Right: tbMin5.Focus(); break;
            default: pub.rw.KeyDownTextBox(tbList5, e); break;
            }
        }

        private void tbList5_Leave(object sender, EventArgs e) {
            pub.rw.LeaveTextBox(tbList5, matrix.item[5].List, "f", pub.set.opt.Plus2Numbers);
        }

        private void tbList5_TextChanged(object sender, EventArgs e) {
            pub.rw.TextBoxChanged(tbList5, ref matrix.item[5].List, ref btSave, skip);
            PopCharts(true);
        }

        private void tbList6_Enter(object sender, EventArgs e) {
            pub.rw.EnterTextBox(tbList6, pub.set.av.colors.ControlFocus.color);
        }

        /// <summary>
        /// Row 6: Up and Down stay in the List column.
        /// </summary>
        private void tbList6_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
            case Keys.Up: tbList5.Focus(); break;
            case Keys.Down: tbList7.Focus(); break;
            case Keys.Left: tbRetail6.Focus(); break;
            case Keys.Right: tbMin6.Focus(); break;
            default: pub.rw.KeyDownTextBox(tbList6, e); break;
            }
        }

        private void tbList6_Leave(object sender, EventArgs e) {
            pub.rw.LeaveTextBox(tbList6, matrix.item[6].List, "f", pub.set.opt.Plus2Numbers);
        }

        private void tbList6_TextChanged(object sender, EventArgs e) {
            pub.rw.TextBoxChanged(tbList6, ref matrix.item[6].List, ref btSave, skip);
            PopCharts(true);
        }

        private void tbList7_Enter(object sender, EventArgs e) {
            pub.rw.EnterTextBox(tbList7, pub.set.av.colors.ControlFocus.color);
        }

        private void tbList7_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
            case Keys.Up: tbList6.Focus(); break;
            case Keys.Down: tbList8.Focus(); break;
            case Keys.Left: tbRetail7.Focus(); break;
            case Keys.Right: tbMin7.Focus(); break;
            default: pub.rw.KeyDownTextBox(tbList7, e); break;
            }
        }

        private void tbList7_Leave(object sender, EventArgs e) {
            pub.rw.LeaveTextBox(tbList7, matrix.item[7].List, "f", pub.set.opt.Plus2Numbers);
        }

        private void tbList7_TextChanged(object sender, EventArgs e) {
            pub.rw.TextBoxChanged(tbList7, ref matrix.item[7].List, ref btSave, skip);
            PopCharts(true);
        }

        private void tbList8_Enter(object sender, EventArgs e) {
            pub.rw.EnterTextBox(tbList8, pub.set.av.colors.ControlFocus.color);
        }

        /// <summary>
        /// Row 8: Down leads to tbList9, the last List box.
        /// </summary>
        private void tbList8_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
            case Keys.Up: tbList7.Focus(); break;
            case Keys.Down: tbList9.Focus(); break;
            case Keys.Left: tbRetail8.Focus(); break;
            case Keys.Right: tbMin8.Focus(); break;
            default: pub.rw.KeyDownTextBox(tbList8, e); break;
            }
        }

        private void tbList8_Leave(object sender, EventArgs e) {
            pub.rw.LeaveTextBox(tbList8, matrix.item[8].List, "f", pub.set.opt.Plus2Numbers);
        }

        private void tbList8_TextChanged(object sender, EventArgs e) {
            pub.rw.TextBoxChanged(tbList8, ref matrix.item[8].List, ref btSave, skip);
            PopCharts(true);
        }

        private void tbList9_Enter(object sender, EventArgs e) {
            pub.rw.EnterTextBox(tbList9, pub.set.av.colors.ControlFocus.color);
        }

        /// <summary>
        /// Bottom of the List column. Down wraps to tbList0, closing the cycle with tbList0's Up.
        /// </summary>
        private void tbList9_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
            case Keys.Up: tbList8.Focus(); break;
            case Keys.Down: tbList0.Focus(); break;
            case Keys.Left: tbRetail9.Focus(); break;
            case Keys.Right: tbMin9.Focus(); break;
            default: pub.rw.KeyDownTextBox(tbList9, e); break;
            }
        }

        /// <summary>
        /// Last List field, item[9].List.
        /// </summary>
        private void tbList9_Leave(object sender, EventArgs e) {
            pub.rw.LeaveTextBox(tbList9, matrix.item[9].List, "f", pub.set.opt.Plus2Numbers);
        }

        /// <summary>
        /// Stores item[9].List by ref and then refreshes the charts.
        /// </summary>
        private void tbList9_TextChanged(object sender, EventArgs e) {
            pub.rw.TextBoxChanged(tbList9, ref matrix.item[9].List, ref btSave, skip);
            PopCharts(true);
        }

        /// <summary>
        /// The only Max box handled here, bound to matrix.item[0].max. Its edits also drive tbMin1.
        /// </summary>
        private void tbMax0_Enter(object sender, EventArgs e) {
            pub.rw.EnterTextBox(tbMax0, pub.set.av.colors.ControlFocus.color);
        }

        /// <summary>
        /// Up goes to tbMax8 and Down to tbMax1, Left returns to tbList0, and Right goes to
        /// tbLevel10, a Level1 box with row digit 1, instead of staying in row 0.
        /// </summary>
        private void tbMax0_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
            case Keys.Up: tbMax8.Focus(); break;
            case Keys.Down: tbMax1.Focus(); break;
            case Keys.Left: tbList0.Focus(); break;
            case Keys.Right: tbLevel10.Focus(); break;
            default: pub.rw.KeyDownTextBox(tbMax0, e); break;
            }
        }

        private void tbMax0_Leave(object sender, EventArgs e) {
            // Unlike the other boxes here, the max field is formatted with the currency option
            // instead of the numbers option.
            pub.rw.LeaveTextBox(tbMax0, matrix.item[0].max, "f", pub.set.opt.Plus2Currency);
        }

        /// <summary>
        /// Stores the new maximum of row 0, then sets tbMin1 to follow it, then redraws the charts.
        /// </summary>
        private void tbMax0_TextChanged(object sender, EventArgs e) {
            // Runs first, so the matrix.item[0].max read below holds whatever this ref call stored
            // from the current text.
            pub.rw.TextBoxChanged(tbMax0, ref matrix.item[0].max, ref btSave, skip);
            // The follow-up runs only for numeric text, so a blank or partly typed value leaves
            // tbMin1 alone. It is also skipped while skip is already set, so a change made from
            // code does not set off another one.
            if (pub.sr.IsNumeric(tbMax0.Text) && !skip) {
                // Raising skip before assigning tbMin1.Text matters because that assignment raises
                // tbMin1's TextChanged synchronously. Any handler running from it, and the guard
                // above, sees skip as true.
                skip = true;
                // A maximum of 0 sets tbMin1 to 0 formatted with "f", giving "0.00" under the
                // usual two-decimal number format, rather than 0.01.
                if (matrix.item[0].max == 0) {
                    tbMin1.Text = 0.ToString("f");
                } else {
                    // Otherwise the next minimum is one cent above this maximum, as a decimal. For
                    // example, a max of 10.00 gives 10.01 and tbMin1 shows "10.01", so the two
                    // ranges do not share a value.
                    tbMin1.Text = (matrix.item[0].max + .01M).ToString("f");
                }
                // Clears the flag so the next edit typed by the user is processed normally again.
                skip = false;
            }
            // Runs whether or not the guarded block ran, so the charts are refreshed after both
            // tbMax0 and tbMin1 have changed.
            PopCharts(true);
        }

        /// <summary>
        /// Row 1 of the Max column starts here, with the same focus coloring as the other boxes.
        /// </summary>
        private void tbMax1_Enter(object sender, EventArgs e) {
            pub.rw.EnterTextBox(tbMax1, pub.set.av.colors.ControlFocus.color);
        }
    }
}
