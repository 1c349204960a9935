/*
 * Fills a list view with the store's inspections for the period picked in the combo box and opens
 * the chosen one in the browser. Load turns the constructor's Type into the combo's selection,
 * which raises SelectedIndexChanged and so runs the first PopList; every later pick reloads the
 * same way. The rows and arrInspect are built together in one loop, so a row's index is all View
 * needs to find its inspection.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace rw5 {
	/// <summary>
	/// The store's vehicle inspections (almevan), listed by period: the last 25 (Type 0), this
	/// week, this month, this year or all. View opens the chosen inspection in the web
	/// inspection program, signed in with the store's inspection login.
	/// </summary>
	public partial class fVehInspect : Form {
		private const string HELP_FILE = "co_veh_inspect.aspx";
		/// <summary>
		/// The list type index, first from the constructor and then from the combo; it goes
		/// straight to GetInspectionArray, so it must match the combo items' order.
		/// </summary>
		private int type = 0;
		/// <summary>
		/// Replaced on every reload; it stays null when the fetch returns nothing, and then the
		/// list is empty.
		/// </summary>
		private almevan.dll.cInspect.Inspection[] arrInspect = null;

		public fVehInspect(int Type) {
			InitializeComponent();
			type = Type;
		}

		/// <summary>
		/// F1 anywhere on the form shows the same help page as the Help link; returning true stops
		/// the key here.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fVehInspect_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			// In the order of cInspect's list types.
			cbType.Items.AddRange(new object[] { "Last 25", "This Week", "This Month", "This Year", rw.dll.Properties.Resources.sAll });
			// Raises cbType_SelectedIndexChanged, which loads the list, so Type must be 0 to 4;
			// Type 2, for example, opens on this month.
			cbType.SelectedIndex = type;
		}

		private void fVehInspect_FormClosing(object sender, FormClosingEventArgs e) {
			// Drops the fetched inspections before the forced collection below.
			arrInspect = null;
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		private void cbType_SelectedIndexChanged(object sender, EventArgs e) {
			type = cbType.SelectedIndex;
			PopList();
		}

		/// <summary>
		/// The item index of each row is the inspection's index in arrInspect.
		/// </summary>
		private void PopList() {
			string err = null;
			// Fetched again on each call for this store and the current type, so every period pick
			// reads fresh data.
			arrInspect = pub.cInspect.GetInspectionArray(pub.CID, pub.co.CompanyID, type, null, pub.rwCnn.cnn, ref err);
			// Clear removes the columns as well as the rows, which is why the columns are added
			// again on every call.
			lvInspect.Clear();
			lvInspect.Columns.Add(rw.dll.Properties.Resources.inspectTemplate, 160, HorizontalAlignment.Left);
			lvInspect.Columns.Add(rw.dll.Properties.Resources.sVehicle, 220, HorizontalAlignment.Left);
			lvInspect.Columns.Add(rw.dll.Properties.Resources.sTech, 80, HorizontalAlignment.Left);
			lvInspect.Columns.Add(rw.dll.Properties.Resources.inspectStarted, 90, HorizontalAlignment.Right);
			lvInspect.Columns.Add(rw.dll.Properties.Resources.inspectStatus, 100, HorizontalAlignment.Left);
			if (arrInspect != null) {
				foreach (almevan.dll.cInspect.Inspection i in arrInspect) {
					// Year, Make and Model are joined with spaces and trimmed below, so an empty
					// Year and Model with Make "Ford" gives " Ford " and shows as "Ford".
					string veh = i.veh.Year + " " + i.veh.Make + " " + i.veh.Model;
					string status = i.Complete ? rw.dll.Properties.Resources.inspectCompleted : rw.dll.Properties.Resources.inspectStarted;
					lvInspect.Items.Add(new ListViewItem(new string[] { i.Template, veh.Trim(), i.Tech, pub.sr.FormatDate(i.StartDate), status }));
				}
			}
			// Counts list rows, so the total is 0 when arrInspect is null.
			lblTotal.Text = String.Format(rw.dll.Properties.Resources.inspectTotalCS, lvInspect.Items.Count);
			// A reload leaves no row selected, so View stays off until a row is picked.
			btView.Enabled = false;
		}

		private void lvInspect_SelectedIndexChanged(object sender, EventArgs e) {
			btView.Enabled = lvInspect.SelectedIndices.Count != 0;
		}

		private void lvInspect_DoubleClick(object sender, EventArgs e) {
			// A double click on empty space with nothing selected does nothing.
			if (lvInspect.SelectedIndices.Count != 0) btView_Click(sender, e);
		}

		private void btView_Click(object sender, EventArgs e) {
			almevan.dll.cInspect.Inspection i = arrInspect[lvInspect.SelectedIndices[0]];
			// The URL carries the inspection login, the store ids, the inspection's RO list and
			// estimate ids, and the inspection itself.
			string url = pub.cAlmeVan.GetConnectionString(pub.set.misc.InspectUser, pub.set.misc.InspectPass, true, pub.CID, pub.co.CompanyID, i.ROListID, i.EstID, i, 1);
			try {
				// A failure to open the URL is logged through TrapError, and the form stays open.
				Process.Start(url);
			} catch (Exception ex) {
				pub.sr.TrapError(ex, pub.CID, pub.co.CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
			}
		}

		private void btClose_Click(object sender, EventArgs e) {
			Close();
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
