/*
 * Lists marketing sources in a sortable, searchable grid, then either hands the chosen one back to
 * a caller or opens it for editing. PopGrid is the single loader: the load event, the filter
 * checkboxes and reactivation after an edit all go through it. Each time it runs it reapplies the
 * saved sort and the column layout. The skip flag is raised while the grid is rebuilt or searched,
 * so selection and filter events raised by that work don't re-enter PopGrid or SetButtons. In
 * picker mode the choice goes back through pub.market; otherwise the form works with the shared
 * pub.fMarketSel and pub.fMarketEdit.
 */
using System;
using System.Data;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// The marketing sources (how customers came: ads, mailings, referrals), with their costs and
	/// discounts. Opened from the menu it opens them (fMarketEdit); opened for a repair order it
	/// picks the order's source (dialog, OK hands pub.market back).
	/// </summary>
	public partial class fMarketSel : Form {
		private const string HELP_FILE = "market_sel.aspx";
		private const string PRINT_DOC = "Marketing.pdf";
		/// <summary>
		/// Set only by the order constructor; it turns Open into OK, hides the new, print and
		/// filter controls, hides the cost column and skips saving the sort on close.
		/// </summary>
		private bool picker = false;
		private cRO.ROList roList;
		// Held in a one-element array: Mono's interpreter misplaces an instance field past 64 KB of the form.
		private cRO.RODetail[] roDetBox = new cRO.RODetail[1];
		private ref cRO.RODetail roDet => ref roDetBox[0];
		private DataSet ds = null;
		private DataView dv = null;
		private bool skip = false;
		/// <summary>
		/// Raised when this form hides itself to open the editor, so the next Activated event
		/// reloads the grid once.
		/// </summary>
		private bool fActivate = false;
		/// <summary>
		/// These three flags are touched only by the shared search helpers, passed by reference so
		/// their state carries from one keystroke to the next.
		/// </summary>
		private bool Del = false;
		private bool SkipChange = false;
		private int iLen = 0;

		public fMarketSel() {
			InitializeComponent();
		}

		/// <summary>
		/// Picks the marketing source of RoList's order.
		/// </summary>
		public fMarketSel(cRO.ROList RoList, cRO.RODetail RoDet) {
			InitializeComponent();
			picker = true;
			roList = RoList;
			roDet = RoDet;
		}

		/// <summary>
		/// Returning true consumes F1, so help opens whichever control has focus.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fMarketSel_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
			dgv.RowTemplate.Height = pub.RowHeight;
			chkAllLoc.Visible = pub.set.modules.ML && !picker;
			if (picker) {
				btOpen.Text = "&OK";
				btNew.Visible = false;
				btPrint.Visible = false;
				chkInactive.Visible = false;
				chkExpired.Visible = false;
			}
			if (pub.set.modules.Demo) btNew.Enabled = false;
			PopGrid();
			SetToolTips();
		}

		private void fMarketSel_Activated(object sender, EventArgs e) {
			if (fActivate) {
				fActivate = false;
				PopGrid();
			}
			tbSearch.Focus();
		}

		/// <summary>
		/// Asks an open editor to close first; if pub.fMarketEdit is still set afterwards, this
		/// close is cancelled and nothing is saved.
		/// </summary>
		private void fMarketSel_FormClosing(object sender, FormClosingEventArgs e) {
			if (!picker) {
				if (pub.fMarketEdit != null && !pub.fMarketEdit.IsDisposed) {
					pub.fMarketEdit.Close();
					if (pub.fMarketEdit != null) { e.Cancel = true; return; }
				}
				if (pub.fMarketSel == this) pub.fMarketSel = null;
				if (dv != null) {
					// The user's sort is saved so the next menu-opened list starts in the same
					// order.
					Properties.Settings.Default.marketDV = dv.Sort;
					Properties.Settings.Default.Save();
				}
			}
			ds = null;
			dv = null;
		}

		public void PopGrid() {
			string sql = null;
			// Lowered again only after the rebind, so SelectionChanged and CheckedChanged raised
			// meanwhile don't call back into PopGrid or SetButtons.
			skip = true;
			pub.cMarket.PopMarketingDGV(pub.CID, pub.co.CompanyID, ref ds, ref dv, chkAllLoc.Checked, chkInactive.Checked, chkExpired.Checked, pub.set.modules.ML, ref sql, pub.rwCnn.cnn);
			string sort = Properties.Settings.Default.marketDV;
			// An empty saved sort falls back to title; MarketingID as the last key keeps rows with
			// the same title in a fixed order.
			dv.Sort = string.IsNullOrEmpty(sort) ? "[Title],[MarketingID]" : sort;
			dgv.DataSource = dv;
			pub.sdr_forms.GetDataGridViewStyle(dgv);
			dgv.Columns["MarketingID"].Visible = false;
			dgv.Columns["Stores"].Visible = false;
			pub.sdr_forms.SetDGVColumn(dgv, "Title", Resources.sTitle, true, true, true, 300, 0, null);
			pub.sdr_forms.SetDGVColumn(dgv, "StartDate", Resources.marketStartDate, true, true, true, 90, 2, "d");
			pub.sdr_forms.SetDGVColumn(dgv, "EndDate", Resources.marketEndDate, true, true, true, 90, 2, "d");
			pub.sdr_forms.SetDGVColumn(dgv, "Cost", Resources.sCostD, true, true, true, 80, 2, "f");
			pub.sdr_forms.SetDGVColumn(dgv, "Active", Resources.sActive, true, true, true, 60, 1, null);
			// The cost is for those allowed to see it.
			dgv.Columns["Cost"].Visible = !picker && pub.cSecurity.GetAccessLevel(pub.set.sec, "marketShowCost") <= pub.login.emp.AccessLevelID;
			// With no row selected, SetButtons disables Open until the user picks a row.
			dgv.ClearSelection();
			skip = false;
			// dv.Count is the number of rows left after the filters.
			lblTotal.Text = Resources.marketTotalCS + dv.Count.ToString();
			SetButtons();
		}

		private void SetButtons() {
			btOpen.Enabled = dgv.SelectedRows.Count != 0;
		}

		private cMarket.Marketing GetMarket() {
			// The row's grid index is stored first, then the record is read by the MarketingID in
			// that same row.
			pub.cMarket.Record = dgv.SelectedRows[0].Index;
			return pub.cMarket.GetMarketing(pub.CID, pub.co.CompanyID, Convert.ToInt32(dgv.SelectedRows[0].Cells["MarketingID"].Value), true, pub.rwCnn.cnn, false, ref pub.err);
		}

		private void btOpen_Click(object sender, EventArgs e) {
			// Keeps GetMarket from indexing an empty selection.
			if (dgv.SelectedRows.Count == 0) return;
			cMarket.Marketing market = GetMarket();
			if (picker) {
				pub.market = market;
				DialogResult = DialogResult.OK;
				Close();
				return;
			}
			fActivate = true;
			Visible = false;
			pub.fMarketEdit = new fMarketEdit(market);
			pub.fMarketEdit.MdiParent = pub.app.Owner;
			pub.fMarketEdit.Show();
		}

		private void btNew_Click(object sender, EventArgs e) {
			if (!pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "marketNew", Resources.marketSecNoNew)) return;
			cMarket.Marketing market = new cMarket.Marketing();
			market.Active = true;
			market.StartDate = DateTime.Now.ToShortDateString();
			market.discount.NoTaxPercent = true;
			market.discount.TaxPercent = true;
			fActivate = true;
			Visible = false;
			pub.fMarketEdit = new fMarketEdit(market);
			pub.fMarketEdit.MdiParent = pub.app.Owner;
			pub.fMarketEdit.Show();
		}

		private void btPrint_Click(object sender, EventArgs e) {
			cMarket.Marketing[] arr = pub.cMarket.GetMarketingArray(pub.CID, pub.co.CompanyID, dgv, pub.rwCnn.cnn);
			if (arr == null) return;
			// The cost column goes into the report only when it is visible, so printing follows
			// the same access rule as the grid.
			cMarket.MarketingListReport rpt = pub.cMarket.GetMarketingListRpt(arr, dgv.Columns["Cost"].Visible);
			pPrint.PrintDocSettings pd = pub.pPrint.GetPDocSettings(pub.co, null, null, pub.ReportCoString, false, true, pub.app.TmpPath + PRINT_DOC, pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings);
			pub.pMarket.PrintMarketingList(rpt, ref pd, false, ref pub.err);
		}

		private void btClose_Click(object sender, EventArgs e) {
			Close();
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		private void Filter_Changed(object sender, EventArgs e) {
			if (!skip) PopGrid();
		}

		private void dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
			string col = dgv.Columns[e.ColumnIndex].DataPropertyName;
			// The leading column sorted ascending flips to DESC; any other case sorts ascending.
			// Example: "[Title],[MarketingID]" clicked on Title gives "[Title]
			// DESC,[MarketingID]", and a second click gives "[Title],[MarketingID]" again.
			string dir = dv.Sort.StartsWith("[" + col + "]") && !dv.Sort.StartsWith("[" + col + "] DESC") ? " DESC" : "";
			dv.Sort = "[" + col + "]" + dir + ",[MarketingID]";
			// When the box held text, clearing it raises TextChanged, so the search runs again
			// over the new order.
			tbSearch.Text = "";
			tbSearch.Focus();
		}

		private void dgv_DoubleClick(object sender, EventArgs e) {
			// Tying this to btOpen.Enabled gives double-click the same rule as the button.
			if (btOpen.Enabled) btOpen_Click(sender, e);
		}

		private void dgv_SelectionChanged(object sender, EventArgs e) {
			if (!skip) SetButtons();
		}

		private void tbSearch_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbSearch, pub.set.av.colors.ControlFocus.color);
		}

		private void tbSearch_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbSearch);
		}

		private void tbSearch_KeyDown(object sender, KeyEventArgs e) {
			pub.sdr_forms.TextBoxSearchKeyDown(e, ref Del);
		}

		private void tbSearch_TextChanged(object sender, EventArgs e) {
			// Search may move the selection several times; skip holds back SetButtons until the
			// single call after it.
			skip = true;
			pub.sdr_forms.Search(ds, dv, dgv, tbSearch, ref iLen, ref Del, ref SkipChange);
			skip = false;
			SetButtons();
		}

		private void SetToolTips() {
			if (!pub.set.opt.ShowToolTips) return;
			// RemoveAll empties the shared pub.set.tt tooltip object before this form's tips are
			// set on it.
			pub.set.tt.RemoveAll();
			pub.set.tt.SetToolTip(chkAllLoc, ResourcesTT.ttMarketSelAllLoc);
			pub.set.tt.SetToolTip(chkInactive, ResourcesTT.ttMarketShowInactive);
			pub.set.tt.SetToolTip(chkExpired, ResourcesTT.ttMarketShowExp);
			pub.set.tt.SetToolTip(btOpen, ResourcesTT.ttMarketOpen);
			pub.set.tt.SetToolTip(btNew, ResourcesTT.ttMarketNew);
			pub.set.tt.SetToolTip(btPrint, ResourcesTT.ttMarketPrint);
			pub.set.tt.SetToolTip(btClose, ResourcesTT.ttMarketSelClose);
			pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}
	}
}
