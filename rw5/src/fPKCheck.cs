using System;
using System.Data;
using System.Windows.Forms;

/// <summary>
///		Check to see if an item is on a part kit
/// </summary>

namespace rw5 {
	public partial class fPKCheck : Form {
		// ========================================================
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Button btOpen;
		private System.Windows.Forms.Panel pnlCheckPK;
		private System.Windows.Forms.GroupBox gbRange;
		internal System.Windows.Forms.DataGridView dgv;
		private System.Windows.Forms.Panel pnlNoData;
		private System.Windows.Forms.Label lblNoData;
		// ========================================================
		private OleDbConnection cnn = new OleDbConnection();
		private const string	HELP_FILE	= "lib_pk_check.aspx";

		// command line options
		private int		ItemTypeID	= 0;
		private int		ItemID		= 0;

		// the data structures for part kits
		private DataView	dv	= new DataView();
		private DataSet		ds	= new DataSet();

		/// <summary>
		/// the Part Kit Check constructor 
		/// </summary>
		/// <param name="Type">Type</param>
		/// <param name="ID">ID of Record</param>

		public fPKCheck(int Type, int ID) {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			@dgv.ColumnHeadersDefaultCellStyle.Font	= pub.print.FONTMS_8;
			dgv.RowTemplate.Height					= pub.RowHeight;

			this.cnn	= pub.cMain.SetCnn(false);
			this.ItemTypeID	= Type;
			this.ItemID		= ID;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			switch (keyData) {
				case Keys.Return:
					// if the Open button is enabled, imulate a click
					if (btOpen.Enabled)
						btOpen_Click(null, null);
					// Return is always consumed, even when Open is disabled, so the accept button
					// never acts on it directly.
					return true;

				case Keys.F1:
					// emulate clicking on the help link
					pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
					return true;
			}
			return false;
		}

		// ===================================================================
		// =========================== waMIS INTERFACE =======================
		// ===================================================================

		private void btOpen_Click(object sender, System.EventArgs e) {
			//dgl-open up a new record
			Close();

			// srt: single record insert needs, so we don;t have to return again look, for it again 
			pub.cPartKit.Record			= @dgv.SelectedRows[0].Index;
			// The part kit ID is read from the hidden PartKitID column of the selected row.
			// Selection is single-row, and Open is enabled only while a row is selected.
			pub.pk.PartKitID			= Convert.ToInt32(@dgv.Rows[pub.cPartKit.Record].Cells["PartKitID"].Value);
			// The ID set on the current object is passed in, then the object is replaced by the
			// freshly loaded part kit.
			pub.pk						= pub.cPartKit.GetPartKit(pub.CID, pub.co.CompanyID, pub.pk.PartKitID,
												pub.set.price.UseMargins, pub.set.modules.ML, cnn, false, ref pub.err);
			
			// open the part kit form
			pub.fPKEdit					= new fPKEdit(pub.pk, ItemTypeID, ItemID);
			// Opens the editor inside the main MDI window.
			pub.fPKEdit.MdiParent		= pub.app.Owner;
			pub.fPKEdit.Show();
			return;
		}

		/// <summary>
		/// An empty handler suppresses the grid's default data error dialog.
		/// </summary>
		private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e) {
		}

		private void dgv_DoubleClick(object sender, System.EventArgs e) {
			if (btOpen.Enabled) {
				//dgl-open code to open a new record for OLE_OPEN code
				btOpen_Click(sender, e);
			}
		}

		private void dgv_SelectionChanged(object sender, System.EventArgs e) {
			if (@dgv.SelectedRows.Count != 0) {
				btOpen.Enabled = true;
			}
			else {
				btOpen.Enabled = false;
			}
		}

		private void fPKCheck_Activated(object sender, System.EventArgs e) {
			// Selection is cleared on every activation, which disables Open until a row is picked
			// again.
			dgv.ClearSelection();

			SetToolTips();

			// set grid tool tips
			dgv.ShowCellToolTips = pub.set.opt.ShowGridToolTips;
		}

		private void fPKCheck_FormClosing(object sender, FormClosingEventArgs e) {
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		private void fPKCheck_Load(object sender, System.EventArgs e) {
			//used to set the font used on the form dynamically
			pub.cMain.SetFont(this);

			PopGrid();
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
		}

		// ===================================================================
		// ============================= FUNCTIONS ===========================
		// ===================================================================

		// ------------------------------- GRID ------------------------------
		private void FormatGrid() {
			//procedure to format the grid both in code and in appearance

			//-----------------Set QBE_Grid Appearance and function-----------------
			pub.sdr_forms.GetDataGridViewStyle(dgv);

			//Row and Column formats
			//CID
			dgv.Columns["CID"].Visible	= false;
			// Hidden, but btOpen_Click still reads this column.
			dgv.Columns["PartKitID"].Visible	= false;
			//Title
			pub.sdr_forms.SetDGVColumn(dgv, "Title", rw.dll.Properties.Resources.sPartKit, true, true, false, 540, 0, null);

			// set the grid format
			SetGridFormat();
		}


		public void PopGrid() {
			//populate the grid
			pub.cPartKit.GetPartKitCheckDGV(pub.CID, ref ds, ref dv, ItemTypeID, ItemID, cnn);

			// Bind before FormatGrid, because the CID, PartKitID and Title columns exist only once
			// the view is bound.
			@dgv.DataSource = dv;

			//if there are 0 rows that means that no records were found
			if (dv.Table.Rows.Count != 0) {
				//dgh-there are records so hide the no data panel
				dgv.Enabled				= true;
				pnlNoData.Visible		= false;
			}
			else {
				//dgh-there are no records so show the no data panel
				dgv.Enabled				= false;
				// With no rows the grid is disabled, so no selection can enable Open. The notice
				// panel was added before the grid, so it sits in front of it.
				pnlNoData.Visible		= true;
			}

			// format the grid
			FormatGrid();
		}

		private void SetGridFormat() {
			// Only rows bound at this point are coloured.
			for (int i=0; i <= @dgv.Rows.Count-1; i++) {
				@dgv.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.PartKit.color;
			}
		}

		// ------------------------------ TOOLTIPS ---------------------------

		private void SetToolTips() {
			//tool tips
			if (pub.set.opt.ShowToolTips) {
				// The tooltip object lives in pub.set, so it is emptied before this form's tips
				// are set on each activation.
				pub.set.tt.RemoveAll();
				// buttons
				pub.set.tt.SetToolTip(btOpen, rw.dll.Properties.ResourcesTT.ttPKCheckOpen);
				pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttPKCheckClose);
				pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
			}
		}
	}
}
