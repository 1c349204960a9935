using System;
using System.Drawing;
using System.Windows.Forms;
using jalrivo.dll;
using rw.dll;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// The ALLDATA information server's menus for the vehicle of a repair order, a revision or the
	/// quick estimate (ROReviseID -1, 0, or the revision). A session is opened with the shop's
	/// ALLDATA login and the menus start at the vehicle (ALLDATA's vehicle ID, else the VIN, else
	/// the legacy AAIA number); Open goes one menu down, Back one up, Search searches ALLDATA. A
	/// labor operation or a part shows its labor and parts (fAlldataPL, which charges them and
	/// ends the session); an article is shown in the web view. The menus are kept as a stack of
	/// levels (navLevel), the captions of which show where the user is.
	/// </summary>
	public partial class fAlldataNav : Form {
		private const string HELP_FILE = "partners_alldata_nav.aspx";
		private const string POST_OPEN = "Open";
		private const string POST_CLOSE = "Close";
		private const string POST_NAVIGATE = "Navigate";
		private const string POST_POP = "PopNavigation";
		private const string POST_SEARCH = "Search";

		private cRO.ROList roList;
		private int ROReviseID = 0;
		private cAlldata.NavLevel[] navLevel = null;
		private int iLevel = 0;
		private string URL = null;
		private bool skip = false;

		public fAlldataNav(cRO.ROList ROList, int ROReviseID) {
			InitializeComponent();
			roList = ROList;
			this.ROReviseID = ROReviseID;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private string VIN {
			get { return roList.veh.talviTia.VIN; }
		}

		private int LegacyAAIANo {
			get { return roList.veh.talviTia.aaiaVeh.legacyAAIA.LegacyAAIANo; }
		}

		private void fAlldataNav_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
			dgv.RowTemplate.Height = pub.RowHeight;
			lblVeh.Text = pub.cVehicle.GetVehicleString(roList.veh, true);
			llVehID.Visible = roList.veh.VehicleID != 0 && roList.veh.AlldataVehID != 0;
			SetToolTips();

			if (!OpenSession()) {
				BeginInvoke(new MethodInvoker(Close));
				return;
			}
			Start();
			if (pub.set.misc.AlldataDefSearch) tbAlldataSearch.Focus();
		}

		private void fAlldataNav_Activated(object sender, EventArgs e) {
			dgv.ShowCellToolTips = pub.set.opt.ShowGridToolTips;
		}

		/// <summary>
		/// Ends the session, unless fAlldataPL's Done has ended it, and shows the form it was opened
		/// from again.
		/// </summary>
		private void fAlldataNav_FormClosing(object sender, FormClosingEventArgs e) {
			if (pub.cAlldata.AlldataSessionID != null) {
				pub.cAlldata.HttpPost(pub.cAlldata.InfoServer, pub.cAlldata.CreateCloseRequest(pub.cAlldata.AlldataSessionID), POST_CLOSE, false, ref pub.err);
				pub.cAlldata.AlldataSessionID = null;
			}
			ShowOwner();
			if (pub.fAlldataNav == this) pub.fAlldataNav = null;
		}

		private void ShowOwner() {
			if (ROReviseID == -1 && pub.fQuickEst != null) pub.fQuickEst.Visible = true;
			else if (ROReviseID > 0 && pub.fRevise != null) pub.fRevise.Visible = true;
			else if (pub.fRO != null) pub.fRO.Visible = true;
		}

		/// <summary>
		/// Logs on to the information server. A refusal shows the server's reason.
		/// </summary>
		private bool OpenSession() {
			string req = pub.cAlldata.CreateOpenRequest(pub.set.misc.AlldataUser, pub.set.misc.AlldataPass, pub.app.DebugPath);
			string resp = pub.cAlldata.HttpPost(pub.cAlldata.InfoServer, req, POST_OPEN, false, ref pub.err);
			string session = null, failTitle = null, failMsg = null;
			if (!String.IsNullOrEmpty(resp) && pub.cAlldata.ReadOpenResponse(pub.CID, pub.co.CompanyID, resp, ref session, ref failTitle, ref failMsg, false, ref pub.err)) {
				pub.cAlldata.AlldataSessionID = session;
				return true;
			}
			pub.sdr_forms.avMessageBox(this, failMsg ?? Resources.alldataNotFound, failTitle ?? Resources.alldataNotFoundCap, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
			return false;
		}

		/// <summary>The first menu, for this vehicle.</summary>
		private void Start() {
			navLevel = new cAlldata.NavLevel[1];
			iLevel = 0;
			navLevel[0].Title = pub.cVehicle.GetVehicleString(roList.veh, true);
			string req = pub.cAlldata.CreateNavStartRequest(pub.cAlldata.AlldataSessionID, VIN, roList.veh.AlldataVehID, LegacyAAIANo);
			Navigate(req, POST_NAVIGATE, false);
		}

		/// <summary>
		/// Posts a menu request and reads the answer into the current level: a menu is listed; a
		/// labor operation or part opens fAlldataPL over this form; an article opens in the web view
		/// (the menu stays). Returns false when nothing came back, so the caller can undo its step.
		/// </summary>
		private bool Navigate(string req, string PostMethod, bool Search) {
			string resp = pub.cAlldata.HttpPost(pub.cAlldata.InfoServer, req, PostMethod, false, ref pub.err);
			Cursor.Current = Cursors.Default;
			if (String.IsNullOrEmpty(resp)) {
				pub.sdr_forms.avMessageBox(this, Resources.alldataNotFound, Resources.alldataNotFoundCap, MessageBoxButtons.OK, MessageBoxIcon.Information, pub.set.av.EnableSpeech);
				return false;
			}
			string url = null;
			switch (pub.cAlldata.ReadNavResponse(pub.CID, pub.co.CompanyID, resp, ref navLevel, ref iLevel, ref url, Search, VIN, roList.veh.AlldataVehID, LegacyAAIANo, false, ref pub.err)) {
				case 1:   // labor operation
				case 2:   // part
					ShowPL(resp);
					return false;
				case 3:   // article
					pub.cAlldata.ShowAlldataWeb(this, url, pub.set.misc.AlldataUser, pub.set.misc.AlldataPass, roList.veh.AlldataVehID);
					return false;
			}
			URL = url;
			PopGrid();
			return true;
		}

		/// <summary>The labor and parts of a result, charged from fAlldataPL.</summary>
		private void ShowPL(string resp) {
			string laborURL = null, partURL = null;
			cAlldata.ALLDATALabor[] labor = pub.cAlldata.ReadLaborResponse(pub.CID, pub.co.CompanyID, resp, ref laborURL, false, ref pub.err);
			cAlldata.ALLDATAPart[] parts = pub.cAlldata.ReadPartResponse(pub.CID, pub.co.CompanyID, resp, ref partURL, false, ref pub.err);
			if (labor == null && parts == null) {
				pub.sdr_forms.avMessageBox(this, Resources.alldataNotFound, Resources.alldataNotFoundCap, MessageBoxButtons.OK, MessageBoxIcon.Information, pub.set.av.EnableSpeech);
				return;
			}
			Visible = false;
			pub.fAlldataNav = this;
			pub.fAlldataPL = new fAlldataPL(labor, parts, laborURL, partURL, roList, ROReviseID, roList.veh.AlldataVehID);
			pub.fAlldataPL.MdiParent = pub.app.Owner;
			pub.fAlldataPL.Show();
		}

		/// <summary>One level deeper: the level is added first and takes the chosen item's title.</summary>
		private void Next(string Title, string ServItemID, string req, string PostMethod, bool Search) {
			Array.Resize(ref navLevel, navLevel.Length + 1);
			iLevel = navLevel.Length - 1;
			navLevel[iLevel].Title = Title;
			if (!Navigate(req, PostMethod, Search)) {
				Array.Resize(ref navLevel, navLevel.Length - 1);
				iLevel = navLevel.Length - 1;
			}
		}

		private void PopGrid() {
			dgv.Columns.Clear();
			dgv.ColumnCount = 2;
			dgv.Columns[0].Name = "ServItemID";
			dgv.Columns[1].Name = "Title";
			if (navLevel[iLevel].navItem != null) {
				foreach (cAlldata.NavItem item in navLevel[iLevel].navItem) {
					dgv.Rows.Add(new string[] { item.ServItemID, item.Title });
				}
			}
			pub.sdr_forms.GetDataGridViewStyle(dgv);
			dgv.Columns["ServItemID"].Visible = false;
			pub.sdr_forms.SetDGVColumn(dgv, "Title", navLevel[iLevel].Title ?? "", true, false, false, 680, sdr_forms.ColAlign.Left, null);
			foreach (DataGridViewRow r in dgv.Rows) {
				r.DefaultCellStyle.ForeColor = pub.set.av.colors.Labor.color;
			}
			dgv.ClearSelection();
			if (dgv.Rows.Count != 0) dgv.Rows[0].Selected = true;

			lblInfo.Text = pub.cAlldata.GetNavString(navLevel);
			btBack.Enabled = iLevel > 0 && navLevel[iLevel].AllowBack;
			btWeb.Enabled = !String.IsNullOrEmpty(URL);
			skip = true;
			tbSearch.Text = "";
			skip = false;
			dgv_SelectionChanged(null, null);
		}

		private void btOpen_Click(object sender, EventArgs e) {
			if (dgv.SelectedRows.Count == 0) return;
			DataGridViewRow r = dgv.SelectedRows[0];
			int id;
			if (!int.TryParse(Convert.ToString(r.Cells["ServItemID"].Value), out id)) return;
			Next(Convert.ToString(r.Cells["Title"].Value), id.ToString(), pub.cAlldata.CreateNavNextRequest(pub.cAlldata.AlldataSessionID, id), POST_NAVIGATE, false);
			tbSearch.Focus();
		}

		/// <summary>One menu up: the server goes back a level and its menu is read into the level below.</summary>
		private void btBack_Click(object sender, EventArgs e) {
			if (iLevel == 0) return;
			cAlldata.NavLevel[] keep = (cAlldata.NavLevel[])navLevel.Clone();
			Array.Resize(ref navLevel, navLevel.Length - 1);
			iLevel = navLevel.Length - 1;
			if (!Navigate(pub.cAlldata.CreateNavPrevRequest(pub.cAlldata.AlldataSessionID, 1), POST_POP, false)) {
				navLevel = keep;
				iLevel = navLevel.Length - 1;
			}
			tbSearch.Focus();
		}

		/// <summary>Searches ALLDATA for the vehicle; the results are a new level.</summary>
		private void btSearch_Click(object sender, EventArgs e) {
			string text = tbAlldataSearch.Text.Trim();
			if (text == "") {
				tbAlldataSearch.Focus();
				return;
			}
			string req = pub.cAlldata.CreateNavSearchRequest(pub.cAlldata.AlldataSessionID, text, chkComp.Checked, chkTitle.Checked, chkKeyword.Checked, VIN, roList.veh.AlldataVehID, LegacyAAIANo);
			Next(Resources.sSearch + ": " + text, null, req, POST_SEARCH, true);
		}

		/// <summary>The current menu's page in the web view.</summary>
		private void btWeb_Click(object sender, EventArgs e) {
			pub.cAlldata.ShowAlldataWeb(this, String.IsNullOrEmpty(URL) ? pub.cAlldata.WebURL : URL, pub.set.misc.AlldataUser, pub.set.misc.AlldataPass, roList.veh.AlldataVehID);
		}

		private void btClose_Click(object sender, EventArgs e) {
			Close();
		}

		private void dgv_DoubleClick(object sender, EventArgs e) {
			if (dgv.SelectedRows.Count != 0) btOpen_Click(sender, e);
		}

		private void dgv_SelectionChanged(object sender, EventArgs e) {
			btOpen.Enabled = dgv.SelectedRows.Count != 0;
		}

		/// <summary>
		/// The vehicle keeps the ALLDATA vehicle chosen once; this forgets it, so the menus start
		/// at the vehicle choice again.
		/// </summary>
		private void llVehID_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			if (pub.sdr_forms.avMessageBox(this, Resources.allDataRemoveVeh, Resources.allDataRemoveVehCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) != DialogResult.Yes) return;
			pub.cVehicle.RemoveAlldataVehID(pub.CID, roList.veh.CompanyID, roList.veh.VehicleID, pub.rwCnn.cnn, false, ref pub.err);
			roList.veh.AlldataVehID = 0;
			llVehID.Visible = false;
			Start();
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		private void tbAlldataSearch_Enter(object sender, EventArgs e) {
			tbAlldataSearch.BackColor = pub.set.av.colors.ControlFocus.color;
			AcceptButton = btSearch;
		}

		private void tbAlldataSearch_Leave(object sender, EventArgs e) {
			tbAlldataSearch.BackColor = SystemColors.Window;
			AcceptButton = btOpen;
		}

		private void tbSearch_Enter(object sender, EventArgs e) {
			tbSearch.BackColor = pub.set.av.colors.ControlFocus.color;
		}

		private void tbSearch_Leave(object sender, EventArgs e) {
			tbSearch.BackColor = SystemColors.Window;
		}

		private void tbSearch_KeyDown(object sender, KeyEventArgs e) {
			switch (e.KeyCode) {
				case Keys.Delete:
				case Keys.Back:
					skip = tbSearch.Text.Length != 0;
					break;
				case Keys.Down:
				case Keys.Up:
					if (dgv.Rows.Count != 0) {
						int i = dgv.SelectedRows.Count != 0 ? dgv.SelectedRows[0].Index : -1;
						i = e.KeyCode == Keys.Down ? Math.Min(i + 1, dgv.Rows.Count - 1) : Math.Max(i - 1, 0);
						dgv.ClearSelection();
						dgv.Rows[i].Selected = true;
						dgv.FirstDisplayedScrollingRowIndex = pub.sdr_forms.HighlightPosition(dgv.Rows.Count, i);
						e.Handled = true;
					}
					break;
			}
		}

		/// <summary>Completes the text from the menu's titles and selects the title it names.</summary>
		private void tbSearch_TextChanged(object sender, EventArgs e) {
			if (!skip) {
				string[] items = new string[dgv.RowCount];
				for (int i = 0; i < dgv.RowCount; i++) items[i] = Convert.ToString(dgv.Rows[i].Cells["Title"].Value);
				if (tbSearch.Text.Length != 0) {
					skip = true;
					pub.sdr_forms.AutoSearch(tbSearch, items);
				}
				for (int i = 0; i < dgv.RowCount; i++) {
					if (items[i] == tbSearch.Text) {
						dgv.ClearSelection();
						dgv.Rows[i].Selected = true;
						dgv.FirstDisplayedScrollingRowIndex = pub.sdr_forms.HighlightPosition(dgv.Rows.Count, i);
						break;
					}
				}
			}
			skip = false;
		}

		private void SetToolTips() {
			pub.set.tt.SetToolTip(lblInfo, ResourcesTT.ttAlldataNavInfo);
			pub.set.tt.SetToolTip(tbAlldataSearch, ResourcesTT.ttAlldataNavAlldataSearch);
			pub.set.tt.SetToolTip(btSearch, ResourcesTT.ttAlldataNavAlldataSearch);
			pub.set.tt.SetToolTip(chkComp, ResourcesTT.ttAlldataNavComp);
			pub.set.tt.SetToolTip(chkTitle, ResourcesTT.ttAlldataNavTitle);
			pub.set.tt.SetToolTip(chkKeyword, ResourcesTT.ttAlldataNavKeyword);
			pub.set.tt.SetToolTip(tbSearch, ResourcesTT.ttAlldataNavSearch);
			pub.set.tt.SetToolTip(btOpen, ResourcesTT.ttAlldataNavOpen);
			pub.set.tt.SetToolTip(btBack, ResourcesTT.ttAlldataNavBack);
			pub.set.tt.SetToolTip(btWeb, ResourcesTT.ttAlldataNavWeb);
			pub.set.tt.SetToolTip(btClose, ResourcesTT.ttAlldataNavClose);
			pub.set.tt.SetToolTip(llVehID, ResourcesTT.ttAlldataNavVehID);
			pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
		}
	}
}
