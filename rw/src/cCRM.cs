/*
 * Reads and saves per-company CRM settings in tbl_CRM, keyed by CID and CompanyID. Reads copy a
 * data reader row into a CRMSettings struct through GetCRMDataSet. Saves fill a DataSet, let
 * PopCRMDataSet edit or add rows, and write them back through a command builder. Each public
 * method shares a CnnOpen flag between sdr_sql.OpenCnn and the CloseCnn call in finally. It passes
 * exceptions to pub.sr.TrapError with err rather than throwing.
 */
using System;
using System.Reflection;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace rw.dll {
	using static pub;
	public class cCRM {
		private const string DB_TABLE = "tbl_CRM";

		/// <summary>
		/// Text columns are read with ToString, so a DBNull value arrives as an empty string, while
		/// int and bool columns go through Convert.
		/// </summary>
		private void GetCRMDataSet(ref CRMSettings crm, OleDbDataReader dr) {
			crm.CID = Convert.ToInt32(dr["CID"]);
			crm.CompanyID = Convert.ToInt32(dr["CompanyID"]);
			crm.DFEnable = Convert.ToBoolean(dr["DFEnable"]);
			crm.DFSendServRemData = Convert.ToBoolean(dr["DFSendServRemData"]);
			crm.DFPromptOnExit = Convert.ToBoolean(dr["DFPromptOnExit"]);
			crm.DFLastSent = dr["DFLastSent"].ToString();
			crm.MechNetEnable = Convert.ToBoolean(dr["MechNetEnable"]);
			crm.MechNetSendServRemData = Convert.ToBoolean(dr["MechNetSendServRemData"]);
			crm.MechNetPromptOnExit = Convert.ToBoolean(dr["MechNetPromptOnExit"]);
			crm.MechNetLastSent = dr["MechNetLastSent"].ToString();
			crm.Web = Convert.ToBoolean(dr["Web"]);
			crm.Updated = dr["Updated"].ToString();
		}

		/// <summary>
		/// An empty fill gets one new row keyed by crm.CID and crm.CompanyID, not by the values the
		/// caller queried. Enable flags and last-sent dates go only to rows whose CompanyID equals
		/// crm.CompanyID; the send, prompt, Web and Updated columns go to every row. For example,
		/// with CID 5 holding companies 1 and 2 and crm.CompanyID 2, both rows get DFPromptOnExit
		/// but only company 2 gets DFEnable.
		/// </summary>
		private void PopCRMDataSet(ref DataSet ds, CRMSettings crm, bool Web) {
			if (ds.Tables[DB_TABLE].Rows.Count == 0) {
				DataRow dr = ds.Tables[DB_TABLE].NewRow();
				ds.Tables[DB_TABLE].Rows.Add(dr);
				ds.Tables[DB_TABLE].Rows[0]["CID"] = crm.CID;
				ds.Tables[DB_TABLE].Rows[0]["CompanyID"] = crm.CompanyID;
			}
			for (int r = 0; r <= ds.Tables[DB_TABLE].Rows.Count - 1; r++) {
				if (Convert.ToInt32(ds.Tables[DB_TABLE].Rows[r]["CompanyID"]) == crm.CompanyID) {
					ds.Tables[DB_TABLE].Rows[r]["DFEnable"] = crm.DFEnable;
					ds.Tables[DB_TABLE].Rows[r]["DFLastSent"] = pub.sr.EmptyToDBNull(crm.DFLastSent);
					ds.Tables[DB_TABLE].Rows[r]["MechNetEnable"] = crm.MechNetEnable;
					ds.Tables[DB_TABLE].Rows[r]["MechNetLastSent"] = pub.sr.EmptyToDBNull(crm.MechNetLastSent);
				}
				ds.Tables[DB_TABLE].Rows[r]["DFSendServRemData"] = crm.DFSendServRemData;
				ds.Tables[DB_TABLE].Rows[r]["DFPromptOnExit"] = crm.DFPromptOnExit;
				ds.Tables[DB_TABLE].Rows[r]["MechNetSendServRemData"] = crm.MechNetSendServRemData;
				ds.Tables[DB_TABLE].Rows[r]["MechNetPromptOnExit"] = crm.MechNetPromptOnExit;
				ds.Tables[DB_TABLE].Rows[r]["Web"] = Web;
				ds.Tables[DB_TABLE].Rows[r]["Updated"] = pub.sr.EmptyToDBNull(crm.Updated);
			}
		}

		/// <summary>
		/// Only the first matching row is read. With no match the default struct comes back, with
		/// ids 0 and null strings, so err is the only sign of a failure.
		/// </summary>
		public CRMSettings GetCRM(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err) {
			CRMSettings crm = new CRMSettings();
			bool CnnOpen = false;
			string sql = "SELECT * FROM tbl_CRM WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
			try {
				sdr_sql.OpenCnn(cnn, ref CnnOpen, Web);
				OleDbCommand cmd = new OleDbCommand(sql, cnn);
				cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmd.ExecuteReader();
				while (dr.Read()) {
					GetCRMDataSet(ref crm, dr);
					break;
				}
				sdr_sql.CloseRead(cmd, dr);
			} catch (Exception e) {
				pub.sr.TrapError(e, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
			} finally {
				sdr_sql.CloseCnn(cnn, ref CnnOpen, Web);
			}
			return crm;
		}

		/// <summary>
		/// Zero works as a wildcard. CID 0 selects every row whatever CompanyID is, and CompanyID 0
		/// selects all companies under the given CID.
		/// </summary>
		public CRMSettings[] GetCRMArray(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err) {
			CRMSettings[] crms = null;
			bool CnnOpen = false;
			string sql = null;
			if (CID != 0) {
				if (CompanyID != 0) {
					sql = "SELECT * FROM tbl_CRM WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
				} else {
					sql = "SELECT * FROM tbl_CRM WHERE CID = " + CID;
				}
			} else {
				sql = "SELECT * FROM tbl_CRM";
			}
			try {
				sdr_sql.OpenCnn(cnn, ref CnnOpen, Web);
				OleDbCommand cmd = new OleDbCommand(sql, cnn);
				cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmd.ExecuteReader();
				// The count sizes the array, then the command runs again and the new reader fills
				// the slots in order. The result stays null when the count is zero.
				int c = sdr_sql.GetDataReaderCount(dr);
				if (c != 0) {
					crms = new CRMSettings[c];
					c = 0;
					dr = cmd.ExecuteReader();
					while (dr.Read()) {
						GetCRMDataSet(ref crms[c], dr);
						c += 1;
					}
					dr.Close();
				}
				sdr_sql.CloseRead(cmd, dr);
			} catch (Exception e) {
				pub.sr.TrapError(e, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
			} finally {
				sdr_sql.CloseCnn(cnn, ref CnnOpen, Web);
			}
			return crms;
		}

		/// <summary>
		/// All loads every company row under CID, so the shared settings in PopCRMDataSet reach
		/// each of them. The command builder derives insert and update statements from the select
		/// for da.Update. The method returns true only if no step throws.
		/// </summary>
		public bool SaveCRM(int CID, int CompanyID, ref CRMSettings crm, bool All, OleDbConnection cnn, bool Web, ref string err) {
			bool CnnOpen = false;
			string sql = null;
			if (All) {
				sql = "SELECT * FROM tbl_CRM WHERE CID = " + CID;
			} else {
				sql = "SELECT * FROM tbl_CRM WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
			}
			try {
				sdr_sql.OpenCnn(cnn, ref CnnOpen, Web);
				DataSet ds = new DataSet();
				OleDbDataAdapter da = new OleDbDataAdapter(sql, cnn);
				OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
				da.Fill(ds, DB_TABLE);
				PopCRMDataSet(ref ds, crm, Web);
				da.Update(ds, DB_TABLE);
				sdr_sql.CloseSave(da, cb, ds);
				return true;
			} catch (Exception e) {
				pub.sr.TrapError(e, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
			} finally {
				sdr_sql.CloseCnn(cnn, ref CnnOpen, Web);
			}
			return false;
		}

		public struct CRMSettings {
			public int CID;
			public int CompanyID;
			public bool DFEnable;
			public bool DFSendServRemData;
			public bool DFPromptOnExit;
			public string DFLastSent;
			public bool MechNetEnable;
			public bool MechNetSendServRemData;
			public bool MechNetPromptOnExit;
			public string MechNetLastSent;
			public bool Web;
			public string Updated;
		}
	}
}
