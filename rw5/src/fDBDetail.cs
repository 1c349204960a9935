/*
 * Fills a read-only two-column grid when the window loads. It first lists the database version and
 * the program, data and backup folders, then the size of each database file when the main
 * connection string does not contain SQLOLEDB, then one row per table with its row count. Each
 * table array pairs a display label with a table name and is counted over its own connection, so
 * main, history, image and message tables are queried against their own databases. F1 and the Help
 * link open the same help page, and tool tips are applied only after the grid is filled.
 */
using System;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// Details behind the database information window: the database version and folders, the
	/// size of each database file (a folder of Access files) and the number of rows of every
	/// table of the main, history, image and message databases.
	/// </summary>
	public partial class fDBDetail : Form {
		/// <summary>
		/// Help page name that both F1 and the Help link pass along with the help root URL.
		/// </summary>
		private const string HELP_FILE = "set_info.aspx";
		/// <summary>
		/// Each row is a label and a table name. Column 0 is shown in the grid and column 1 goes
		/// into the COUNT query, so rows appear in this array's order. Adding a pair here adds one
		/// grid row and one query on the main connection.
		/// </summary>
		private static readonly string[,] MAIN = { { Resources.dbDetailCo, "tbl_Company" }, { Resources.dbDetailCorp, "tbl_Corp" }, { Resources.dbDetailLic, "tbl_License" }, { Resources.dbDetailAcct, "tbl_Account" }, { Resources.dbDetailAudioVisual, "tbl_AudioVisual" }, { Resources.dbDetailColor, "tbl_Colors" }, { Resources.dbDetailCRM, "tbl_CRM" }, { Resources.dbDetailDef, "tbl_Defaults" }, { Resources.dbDetailEmp, "tbl_Emp" }, { Resources.dbDetailEpicor, "tbl_Epicor" }, { Resources.dbDetailGoals, "tbl_Goals" }, { Resources.dbDetailHoliday, "tbl_Holiday" }, { Resources.dbDetailInspectCat, "tbl_InspectCat" }, { Resources.dbDetailInspectQst, "tbl_InspectQst" }, { Resources.dbDetailItemCat, "tbl_ItemCat" }, { Resources.dbDetailLM, "tbl_LaborMatrix" }, { Resources.dbDetailLinks, "tbl_Links" }, { Resources.dbDetailMarket, "tbl_Marketing" }, { Resources.dbDetailMarkup, "tbl_Markup" }, { Resources.dbDetailMisc, "tbl_Misc" }, { Resources.dbDetailOpt, "tbl_Options" }, { Resources.dbDetailOptRO, "tbl_OptionsRO" }, { Resources.dbDetailOptSI, "tbl_OptionsSI" }, { Resources.dbDetailPM, "tbl_PartMatrix" }, { Resources.dbDetailPayMethod, "tbl_PayMethod" }, { Resources.dbDetailPrice, "tbl_Pricing" }, { Resources.dbDetailPrint, "tbl_Printing" }, { Resources.dbDetailRptCat, "tbl_ReportCat" }, { Resources.dbDetailRpt, "tbl_Reports" }, { Resources.dbDetailSec, "tbl_Security" }, { Resources.dbDetailServRemTemp, "tbl_ServRemTemp" }, { Resources.dbDetailSMS, "tbl_SMS" }, { Resources.dbDetailStatsStore, "tbl_StatsStore" }, { Resources.dbDetailStatsSW, "tbl_StatsSW" }, { Resources.dbDetailStoreSalesHx, "tbl_StoreSalesHx" }, { Resources.dbDetailTax, "tbl_Tax" }, { Resources.dbDetailTireEstSet, "tbl_TireEstSet" }, { Resources.dbDetailTireMatrix, "tbl_TireMatrix" }, { Resources.dbDetailVar, "tbl_Var" }, { Resources.dbDetailWeb, "tbl_WebSet" }, { Resources.dbDetailDR, "tbl_DailyReports" }, { Resources.dbDetailCust, "tblCustomer" }, { Resources.dbDetailVeh, "tblVehicle" }, { Resources.dbDetailVehDet, "tblVehDet" }, { Resources.dbDetailVehPhoto, "tblVehPhoto" }, { Resources.dbDetailROList, "tblROList" }, { Resources.dbDetailROListDet, "tblROListDet" }, { Resources.dbDetailROLine, "tblROLine" }, { Resources.dbDetailRevise, "tblRORevise" }, { Resources.dbDetailPay, "tblPayment" }, { Resources.dbDetailHxList, "tblHistoryList" }, { Resources.dbDetailSched, "tblSchedule" }, { Resources.dbDetailServRemLabor, "tblServRemLabor" }, { Resources.dbDetailGroup, "tblGroups" }, { Resources.dbDetailLabor, "tblLabor" }, { Resources.dbDetailLaborKit, "tblLaborKit" }, { Resources.dbDetailLKL, "tblLaborKitLabor" }, { Resources.dbDetailPart, "tblPart" }, { Resources.dbDetailPartStat, "tblPartStat" }, { Resources.dbDetailPartInter, "tblPartInterchange" }, { Resources.dbDetailPartCore, "tblPartCore" }, { Resources.dbDetailPartKit, "tblPartKit" }, { Resources.dbDetailPKL, "tblPartKitLabor" }, { Resources.dbDetailPKP, "tblPartKitPart" }, { Resources.dbDetailFluid, "tblFluid" }, { Resources.dbDetailFluidStat, "tblFluidStat" }, { Resources.dbDetailTire, "tblTire" }, { Resources.dbDetailTireStat, "tblTireStat" }, { Resources.dbDetailSublet, "tblSublet" }, { Resources.dbDetailSubletStat, "tblSubletStat" }, { Resources.dbDetailMiscPart, "tblMiscPart" }, { Resources.dbDetailSupp, "tblSupplier" }, { Resources.dbDetailSuppStat, "tblSuppStat" }, { Resources.dbDetailSuppHxList, "tblSuppHistoryList" }, { Resources.dbDetailSuppPay, "tblSuppPay" }, { Resources.dbDetailPO, "tblPO" }, { Resources.dbDetailOrder, "tblOrders" }, { Resources.dbDetailInv, "tblInvoice" }, { Resources.dbDetailCredit, "tblCreditMemo" } };
		/// <summary>
		/// Counted over the history connection, so a table must sit in the array that matches the
		/// database holding it, or its query runs against the wrong database.
		/// </summary>
		private static readonly string[,] HX = { { Resources.dbDetailTimeClock, "tbl_TimeClock" }, { Resources.dbDetailCashTrans, "tblCashTrans" } };
		/// <summary>
		/// Counted over the image connection.
		/// </summary>
		private static readonly string[,] IMG = { { Resources.dbDetailImages, "tblImaging" }, { Resources.dbDetailPDF, "tblPDF" }, { Resources.dbDetailSig, "tblSig" }, { Resources.dbDetailVehPic, "tblVehPhotoPic" } };
		/// <summary>
		/// Counted over the message connection.
		/// </summary>
		private static readonly string[,] MSG = { { Resources.dbDetailMsg, "tblMsg" } };

		/// <summary>
		/// The grid styling must follow InitializeComponent, which is where dgv is created.
		/// </summary>
		public fDBDetail() {
			InitializeComponent();
			dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
			dgv.RowTemplate.Height = pub.RowHeight;
		}

		/// <summary>
		/// Returning true marks F1 as handled so it goes no further. Every other key goes to the
		/// base handling.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Columns are created here rather than in the designer, so no row can be added before the
		/// two Columns.Add calls. The wait cursor stays up while the counting queries run one after
		/// another inside this handler.
		/// </summary>
		private void fDBDetail_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			Cursor.Current = Cursors.WaitCursor;
			dgv.Columns.Add("Item", Resources.sDesc);
			dgv.Columns.Add("Value", Resources.dbDetailSizeCount);
			// 300 + 180 = 480 pixels, which fits inside the 505-pixel grid width set in the
			// designer.
			dgv.Columns["Item"].Width = 300;
			dgv.Columns["Value"].Width = 180;
			dgv.Columns["Value"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			// Each Rows.Add fills the Item cell and then the Value cell.
			dgv.Rows.Add(Resources.dbDetailDBVer, pub.corp.DBVer);
			dgv.Rows.Add(Resources.dbDetailExeFolder, pub.app.ExePath);
			dgv.Rows.Add(Resources.dbDetailDBFolder, pub.app.DataPath);
			dgv.Rows.Add(Resources.dbDetailBackupFolder, pub.app.BackupPath);
			// A folder of Access files has one file per database; a server keeps them itself.
			if (pub.rwCnn.cnn.ConnectionString.IndexOf("SQLOLEDB") == -1) {
				AddFile(Resources.dbDetailMainDB, "rw5.mdb");
				AddFile(Resources.dbDetailHxDB, "rw5_hx.mdb");
				AddFile(Resources.dbDetailImgDB, "rw5_img.mdb");
				AddFile(Resources.dbDetailMsgDB, "rw5_msg.mdb");
			}
			AddCounts(MAIN, pub.rwCnn.cnn);
			AddCounts(HX, pub.rwCnnHx.cnn);
			AddCounts(IMG, pub.rwCnnImg.cnn);
			AddCounts(MSG, pub.rwCnnMsg.cnn);
			// Removes the highlight the grid gives its first row, so no row starts out selected.
			dgv.ClearSelection();
			Cursor.Current = Cursors.Default;
			SetToolTips();
		}

		private void fDBDetail_FormClosing(object sender, FormClosingEventArgs e) {
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		/// <summary>
		/// The path is built by plain concatenation, so DataPath must end with a folder separator.
		/// A missing file adds no row at all. Size is whole KB by integer division, so 1,536,000
		/// bytes shows as "1,500 KB" and a 900-byte file shows as "0 KB".
		/// </summary>
		private void AddFile(string item, string file) {
			string path = pub.app.DataPath + file;
			if (File.Exists(path))
				dgv.Rows.Add(item, (new FileInfo(path).Length / 1024).ToString("#,##0") + " KB");
		}

		/// <summary>
		/// Runs one COUNT(*) per row of tables over cnn. The table name is joined straight into the
		/// SQL text, so names come only from the fixed arrays above. Each count is shown with
		/// thousands separators, so 12345 appears as 12,345.
		/// </summary>
		private void AddCounts(string[,] tables, OleDbConnection cnn) {
			for (int i = 0; i < tables.GetLength(0); i++) {
				string err = null;
				int count = pub.sdr_sql.GetCount("SELECT COUNT(*) AS Total FROM " + tables[i, 1], cnn, false, ref err);
				dgv.Rows.Add(tables[i, 0], count.ToString("#,##0"));
			}
		}

		private void btClose_Click(object sender, EventArgs e) {
			Close();
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		/// <summary>
		/// The ToolTip is shared through pub.set.tt, so RemoveAll clears tips on every control that
		/// uses it before this window's two are set. When ShowToolTips is off, nothing is changed.
		/// </summary>
		private void SetToolTips() {
			if (pub.set.opt.ShowToolTips) {
				pub.set.tt.RemoveAll();
				pub.set.tt.SetToolTip(btClose, ResourcesTT.ttDBDetailClose);
				pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
			}
		}
	}
}
