/*
 * Browses a remote parts-and-labor catalog for one vehicle and hands a chosen part or labor
 * operation over as a single e-order line. Each tab keeps its own category path (an int array,
 * null at the tab's top) and a flag telling whether its grid lists categories or items. Open
 * either descends through GetCategories and PushCat or fetches items through FindItems, and Back
 * uses PopCat to list the parent again and reselect the category just left. Charging builds an
 * EOrderLine that TransferLine puts into the shared pub.eOrder, prices, confirms in fEOrderTx and
 * sends to the quick estimate or to cOrder.TransferEOrderData. The skip field is shared by every
 * search box, so a text change made by the code itself does not re-run the autocomplete.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using jalrivo.dll;
using rw.dll;
using Resources = rw.dll.Properties.Resources;
using ResourcesTT = rw.dll.Properties.ResourcesTT;

namespace rw5
{
    /// <summary>
    /// The CARQUEST catalog for a repair order, a revision, the quick estimate (ROReviseID -1) or a
    /// purchase order (no order, ROReviseID 0): parts, labor, job packages, diagrams, fluids, tires
    /// and non-application parts, each tab browsing the catalog's category tree (Open goes down,
    /// Back goes up; the opened category IDs are kept as a path). A part or labor operation that is
    /// chosen is handed over as an electronic order line and transferred like any e-order
    /// (cOrder.TransferEOrderData): charged to the order, or ordered on the purchase order.
    /// Opened for fluid specifications only (FluidSpec), nothing can be charged.
    /// </summary>
    public partial class fCarQuest : Form
    {
        private const string HELP_FILE = "partners_carquest.aspx";

        private System.ComponentModel.IContainer components = null;

        // Top category of each tab in the CARQUEST tree.
        private const int CAT_PARTS = -1;
        private const int CAT_NAPARTS = -2;
        private const int CAT_JOBS = -3;
        /// <summary>
        /// Each of these negative IDs is what a tab's Back handler passes to PopCat as Top, so once
        /// the path is empty GetCategories asks for that tab's root list again.
        /// </summary>
        private const int CAT_LABOR = -4;

        /// <summary>
        /// The tab to open first; fCarQuest_Load applies it only when it is a valid index of
        /// tcCarQuest.
        /// </summary>
        private int Tab = 0;
        private cCarQuest.Store store;
        private string Username;
        private string Password;
        private cAAIA.AAIAVehicle aaiaVeh;
        private cRO.ROList roList;
        private cSupplier.Supplier supp;
        private cPO.PurchaseOrder po;
        /// <summary>
        /// 0 means the order itself or, when roList.ROListID is 0, a purchase order; -1 means the
        /// quick estimate. SetChargeButton, CanChargeLabor and TransferLine all branch on it.
        /// </summary>
        private int ROReviseID = 0;
        /// <summary>
        /// When set, OpenChargePart returns at once, CanChargeLabor is false and the part tab's
        /// Open button is disabled while parts are listed, so nothing can be charged.
        /// </summary>
        private bool FluidSpec = false;
        private string LogPath;
        private cEOrder.EOrder eOrder;

        /// <summary>
        /// The category list shown in each tab's grid, replaced on every Open or Back; null when
        /// the request got no response.
        /// </summary>
        private cCarQuest.CarQuestCat[] cqCatPart = null;
        private cCarQuest.CarQuestCat[] cqCatLabor = null;
        private cCarQuest.CarQuestCat[] cqCatJob = null;
        private cCarQuest.CarQuestCat[] cqCatNAPart = null;
        /// <summary>
        /// Row i of dgvPart, while it lists parts, is cqPart[i]; OpenChargePart indexes this array
        /// by the selected row, so the grid must keep the array's order and row count.
        /// </summary>
        private cCarQuest.CarQuestPart[] cqPart = null;
        private cCarQuest.CarQuestPart[] cqNAPart = null;
        private cCarQuest.CarQuestLabor[] cqLabor = null;
        /// <summary>
        /// Replaced on each job package opened; all six arrays are read from one and the same
        /// response.
        /// </summary>
        private cCarQuest.CarQuestJob cqJob;
        private cCarQuest.CarQuestDiagram[] cqDiagram = null;
        private cCarQuest.CarQuestFluid[] cqFluid = null;
        private cCarQuest.CarQuestTire[] cqTire = null;
        private cCarQuest.CarQuestPartSearchDesc[] partSearchDesc = null;

        // The category path opened on each tab; the last ID is the category on screen.
        private int[] PartCat = null;
        private int[] LaborCat = null;
        private int[] JobCat = null;
        private int[] NAPartCat = null;

        private bool PartPopulated = false;
        private bool LaborPopulated = false;
        private bool JobPopulated = false;
        private bool NAPartPopulated = false;
        private bool ChargePart = false;      // the part tab lists parts (Open charges)
        private bool ChargeLabor = false;     // the labor tab lists operations
        private bool ChargeNAPart = false;
        private bool JobDetail = false;       // the job tab shows one job package
        /// <summary>
        /// Set around every Text assignment made by the code so that SearchTextChanged skips its
        /// autocomplete once; SearchTextChanged always clears it again.
        /// </summary>
        private bool skip = false;

        /// <summary>
        /// Only stores its arguments; nothing is requested from the catalog until the form loads.
        /// </summary>
        public fCarQuest(int Tab, cCarQuest.Store Store, string Username, string Password, cAAIA.AAIAVehicle AAIAVeh, cRO.ROList ROList, cSupplier.Supplier Supp, cPO.PurchaseOrder PO, int ROReviseID, bool FluidSpec, string LogPath)
        {
            InitializeComponent();
            this.Tab = Tab;
            store = Store;
            this.Username = Username;
            this.Password = Password;
            aaiaVeh = AAIAVeh;
            roList = ROList;
            supp = Supp;
            po = PO;
            this.ROReviseID = ROReviseID;
            this.FluidSpec = FluidSpec;
            this.LogPath = LogPath;
            // The caller has just set up the e-order for this order; charges go through it.
            eOrder = pub.eOrder;
        }

        /// <summary>
        /// The feature request runs before the tab is chosen, so the tab handler sees the licensed
        /// sections already applied by CheckFeatures.
        /// </summary>
        private void fCarQuest_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            if (!String.IsNullOrEmpty(store.Description))
            {
                Text += " - " + store.Description;
            }
            SetToolTips();
            // Called with null arguments to bring chkInterchange in line with the radio buttons'
            // initial state.
            rbPartNo_CheckedChanged(null, null);

            // The licensed sections: labor, tire and fluid specifications.
            string resp = pub.cEOrder.HttpPost(pub.cCarQuest.FeatureHTTPPort, pub.cCarQuest.CreateGetFeaturesRequest(Username, Password, LogPath), false, ref pub.err);
            // An empty response leaves the sections as designed, since CheckFeatures is then not
            // called.
            if (!String.IsNullOrEmpty(resp))
            {
                CheckFeatures(pub.cCarQuest.ReadGetFeaturesResponse(resp, LogPath));
            }

            // Setting SelectedIndex to the index already selected raises no SelectedIndexChanged,
            // so in that case, and for an index out of range, the handler is called directly to
            // fill the current tab.
            if (Tab >= 0 && Tab < tcCarQuest.TabCount && Tab != tcCarQuest.SelectedIndex)
            {
                tcCarQuest.SelectedIndex = Tab;
            }
            else
            {
                tcCarQuest_SelectedIndexChanged(tcCarQuest, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Reapplies the tooltip options each time the form becomes active, so a change made in
        /// another window while this one was in the background takes effect.
        /// </summary>
        private void fCarQuest_Activated(object sender, EventArgs e)
        {
            SetToolTips();
            foreach (DataGridView g in new DataGridView[] { dgvPart, dgvLabor, dgvJob, dgvDiagram, dgvFluid, dgvTire, dgvNAPart })
            {
                g.ShowCellToolTips = pub.set.opt.ShowGridToolTips;
            }
        }

        /// <summary>
        /// Closing by the title bar also shows the form it was opened over again (CloseForm does the
        /// same for the Close buttons).
        /// </summary>
        private void fCarQuest_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the first of these forms that is not null is shown again, in this order of
            // priority.
            if (pub.fQuickEst != null) pub.fQuickEst.Visible = true;
            else if (pub.fRevise != null) pub.fRevise.Visible = true;
            else if (pub.fVehEdit != null) pub.fVehEdit.Visible = true;
            else if (pub.fRO != null) pub.fRO.Visible = true;
            // Clears the shared reference so no other code goes on using this closed form.
            pub.fCarQuest = null;
        }

        #region Catalog requests

        /// <summary>The subcategories of ID (a tab's top category is negative).</summary>
        private cCarQuest.CarQuestCat[] GetCategories(int ID)
        {
            // A null result makes FillCats show an empty grid and, on the parts tab, the no-data
            // panel.
            string req = pub.cCarQuest.CreateCategoryRequest(Username, Password, ID, LogPath);
            string resp = pub.cEOrder.HttpPost(pub.cCarQuest.CategoryHTTPPort, req, false, ref pub.err);
            return String.IsNullOrEmpty(resp) ? null : pub.cCarQuest.ReadGetCategoryResponse(resp, LogPath);
        }

        /// <summary>
        /// The items of a category for this vehicle (Type null asks for every kind, as a job
        /// package does). When CARQUEST needs more about the vehicle the user is asked and the
        /// request repeated; null when the user gives up or no answer came.
        /// </summary>
        private string FindItems(int CatID, string Type)
        {
            // Loops only while the vehicle check asks for a retry; aaiaVeh is passed by ref, so
            // the repeated request goes out with whatever vehicle data the user added.
            while (true)
            {
                string req = pub.cCarQuest.CreateFindItemsByCategoryRequest(Username, Password, store, aaiaVeh, CatID, Type, LogPath);
                string resp = pub.cEOrder.HttpPost(pub.cCarQuest.PartHTTPPort, req, false, ref pub.err);
                if (String.IsNullOrEmpty(resp)) return null;
                // Non-application part requests skip the vehicle check, as they do not depend on
                // the vehicle.
                if (Type == "NA") return resp;
                // 1 repeats the request, 2 gives up with null, and any other result accepts the
                // response as it is.
                switch (pub.cCarQuestVeh.NeedMoreVehicleInfo(this, Username, Password, resp, ref aaiaVeh, roList.veh.talviTia.VIN, LogPath, pub.vehCnn.cnn, false, ref pub.err))
                {
                    case 1: continue;
                    case 2: return null;
                }
                return resp;
            }
        }

        /// <summary>
        /// Appends ID to the path, creating it on the first step: null becomes {12}, then {12, 34}.
        /// </summary>
        private static void PushCat(ref int[] path, int ID)
        {
            if (path == null) path = new int[1];
            else Array.Resize(ref path, path.Length + 1);
            path[path.Length - 1] = ID;
        }

        /// <summary>
        /// One step up the path: returns the category to list (the top one at depth one) and in
        /// Select the one to select there, and shortens the path (null at the top).
        /// </summary>
        private static int PopCat(ref int[] path, int Top, out int Select)
        {
            // Select stays 0 when the path is already empty; callers treat 0 as nothing to
            // reselect.
            Select = 0;
            if (path == null || path.Length == 0) { path = null; return Top; }
            // Worked example with Top -1: path {12, 34} returns 12 with Select 34 and leaves {12};
            // the next call returns -1 with Select 12 and leaves null.
            Select = path[path.Length - 1];
            int parent = path.Length == 1 ? Top : path[path.Length - 2];
            if (path.Length == 1) path = null;
            else Array.Resize(ref path, path.Length - 1);
            return parent;
        }

        /// <summary>
        /// Selects the row whose hidden CatID equals ID and scrolls it into view; if no row
        /// matches, the grid is left with no selection.
        /// </summary>
        private static void FindCatRow(DataGridView g, int ID)
        {
            g.ClearSelection();
            foreach (DataGridViewRow r in g.Rows)
            {
                if (Convert.ToInt32(r.Cells["CatID"].Value) == ID)
                {
                    r.Selected = true;
                    g.FirstDisplayedScrollingRowIndex = pub.sdr_forms.HighlightPosition(g.Rows.Count, r.Index);
                    return;
                }
            }
        }

        /// <summary>
        /// Expects at least one selected row, so every caller checks SelectedRows.Count first. The
        /// flag is parsed back from the bool text that FillCats wrote into the row.
        /// </summary>
        private static int SelectedCat(DataGridView g, out bool HasChildren)
        {
            DataGridViewRow r = g.SelectedRows[0];
            HasChildren = Convert.ToBoolean(r.Cells["HasChildren"].Value);
            return Convert.ToInt32(r.Cells["CatID"].Value);
        }

        /// <summary>
        /// A listed item is charged to the order (or the quick estimate) or, without an order,
        /// ordered on the purchase order: Order or Charge on the Open button.
        /// </summary>
        private void SetChargeButton(Button bt)
        {
            // ROListID 0 with ROReviseID 0 is a purchase order, so the button reads Order; the
            // quick estimate (ROReviseID -1) or any real order reads Charge.
            if (roList.ROListID == 0 && ROReviseID != -1)
            {
                bt.Image = Resources.iOrder32;
                bt.Text = Resources.sOrderAmp;
            }
            else
            {
                bt.Image = Resources.iCharge32;
                bt.Text = Resources.carQuestCharge;
            }
        }

        private static void SetOpenButton(Button bt)
        {
            bt.Image = Resources.iCheck32;
            bt.Text = Resources.sOpenAmp;
        }

        /// <summary>
        /// Labor cannot go on a purchase order, so this is false in the same case where
        /// SetChargeButton shows Order, and also whenever the form was opened for fluid
        /// specifications.
        /// </summary>
        private bool CanChargeLabor
        {
            get { return !FluidSpec && !(roList.ROListID == 0 && ROReviseID != -1); }
        }

        #endregion

        #region Grids shared by the part, labor and non-application tabs

        /// <summary>
        /// The same grid shows categories and items, so its columns are rebuilt on each switch;
        /// these three names are the ones SelectedCat, FindCatRow and FormatCatGrid read.
        /// </summary>
        private static void SetUpCatColumns(DataGridView g)
        {
            g.ColumnHeadersVisible = true;
            g.Columns.Clear();
            g.ColumnCount = 3;
            g.Columns[0].Name = "CatID";
            g.Columns[1].Name = "Description";
            g.Columns[2].Name = "HasChildren";
        }

        /// <summary>
        /// Every value is stored as text. The NoData panel shows only when cats is null; an empty
        /// array gives an empty grid with the panel hidden.
        /// </summary>
        private static void FillCats(DataGridView g, cCarQuest.CarQuestCat[] cats, Panel NoData)
        {
            g.Rows.Clear();
            if (cats != null)
            {
                foreach (cCarQuest.CarQuestCat c in cats)
                {
                    g.Rows.Add(new string[] { c.ID.ToString(), c.Title, c.HasChildren.ToString() });
                }
            }
            if (NoData != null) NoData.Visible = cats == null;
        }

        private static void FormatCatGrid(DataGridView g)
        {
            pub.sdr_forms.GetDataGridViewStyle(g);
            g.Columns["CatID"].Visible = false;
            g.Columns["HasChildren"].Visible = false;
            pub.sdr_forms.SetDGVColumn(g, "Description", Resources.carQuestCategory, true, false, false, 840, sdr_forms.ColAlign.Left, null);
            foreach (DataGridViewRow r in g.Rows)
            {
                // With group and item colors in use, categories take the part color; otherwise
                // they take the group color.
                r.DefaultCellStyle.ForeColor = pub.set.av.colors.UseGrpItmColor ? pub.set.av.colors.Part.color : pub.set.av.colors.Group.color;
            }
            g.ClearSelection();
        }

        #endregion

        #region Parts tab

        private void SetUpPartCatColumns()
        {
            SetUpCatColumns(dgvPart);
        }

        private void PopPartCatList()
        {
            FillCats(dgvPart, cqCatPart, pnlNoParts);
            FormatPartCatGrid();
        }

        private void FormatPartCatGrid()
        {
            FormatCatGrid(dgvPart);
        }

        /// <summary>Same columns as the non-application parts: Pic link at index 1.</summary>
        private void SetUpPartColumns()
        {
            dgvPart.ColumnHeadersVisible = true;
            dgvPart.Columns.Clear();
            dgvPart.ColumnCount = 13;
            string[] names = { "ID", "PerCar", "PartNo", "Description", "Line", "Cost", "Retail", "Core", "Store", "Network", "DC", "URL", "SuperSession" };
            for (int i = 0; i < names.Length; i++) dgvPart.Columns[i].Name = names[i];
            // Inserting the link column at index 1 shifts the thirteen text columns right, so Pic
            // sits at index 1, which is the index dgvPart_CellContentClick tests.
            DataGridViewLinkColumn pic = new DataGridViewLinkColumn();
            pic.Name = "Pic";
            dgvPart.Columns.Insert(1, pic);
        }

        private void PopPartList()
        {
            dgvPart.Rows.Clear();
            if (cqPart != null)
            {
                foreach (cCarQuest.CarQuestPart p in cqPart)
                {
                    // The fourteen values follow the column order after the insert; the Pic cell
                    // gets its link text only when the part has a URL.
                    dgvPart.Rows.Add(new string[] { p.ID.ToString(), String.IsNullOrEmpty(p.URL) ? "" : Resources.carQuestPic,
                        p.PerCarQty.ToString(), p.PartNo, p.Description, p.Line, p.Cost.ToString("f"), p.List.ToString("f"), p.Core.ToString("f"),
                        p.Store.Qty.ToString(), p.Network.Qty.ToString(), p.DC.Qty.ToString(), p.URL, p.SuperSession.ToString() });
                    DataGridViewRow r = dgvPart.Rows[dgvPart.Rows.Count - 1];
                    r.Cells["Store"].ToolTipText = p.Store.Title;
                    r.Cells["Network"].ToolTipText = p.Network.Title;
                    r.Cells["DC"].ToolTipText = p.DC.Title;
                }
            }
            // The no-data panel appears only when the part response could not be read into an
            // array.
            pnlNoParts.Visible = cqPart == null;

            pub.sdr_forms.GetDataGridViewStyle(dgvPart);
            dgvPart.Columns["ID"].Visible = false;
            dgvPart.Columns["URL"].Visible = false;
            dgvPart.Columns["SuperSession"].Visible = false;
            pub.sdr_forms.SetDGVColumn(dgvPart, "Pic", "", true, false, false, 60, sdr_forms.ColAlign.Left, null);
            pub.sdr_forms.SetDGVColumn(dgvPart, "PerCar", Resources.carQuestPerCar, true, false, false, 60, sdr_forms.ColAlign.Left, null);
            pub.sdr_forms.SetDGVColumn(dgvPart, "PartNo", Resources.sPartNo, true, false, false, 120, sdr_forms.ColAlign.Left, null);
            pub.sdr_forms.SetDGVColumn(dgvPart, "Description", Resources.sDesc, true, false, false, 195, sdr_forms.ColAlign.Left, null);
            pub.sdr_forms.SetDGVColumn(dgvPart, "Line", Resources.carQuestLine, true, false, false, 50, sdr_forms.ColAlign.Left, null);
            pub.sdr_forms.SetDGVColumn(dgvPart, "Cost", Resources.sCostD, true, false, false, 70, sdr_forms.ColAlign.Right, "f");
            pub.sdr_forms.SetDGVColumn(dgvPart, "Retail", Resources.sRetailD, true, false, false, 70, sdr_forms.ColAlign.Right, "f");
            pub.sdr_forms.SetDGVColumn(dgvPart, "Core", Resources.sCoreD, true, false, false, 50, sdr_forms.ColAlign.Right, "f");
            pub.sdr_forms.SetDGVColumn(dgvPart, "Store", Resources.carQuestStore, true, false, false, 55, sdr_forms.ColAlign.Center, null);
            pub.sdr_forms.SetDGVColumn(dgvPart, "Network", Resources.carQuestNetwork, true, false, false, 55, sdr_forms.ColAlign.Center, null);
            pub.sdr_forms.SetDGVColumn(dgvPart, "DC", Resources.carQuestDC, true, false, false, 55, sdr_forms.ColAlign.Center, null);
            foreach (DataGridViewRow r in dgvPart.Rows)
            {
                r.DefaultCellStyle.ForeColor = pub.set.av.colors.Part.color;
                r.DefaultCellStyle.Font = pub.print.FONTMS_11;
            }
            dgvPart.ClearSelection();
        }

        private void btOpenPart_Click(object sender, EventArgs e)
        {
            // Clearing the search box with skip set keeps its TextChanged from completing against
            // the rows about to be replaced.
            skip = true;
            tbSearchPart.Text = "";
            skip = false;

            // While parts are listed, Open charges or orders the selected part instead of opening
            // a category.
            if (ChargePart)
            {
                OpenChargePart(1);
                return;
            }
            if (dgvPart.SelectedRows.Count == 0) return;

            bool hasChildren;
            int id = SelectedCat(dgvPart, out hasChildren);
            // A category with subcategories is listed at once, and its ID is pushed even when the
            // request failed, so Back still returns. A leaf category is pushed only after its
            // items arrived, so a failed or abandoned request leaves the path and grid as they
            // were.
            if (hasChildren)
            {
                cqCatPart = GetCategories(id);
                PushCat(ref PartCat, id);
                SetUpPartCatColumns();
                PopPartCatList();
            }
            else
            {
                string resp = FindItems(id, "A");
                if (resp == null)
                {
                    tbSearchPart.Focus();
                    return;
                }
                PushCat(ref PartCat, id);
                cqPart = pub.cCarQuest.ReadPartResponse(resp, false, LogPath);
                SetUpPartColumns();
                PopPartList();
                SetChargeButton(btOpenPart);
                pub.set.tt.SetToolTip(btOpenPart, ResourcesTT.ttCarQuestOpenPart);
                // Set last, after the grid and the button already show the part list.
                ChargePart = true;
            }
            btBackPart.Enabled = true;
            tbSearchPart.Focus();
        }

        private void btBackPart_Click(object sender, EventArgs e)
        {
            // Back always returns to a category list, so search results and the item mode are
            // dropped first.
            ChargePart = false;
            partSearchDesc = null;
            int sel;
            int parent = PopCat(ref PartCat, CAT_PARTS, out sel);
            cqCatPart = GetCategories(parent);
            SetUpPartCatColumns();
            PopPartCatList();
            // Reselects the category the user came back from, making repeated Open and Back keep
            // their place.
            if (sel != 0) FindCatRow(dgvPart, sel);
            btBackPart.Enabled = PartCat != null;
            SetOpenButton(btOpenPart);
            pub.set.tt.SetToolTip(btOpenPart, ResourcesTT.ttCarQuestOpen);
            tbSearchPart.Focus();
        }

        private void btClosePart_Click(object sender, EventArgs e)
        {
            CloseForm();
        }

        /// <summary>Column 1 is the Pic link of a listed part: its picture in the web window.</summary>
        private void dgvPart_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The Pic link exists only in the part layout; in the category layout column 1 is
            // Description.
            if (ChargePart && e.ColumnIndex == 1 && e.RowIndex >= 0)
            {
                ShowURL(Convert.ToString(dgvPart.Rows[e.RowIndex].Cells["URL"].Value));
            }
        }

        private void dgvPart_DoubleClick(object sender, EventArgs e)
        {
            if (btOpenPart.Enabled && dgvPart.SelectedRows.Count != 0) btOpenPart_Click(sender, e);
        }

        private void dgvPart_SelectionChanged(object sender, EventArgs e)
        {
            // Categories stay openable in every mode; only a listed part under FluidSpec leaves
            // Open disabled.
            btOpenPart.Enabled = dgvPart.SelectedRows.Count != 0 && !(ChargePart && FluidSpec);
        }

        /// <summary>Interchange applies to a part number search only.</summary>
        private void rbPartNo_CheckedChanged(object sender, EventArgs e)
        {
            // Switching to a description search also unchecks interchange, so it is never left
            // checked while disabled.
            chkInterchange.Enabled = rbPartNo.Checked;
            if (!rbPartNo.Checked) chkInterchange.Checked = false;
        }

        private void rbDesc_CheckedChanged(object sender, EventArgs e)
        {
            rbPartNo_CheckedChanged(sender, e);
        }

        /// <summary>A part number search on screen is repeated with or without interchanges.</summary>
        private void chkInterchange_CheckedChanged(object sender, EventArgs e)
        {
            // Opening a category always pushes onto PartCat before ChargePart is set, so parts
            // listed with PartCat still null did not come from browsing the tree.
            if (ChargePart && PartCat == null && rbPartNo.Checked && tbSearchCQParts.Text.Trim() != "")
            {
                btSearch_Click(sender, e);
            }
        }

        /// <summary>While the CARQUEST search box has focus Enter searches.</summary>
        private void tbSearchCQParts_Enter(object sender, EventArgs e)
        {
            // Makes Enter run the search while this box has focus; leaving it gives Enter back to
            // the Open button.
            tbSearchCQParts.BackColor = pub.set.av.colors.ControlFocus.color;
            AcceptButton = btSearch;
        }

        private void tbSearchCQParts_Leave(object sender, EventArgs e)
        {
            tbSearchCQParts.BackColor = SystemColors.Window;
            AcceptButton = btOpenPart;
        }

        private void tbSearchPart_Enter(object sender, EventArgs e)
        {
            tbSearchPart.BackColor = pub.set.av.colors.ControlFocus.color;
        }

        private void tbSearchPart_Leave(object sender, EventArgs e)
        {
            tbSearchPart.BackColor = SystemColors.Window;
        }

        private void tbSearchPart_KeyDown(object sender, KeyEventArgs e)
        {
            SearchKeyDown(tbSearchPart, dgvPart, e);
        }

        private void tbSearchPart_TextChanged(object sender, EventArgs e)
        {
            SearchTextChanged(tbSearchPart, dgvPart);
        }

        #endregion

        #region Labor tab

        private void SetUpLaborCatColumns()
        {
            SetUpCatColumns(dgvLabor);
        }

        private void PopLaborCatList()
        {
            // The labor tab has no no-data panel, so null is passed.
            FillCats(dgvLabor, cqCatLabor, null);
            FormatCatGrid(dgvLabor);
        }

        private void SetUpLaborColumns()
        {
            dgvLabor.ColumnHeadersVisible = true;
            dgvLabor.Columns.Clear();
            dgvLabor.ColumnCount = 6;
            string[] names = { "Type", "Description", "SkillLevel", "Warranty", "Hours", "Total" };
            for (int i = 0; i < names.Length; i++) dgvLabor.Columns[i].Name = names[i];
        }

        /// <summary>
        /// One "l" row per labor title, followed by its operations ("ld") and its combinations
        /// ("c" heading, "lc" rows), with the hours and the total at the customer's labor rate.
        /// </summary>
        private void PopLaborList()
        {
            // The rate is looked up once for all rows, from the customer's price level and labor
            // rate.
            dgvLabor.Rows.Clear();
            decimal rate = pub.cLabor.GetLaborRateDefault(pub.set.price, roList.cust.PriceLevelID, roList.cust.LaborRate);
            if (cqLabor != null)
            {
                foreach (cCarQuest.CarQuestLabor l in cqLabor)
                {
                    dgvLabor.Rows.Add(new string[] { "l", l.Title, "", "", "", "" });
                    AddLaborOps(l.operation, "ld", rate);
                    if (l.combo != null)
                    {
                        dgvLabor.Rows.Add(new string[] { "c", Resources.carQuestCombo, "", "", "", "" });
                        AddLaborOps(l.combo, "lc", rate);
                    }
                }
            }

            pub.sdr_forms.GetDataGridViewStyle(dgvLabor);
            dgvLabor.Columns["Type"].Visible = false;
            pub.sdr_forms.SetDGVColumn(dgvLabor, "Description", Resources.carQuestDescription, true, false, false, 480, sdr_forms.ColAlign.Left, null);
            pub.sdr_forms.SetDGVColumn(dgvLabor, "SkillLevel", Resources.carQuestSkillLevel, true, false, false, 90, sdr_forms.ColAlign.Center, null);
            pub.sdr_forms.SetDGVColumn(dgvLabor, "Warranty", Resources.carQuestWarranty, true, false, false, 90, sdr_forms.ColAlign.Right, null);
            pub.sdr_forms.SetDGVColumn(dgvLabor, "Hours", Resources.sHours, true, false, false, 80, sdr_forms.ColAlign.Right, null);
            pub.sdr_forms.SetDGVColumn(dgvLabor, "Total", Resources.sTotalD, true, false, false, 90, sdr_forms.ColAlign.Right, null);
            foreach (DataGridViewRow r in dgvLabor.Rows)
            {
                r.DefaultCellStyle.ForeColor = pub.set.av.colors.Labor.color;
                // Only the title rows keep the grid's font; operation and combination rows use the
                // smaller one.
                if (Convert.ToString(r.Cells["Type"].Value) != "l") r.DefaultCellStyle.Font = pub.print.FONTMS_11;
            }
            dgvLabor.ClearSelection();
        }

        private void AddLaborOps(cCarQuest.CarQuestLaborOperation[] ops, string Type, decimal rate)
        {
            if (ops == null) return;
            foreach (cCarQuest.CarQuestLaborOperation op in ops)
            {
                string desc = op.Description + (String.IsNullOrEmpty(op.Notes) ? "" : Resources.carQuestNotesSCSCS + op.Notes);
                // A warranty of 0 is shown blank. Total is rate times hours: at a rate of 95.00,
                // 1.5 hours shows 142.50.
                dgvLabor.Rows.Add(new string[] { Type, desc, op.SkillLevel, op.Warranty != 0 ? op.Warranty.ToString("f") : "",
                    op.Hours.ToString("f"), (rate * (decimal)op.Hours).ToString("f") });
            }
        }

        private void btOpenLabor_Click(object sender, EventArgs e)
        {
            skip = true;
            tbSearchLabor.Text = "";
            skip = false;
            // Unlike the part tab, a selection is required before either mode.
            if (dgvLabor.SelectedRows.Count == 0) return;

            if (ChargeLabor)
            {
                ChargeLaborRow(dgvLabor, "Hours");
                return;
            }

            bool hasChildren;
            int id = SelectedCat(dgvLabor, out hasChildren);
            if (hasChildren)
            {
                // The grid already holds the category layout here, so only its rows are refilled.
                cqCatLabor = GetCategories(id);
                PushCat(ref LaborCat, id);
                PopLaborCatList();
            }
            else
            {
                string resp = FindItems(id, "L");
                if (resp == null)
                {
                    tbSearchLabor.Focus();
                    return;
                }
                PushCat(ref LaborCat, id);
                cqLabor = pub.cCarQuest.ReadLaborResponse(resp, LogPath);
                SetUpLaborColumns();
                PopLaborList();
                // The button reads Charge even for a purchase order; dgvLabor_SelectionChanged
                // keeps it disabled there through CanChargeLabor.
                btOpenLabor.Image = Resources.iCharge32;
                btOpenLabor.Text = Resources.carQuestCharge;
                pub.set.tt.SetToolTip(btOpenLabor, ResourcesTT.ttCarQuestOpenLabor);
                ChargeLabor = true;
            }
            btBackLabor.Enabled = true;
            tbSearchLabor.Focus();
        }

        private void btBackLabor_Click(object sender, EventArgs e)
        {
            ChargeLabor = false;
            int sel;
            int parent = PopCat(ref LaborCat, CAT_LABOR, out sel);
            cqCatLabor = GetCategories(parent);
            SetUpLaborCatColumns();
            PopLaborCatList();
            if (sel != 0) FindCatRow(dgvLabor, sel);
            btBackLabor.Enabled = LaborCat != null;
            SetOpenButton(btOpenLabor);
            pub.set.tt.SetToolTip(btOpenLabor, ResourcesTT.ttCarQuestOpen);
            tbSearchLabor.Focus();
        }

        private void btCloseLabor_Click(object sender, EventArgs e)
        {
            CloseForm();
        }

        private void dgvLabor_DoubleClick(object sender, EventArgs e)
        {
            if (btOpenLabor.Enabled && dgvLabor.SelectedRows.Count != 0) btOpenLabor_Click(sender, e);
        }

        /// <summary>
        /// Categories can always be opened; of the operations only a timed title or operation
        /// ("l" with hours, "ld") can be charged, and only to an order or the quick estimate.
        /// </summary>
        private void dgvLabor_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvLabor.SelectedRows.Count == 0)
            {
                btOpenLabor.Enabled = false;
            }
            else if (!ChargeLabor)
            {
                btOpenLabor.Enabled = true;
            }
            else
            {
                DataGridViewRow r = dgvLabor.SelectedRows[0];
                string type = Convert.ToString(r.Cells["Type"].Value);
                // Besides the row type, the Hours cell must be numeric, which ChargeLaborRow
                // checks again before charging.
                btOpenLabor.Enabled = CanChargeLabor && (type == "l" || type == "ld") && pub.sr.IsNumeric(Convert.ToString(r.Cells["Hours"].Value));
            }
        }

        private void tbSearchLabor_Enter(object sender, EventArgs e)
        {
            tbSearchLabor.BackColor = pub.set.av.colors.ControlFocus.color;
        }

        private void tbSearchLabor_Leave(object sender, EventArgs e)
        {
            tbSearchLabor.BackColor = SystemColors.Window;
        }

        private void tbSearchLabor_KeyDown(object sender, KeyEventArgs e)
        {
            SearchKeyDown(tbSearchLabor, dgvLabor, e);
        }

        private void tbSearchLabor_TextChanged(object sender, EventArgs e)
        {
            SearchTextChanged(tbSearchLabor, dgvLabor);
        }

        #endregion

        #region Job packages tab

        /// <summary>
        /// In the category list: opens the category, or the job package of a category without
        /// subcategories (every kind of item at once). In a job package: charges or orders a part
        /// ("p", "na"), charges a timed labor row ("l", "ld"), or shows a diagram or article.
        /// </summary>
        private void btOpenJob_Click(object sender, EventArgs e)
        {
            skip = true;
            tbSearchJob.Text = "";
            skip = false;
            if (dgvJob.SelectedRows.Count == 0) return;

            if (JobDetail)
            {
                DataGridViewRow r = dgvJob.SelectedRows[0];
                // Row types other than those listed here do nothing.
                switch (Convert.ToString(r.Cells["Type"].Value))
                {
                    case "p": OpenChargePart(2); break;
                    case "na": OpenChargePart(3); break;
                    case "l":
                    // In the job grid the hours of a labor row are read from its Retail column.
                    case "ld": ChargeLaborRow(dgvJob, "Retail"); break;
                    case "a":
                    case "d": ShowURL(Convert.ToString(r.Cells["URL"].Value)); break;
                }
                return;
            }

            bool hasChildren;
            int id = SelectedCat(dgvJob, out hasChildren);
            if (hasChildren)
            {
                cqCatJob = GetCategories(id);
                PushCat(ref JobCat, id);
                PopJobCatList();
            }
            else
            {
                // Null asks for every kind of item, and the one response is read six times below,
                // once per kind.
                string resp = FindItems(id, null);
                if (resp == null)
                {
                    tbSearchJob.Focus();
                    return;
                }
                PushCat(ref JobCat, id);
                cqJob = new cCarQuest.CarQuestJob();
                cqJob.part = pub.cCarQuest.ReadPartResponse(resp, true, LogPath);
                cqJob.labor = pub.cCarQuest.ReadLaborResponse(resp, LogPath);
                cqJob.diagram = pub.cCarQuest.ReadDiagramResponse(resp, LogPath);
                cqJob.fluid = pub.cCarQuest.ReadFluidResponse(resp, LogPath);
                cqJob.tire = pub.cCarQuest.ReadTireResponse(resp, LogPath);
                cqJob.naPart = pub.cCarQuest.ReadNAPartResponse(resp, LogPath);
                // Set before the columns are rebuilt, so the selection handlers already see the
                // job mode; the button keeps its Open text, only its tooltip changes.
                JobDetail = true;
                SetUpJobColumns();
                PopJobList();
                pub.set.tt.SetToolTip(btOpenJob, ResourcesTT.ttCarQuestOpenJob);
            }
            btBackJob.Enabled = true;
            tbSearchJob.Focus();
        }

        private void btBackJob_Click(object sender, EventArgs e)
        {
            JobDetail = false;
            int sel;
            int parent = PopCat(ref JobCat, CAT_JOBS, out sel);
            cqCatJob = GetCategories(parent);
            SetUpJobCatColumns();
            PopJobCatList();
            if (sel != 0) FindJobRow(sel);
            btBackJob.Enabled = JobCat != null;
            SetOpenButton(btOpenJob);
            pub.set.tt.SetToolTip(btOpenJob, ResourcesTT.ttCarQuestOpen);
            tbSearchJob.Focus();
        }

        private void btCloseJob_Click(object sender, EventArgs e)
        {
            CloseForm();
        }

        /// <summary>The Link column (1) of a job package row opens its picture or diagram.</summary>
        private void dgvJob_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (JobDetail && e.ColumnIndex == 1 && e.RowIndex >= 0)
            {
                ShowURL(Convert.ToString(dgvJob.Rows[e.RowIndex].Cells["URL"].Value));
            }
        }

        private void dgvJob_DoubleClick(object sender, EventArgs e)
        {
            if (btOpenJob.Enabled && dgvJob.SelectedRows.Count != 0) btOpenJob_Click(sender, e);
        }

        /// <summary>
        /// The position of the selected job row among the rows of its type, which is its index in
        /// cqJob.part ("p") or cqJob.naPart ("na"), added in that order by PopJobList.
        /// </summary>
        private int JobItemIndex(string Type)
        {
            // Counts rows of the same type up to and including the selected one, starting at -1:
            // for rows p, l, p with the last one selected the result is 1, i.e. cqJob.part[1].
            int n = -1;
            for (int i = 0; i <= dgvJob.SelectedRows[0].Index; i++)
            {
                if (Convert.ToString(dgvJob.Rows[i].Cells["Type"].Value) == Type) n++;
            }
            return n;
        }

        #endregion

        #region Charging

        private void ShowURL(string URL)
        {
            // Rows without a link do nothing; otherwise the page opens in a modal window that is
            // disposed once closed.
            if (String.IsNullOrEmpty(URL)) return;
            fCarQuestWeb f = new fCarQuestWeb(URL);
            f.ShowDialog(this);
            f.Dispose();
        }

        /// <summary>
        /// The selected part of a tab (0 non-application parts, 1 parts, 2 a job package's parts,
        /// 3 its non-application parts) goes over as an e-order line of this supplier, at the
        /// quantity a car takes.
        /// </summary>
        private void OpenChargePart(int Source)
        {
            // Cases 2 and 3 rely on btOpenJob_Click having already checked that a row is selected.
            if (FluidSpec) return;
            cCarQuest.CarQuestPart p;
            switch (Source)
            {
                case 0:
                    if (cqNAPart == null || dgvNAPart.SelectedRows.Count == 0) return;
                    p = cqNAPart[dgvNAPart.SelectedRows[0].Index];
                    break;
                case 1:
                    if (cqPart == null || dgvPart.SelectedRows.Count == 0) return;
                    p = cqPart[dgvPart.SelectedRows[0].Index];
                    break;
                case 2:
                    p = cqJob.part[JobItemIndex("p")];
                    break;
                default:
                    p = cqJob.naPart[JobItemIndex("na")];
                    break;
            }

            cEOrder.EOrderLine line = new cEOrder.EOrderLine();
            line.Order = true;
            line.Transfer = true;
            line.ItemTypeID = cPart.PartType;
            line.PartNo = p.PartNo;
            // The description is cut to 40 characters for Desc while Title keeps it whole; a null
            // description stays null.
            line.Desc = p.Description != null && p.Description.Length > 40 ? p.Description.Substring(0, 40) : p.Description;
            line.Title = p.Description;
            line.Man = p.Line;
            line.SuppOrderCode = p.Line;
            line.Cost = p.Cost;
            line.Retail = p.List;
            line.Core = p.Core;
            // A car's quantity of 4 orders 4; 0 or less falls back to 1.
            line.OrderQty = p.PerCarQty > 0 ? p.PerCarQty : 1;
            // Available when any of the three stock levels is above zero, e.g. 0 + 0 + 2 gives
            // true.
            line.Avail = p.Store.Qty + p.Network.Qty + p.DC.Qty > 0;
            TransferLine(line);
        }

        /// <summary>
        /// A timed labor row: its title (the operation's heading for an "ld" row), the row's text
        /// as the description and its hours at the customer's rate.
        /// </summary>
        private void ChargeLaborRow(DataGridView g, string HoursCol)
        {
            // For an "l" row the title is its own description; an "ld" row takes the nearest "l"
            // row above it, and keeps its own text if none is found.
            if (!CanChargeLabor || g.SelectedRows.Count == 0) return;
            int row = g.SelectedRows[0].Index;
            string type = Convert.ToString(g.Rows[row].Cells["Type"].Value);
            string hours = Convert.ToString(g.Rows[row].Cells[HoursCol].Value);
            if (!pub.sr.IsNumeric(hours)) return;

            cEOrder.EOrderLine line = new cEOrder.EOrderLine();
            line.Transfer = true;
            line.ItemTypeID = cLabor.LaborType;
            line.Desc = Convert.ToString(g.Rows[row].Cells["Description"].Value);
            line.Title = line.Desc;
            if (type == "ld")
            {
                for (int i = row - 1; i >= 0; i--)
                {
                    if (Convert.ToString(g.Rows[i].Cells["Type"].Value) == "l")
                    {
                        line.Title = Convert.ToString(g.Rows[i].Cells["Description"].Value);
                        break;
                    }
                }
            }
            // The same rate as in PopLaborList, so the charge matches the Total shown in the grid.
            line.HrsBilled = Convert.ToSingle(hours);
            line.Rate = pub.cLabor.GetLaborRateDefault(pub.set.price, roList.cust.PriceLevelID, roList.cust.LaborRate);
            TransferLine(line);
        }

        /// <summary>
        /// As cMain.EOrder does once a supplier site returns: the line is shown for confirmation
        /// (fEOrderTx), then added to the quick estimate, or charged to the order and ordered from
        /// CARQUEST (cOrder.TransferEOrderData), with the supplier's answer for each line.
        /// </summary>
        private void TransferLine(cEOrder.EOrderLine line)
        {
            line.SupplierID = supp.SupplierID;
            line.EOrderMethod = 5;
            line.CoName = supp.CoName;
            // Puts this form's e-order back into the shared field before use, and replaces its
            // lines with this single line on every charge.
            pub.eOrder = eOrder;
            pub.eOrder.aaiaVeh = aaiaVeh;
            pub.eOrder.SupplierID = supp.SupplierID;
            pub.eOrder.arrEOrderLine = new cEOrder.EOrderLine[] { line };
            // Sets the line's retail from the e-order markup option and the customer's price level
            // and part markup.
            pub.cOrder.GetEOrderMURetail(ref pub.eOrder, pub.set.opt.EOrderMU, roList.cust.PriceLevelID, roList.cust.PartMarkup, pub.set.price);

            // Its first argument is true only for the order itself (ROReviseID 0); nothing is
            // transferred unless the dialog returns OK.
            fEOrderTx f = new fEOrderTx(ROReviseID == 0, roList, ROReviseID);
            if (f.ShowDialog(this) == DialogResult.OK)
            {
                if (ROReviseID == -1)
                {
                    pub.cMain.TransferEOrderDataQuickEst(ref pub.eOrder, supp, roList);
                }
                else
                {
                    // The inventory check runs on the one line, before the order transfer reads
                    // it.
                    pub.cMain.CheckPartInInventory(this, ref pub.eOrder.arrEOrderLine[0], pub.rwCnn.cnn);
                    cPartCore.PartCore core = new cPartCore.PartCore();
                    pub.cOrder.TransferEOrderData(pub.CID, pub.co.CompanyID, ref pub.eOrder, supp, po, ref roList, ROReviseID, ref core, pub.arrEmpAll, pub.set.modules.ML, pub.set.price.tax, pub.set.opt, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);
                    // One message box per line still in the array after the transfer, each built
                    // from that line's result.
                    if (pub.eOrder.arrEOrderLine != null)
                    {
                        foreach (cEOrder.EOrderLine l in pub.eOrder.arrEOrderLine)
                        {
                            MessageBoxIcon icon = MessageBoxIcon.None;
                            string caption = null;
                            string msg = pub.cEOrder.CreateEOrderMessage(l, supp.CoName, ref caption, ref icon);
                            pub.sdr_forms.avMessageBox(this, msg, caption, MessageBoxButtons.OK, icon, pub.set.av.EnableSpeech);
                        }
                    }
                }
            }
            // Disposed on every path, whether or not the line was confirmed.
            f.Dispose();
        }

        #endregion

        #region Search boxes

        /// <summary>
        /// Delete and Backspace on text set skip, so the TextChanged that follows does not complete
        /// the text again; Down moves to the next row.
        /// </summary>
        private void SearchKeyDown(TextBox tb, DataGridView g, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                case Keys.Back:
                    // Set only when the box has text, so the one deletion that follows is not
                    // completed again by SearchTextChanged.
                    skip = tb.Text.Length != 0;
                    break;
                case Keys.Down:
                    if (g.SelectedRows.Count != 0)
                    {
                        int index = g.SelectedRows[0].Index;
                        g.ClearSelection();
                        // Clamped to the last row: with 10 rows and row 9 selected, row 9 stays
                        // selected.
                        g.Rows[Math.Min(index + 1, g.Rows.Count - 1)].Selected = true;
                    }
                    else if (g.Rows.Count != 0)
                    {
                        g.Focus();
                    }
                    break;
            }
        }

        /// <summary>Completes the text from the Description column and selects the row it names.</summary>
        private void SearchTextChanged(TextBox tb, DataGridView g)
        {
            if (!skip)
            {
                string[] items = new string[g.RowCount];
                for (int i = 0; i < g.RowCount; i++) items[i] = Convert.ToString(g.Rows[i].Cells["Description"].Value);
                if (tb.Text.Length != 0)
                {
                    // Set before AutoSearch, so the TextChanged raised by its own change of the
                    // text skips the completion.
                    skip = true;
                    pub.sdr_forms.AutoSearch(tb, items);
                }
                g.ClearSelection();
                for (int i = 0; i < g.RowCount; i++)
                {
                    // Only an exact, case-sensitive match of the whole text selects a row.
                    if (items[i] == tb.Text)
                    {
                        g.Rows[i].Selected = true;
                        g.FirstDisplayedScrollingRowIndex = pub.sdr_forms.HighlightPosition(g.Rows.Count, i);
                        break;
                    }
                }
            }
            // Always cleared, so a set skip suppresses exactly one TextChanged.
            skip = false;
        }

        #endregion
    }
}
