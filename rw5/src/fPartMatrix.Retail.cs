using System;
using System.Windows.Forms;

namespace rw5 {
    public partial class fPartMatrix : System.Windows.Forms.Form {
        private void tbRetail5_Enter(object sender, EventArgs e) {
            pub.rw.EnterTextBox(tbRetail5, pub.set.av.colors.ControlFocus.color);
        }

        /// <summary>
        /// Arrow keys move focus to the neighbouring cell: Up and Down stay in the retail column,
        /// Left goes to the tbLevel3 cell and Right to the tbList cell of the same row. The other
        /// retail handlers below follow the same pattern for their rows.
        /// </summary>
        private void tbRetail5_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
            case Keys.Up:
                tbRetail4.Focus();
            break;

            case Keys.Down:
                tbRetail6.Focus();
            break;

            case Keys.Left:
                tbLevel35.Focus();
            break;

            case Keys.Right:
                tbList5.Focus();
            break;

            default:
                // Only non-arrow keys reach KeyDownTextBox; the arrows handled above are never
                // passed on to it.
                pub.rw.KeyDownTextBox(tbRetail5, e);
            break;
            }
        }

        private void tbRetail5_Leave(object sender, EventArgs e) {
            // The cell is reformatted from the stored matrix value, not from the typed text.
            pub.rw.LeaveTextBox(tbRetail5, matrix.item[5].Retail, "f", pub.set.opt.Plus2Currency);
        }

        private void tbRetail5_TextChanged(object sender, EventArgs e) {
            // The row number in tbRetailN must match the index into matrix.item, or an edit lands
            // in another row's Retail.
            pub.rw.TextBoxChanged(tbRetail5, ref matrix.item[5].Retail, ref btSave, skip);
            // Runs after TextBoxChanged on every text change, so the charts see any value it wrote
            // through the ref.
            PopCharts(true);
        }

        private void tbRetail6_Enter(object sender, EventArgs e) {
            pub.rw.EnterTextBox(tbRetail6, pub.set.av.colors.ControlFocus.color);
        }

        private void tbRetail6_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
            case Keys.Up:
                tbRetail5.Focus();
            break;

            case Keys.Down:
                tbRetail7.Focus();
            break;

            case Keys.Left:
                tbLevel36.Focus();
            break;

            case Keys.Right:
                tbList6.Focus();
            break;

            default:
                pub.rw.KeyDownTextBox(tbRetail6, e);
            break;
            }
        }

        private void tbRetail6_Leave(object sender, EventArgs e) {
            pub.rw.LeaveTextBox(tbRetail6, matrix.item[6].Retail, "f", pub.set.opt.Plus2Currency);
        }

        private void tbRetail6_TextChanged(object sender, EventArgs e) {
            pub.rw.TextBoxChanged(tbRetail6, ref matrix.item[6].Retail, ref btSave, skip);
            PopCharts(true);
        }

        private void tbRetail7_Enter(object sender, EventArgs e) {
            pub.rw.EnterTextBox(tbRetail7, pub.set.av.colors.ControlFocus.color);
        }

        private void tbRetail7_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
            case Keys.Up:
                tbRetail6.Focus();
            break;

            case Keys.Down:
                tbRetail8.Focus();
            break;

            case Keys.Left:
                tbLevel37.Focus();
            break;

            case Keys.Right:
                tbList7.Focus();
            break;

            default:
                pub.rw.KeyDownTextBox(tbRetail7, e);
            break;
            }
        }

        private void tbRetail7_Leave(object sender, EventArgs e) {
            pub.rw.LeaveTextBox(tbRetail7, matrix.item[7].Retail, "f", pub.set.opt.Plus2Currency);
        }

        private void tbRetail7_TextChanged(object sender, EventArgs e) {
            pub.rw.TextBoxChanged(tbRetail7, ref matrix.item[7].Retail, ref btSave, skip);
            PopCharts(true);
        }

        private void tbRetail8_Enter(object sender, EventArgs e) {
            pub.rw.EnterTextBox(tbRetail8, pub.set.av.colors.ControlFocus.color);
        }

        private void tbRetail8_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
            case Keys.Up:
                tbRetail7.Focus();
            break;

            case Keys.Down:
                tbRetail9.Focus();
            break;

            case Keys.Left:
                tbLevel38.Focus();
            break;

            case Keys.Right:
                tbList8.Focus();
            break;

            default:
                pub.rw.KeyDownTextBox(tbRetail8, e);
            break;
            }
        }

        private void tbRetail8_Leave(object sender, EventArgs e) {
            pub.rw.LeaveTextBox(tbRetail8, matrix.item[8].Retail, "f", pub.set.opt.Plus2Currency);
        }

        private void tbRetail8_TextChanged(object sender, EventArgs e) {
            pub.rw.TextBoxChanged(tbRetail8, ref matrix.item[8].Retail, ref btSave, skip);
            PopCharts(true);
        }

        private void tbRetail9_Enter(object sender, EventArgs e) {
            pub.rw.EnterTextBox(tbRetail9, pub.set.av.colors.ControlFocus.color);
        }

        private void tbRetail9_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
            case Keys.Up:
                tbRetail8.Focus();
            break;

            case Keys.Down:
                // Down from the last row here moves to tbRetail0 rather than to a further row, so
                // this column's vertical chain does not end at row 9.
                tbRetail0.Focus();
            break;

            case Keys.Left:
                tbLevel39.Focus();
            break;

            case Keys.Right:
                tbList9.Focus();
            break;

            default:
                pub.rw.KeyDownTextBox(tbRetail9, e);
            break;
            }
        }

        private void tbRetail9_Leave(object sender, EventArgs e) {
            pub.rw.LeaveTextBox(tbRetail9, matrix.item[9].Retail, "f", pub.set.opt.Plus2Currency);
        }

        private void tbRetail9_TextChanged(object sender, EventArgs e) {
            pub.rw.TextBoxChanged(tbRetail9, ref matrix.item[9].Retail, ref btSave, skip);
            PopCharts(true);
        }

        protected override void Dispose(bool disposing) {
            // components is disposed only on an explicit Dispose call, not from a finalizer.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // Always called, whether or not components was null.
            base.Dispose(disposing);
        }
    }
}
