/*
 * Shows the given in-stock parts in a list and returns the one the user picks. The constructor
 * stores the array, Load fills the list with OK disabled, and selecting a row turns OK on. OK or a
 * double-click copies the selected part to pub.part and closes the dialog with OK.
 */
using System;
using System.Windows.Forms;

namespace rw5 {
	/// <summary>
	/// An e-order line matches parts that are in stock: the user may take one of them from
	/// inventory instead of ordering. OK leaves the chosen part in pub.part.
	/// </summary>
	public partial class fEOrderInv : Form {
		private const string HELP_FILE = "eorder_inventory.aspx";
		private rw.dll.cPart.Part[] arrPart;

		public fEOrderInv(rw.dll.cPart.Part[] ArrPart) {
			InitializeComponent();
			arrPart = ArrPart;
		}

		/// <summary>
		/// F1 opens the same help page as the help link, and returning true marks the key as
		/// handled.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fEOrderInv_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			lblInfo.Text = rw.dll.Properties.Resources.eOrderInvHP;
			PopList();
			// No row is selected after the list is filled, so OK waits for SelectedIndexChanged to
			// enable it.
			btOK.Enabled = false;
		}

		private void fEOrderInv_FormClosing(object sender, FormClosingEventArgs e) {
			arrPart = null;
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		/// <summary>
		/// One row per part, with the first location's stock and price; the item index is the
		/// part's index in arrPart.
		/// </summary>
		private void PopList() {
			// Clear removes the columns as well as the items, so the columns are added again on
			// each call.
			lvPart.Clear();
			lvPart.Columns.Add(rw.dll.Properties.Resources.sPartNo, 130, HorizontalAlignment.Left);
			lvPart.Columns.Add(rw.dll.Properties.Resources.sDesc, 220, HorizontalAlignment.Left);
			lvPart.Columns.Add(rw.dll.Properties.Resources.sLoc, 80, HorizontalAlignment.Left);
			lvPart.Columns.Add(rw.dll.Properties.Resources.sQOH, 60, HorizontalAlignment.Right);
			lvPart.Columns.Add(rw.dll.Properties.Resources.sRetail, 80, HorizontalAlignment.Right);
			if (arrPart == null) return;
			for (int i = 0; i <= arrPart.Length - 1; i++) {
				string loc = null, qoh = null, retail = null;
				// A part with no stat rows still gets a row, with location, QOH and retail left
				// blank. A retail of 12.5 shows as "12.50".
				if (arrPart[i].stat != null && arrPart[i].stat.Length != 0) {
					loc = arrPart[i].stat[0].Location;
					qoh = arrPart[i].stat[0].QOH.ToString();
					retail = arrPart[i].stat[0].Retail.ToString("f");
				}
				lvPart.Items.Add(new ListViewItem(new string[] { arrPart[i].PartNo, arrPart[i].Desc, loc, qoh, retail }));
			}
		}

		private void lvPart_SelectedIndexChanged(object sender, EventArgs e) {
			btOK.Enabled = lvPart.SelectedIndices.Count != 0;
		}

		private void lvPart_DoubleClick(object sender, EventArgs e) {
			// The guard is needed because btOK_Click reads SelectedIndices[0].
			if (lvPart.SelectedIndices.Count != 0) btOK_Click(sender, e);
		}

		private void btOK_Click(object sender, EventArgs e) {
			// The selected index maps straight into arrPart because PopList adds the rows in array
			// order.
			pub.part = arrPart[lvPart.SelectedIndices[0]];
			DialogResult = DialogResult.OK;
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
