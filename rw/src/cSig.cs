/*
 * Reads and writes rows of the tblSig table over OLE DB and maps each row to a Signature struct.
 * Reads run a data reader, and GetSigDataSet copies the current row field by field. Saves fill a
 * DataSet with the matching row, overwrite it through PopSigDataSet and send the changes back
 * through a command builder. Each database method opens the connection with pub.sdr_sql.OpenCnn,
 * hands any exception to pub.sr.TrapError along with err, and calls CloseCnn in finally with the
 * same dbopened flag.
 */
using System;

namespace rw.dll
{

	public class cSig
	{
		// What a signature belongs to, as GetSig's Type takes it
		public enum SigType { Est = 0, RO = 1, Payment = 2, Revise = 3 }
		/// <summary>
		/// One tblSig row. Est marks an estimate signature: the Type-based lookups match type 0
		/// with Est=1 and every other type with Est=0. Sig holds text that is stored in the
		/// database as bytes.
		/// </summary>
		public struct Signature
		{
			public int CID;
			public int CompanyID;
			public int SigID;
			public int ROListID;
			public int PaymentID;
			public int ROReviseID;
			public Boolean Est;
			public string Sig;
			public string Updated;
		}

		/// <summary>
		/// The name of the DataSet table that the saves fill and update, and the table GetMaxID is
		/// given. The query strings write tblSig out literally.
		/// </summary>
		private const string DB_TABLE = "tblSig";

		/// <summary>
		/// The caller must already have called Read. A DBNull in any integer, boolean or Sig column
		/// makes the conversion throw, and the caller's catch passes that to TrapError. A null
		/// Updated becomes an empty string through ToString.
		/// </summary>
		public void GetSigDataSet(ref cSig.Signature sig, OleDbDataReader dr)
		{
			sig.CID = Convert.ToInt32(dr["CID"]);
			sig.CompanyID = Convert.ToInt32(dr["CompanyID"]);
			sig.SigID = Convert.ToInt32(dr["SigID"]);
			sig.ROListID = Convert.ToInt32(dr["ROListID"]);
			sig.PaymentID = Convert.ToInt32(dr["PaymentID"]);
			sig.ROReviseID = Convert.ToInt32(dr["ROReviseID"]);
			sig.Est = Convert.ToBoolean(dr["Est"]);
			sig.Sig = System.Text.Encoding.ASCII.GetString((byte[])dr["Sig"]);
			sig.Updated = dr["Updated"].ToString();
		}

		/// <summary>
		/// Row 0 is the only row written. If the select found nothing, a new row is added and its
		/// key columns are set, so Update inserts it. Otherwise the found row keeps its keys, the
		/// other columns are overwritten, and Update issues an update. ASCII encoding turns
		/// non-ASCII characters into '?'.
		/// </summary>
		private void PopSigDataSet(ref System.Data.DataSet ds, cSig.Signature sig)
		{
			System.Data.DataRow drow;
			if (ds.Tables[DB_TABLE].Rows.Count == 0)
			{
				drow = ds.Tables[DB_TABLE].NewRow();
				ds.Tables[DB_TABLE].Rows.Add(drow);
				ds.Tables[DB_TABLE].Rows[0]["CID"] = sig.CID;
				ds.Tables[DB_TABLE].Rows[0]["CompanyID"] = sig.CompanyID;
				ds.Tables[DB_TABLE].Rows[0]["SigID"] = sig.SigID;
			}

			ds.Tables[DB_TABLE].Rows[0]["ROListID"] = sig.ROListID;
			ds.Tables[DB_TABLE].Rows[0]["PaymentID"] = sig.PaymentID;
			ds.Tables[DB_TABLE].Rows[0]["ROReviseID"] = sig.ROReviseID;
			ds.Tables[DB_TABLE].Rows[0]["Est"] = sig.Est;
			ds.Tables[DB_TABLE].Rows[0]["Sig"] = System.Text.Encoding.ASCII.GetBytes(sig.Sig);
			ds.Tables[DB_TABLE].Rows[0]["Updated"] = pub.sr.EmptyToDBNull(sig.Updated);
		}

		/// <summary>
		/// Returns a default struct, with zero IDs and null strings, when no row matches or an
		/// error is trapped, so a SigID of 0 means nothing was loaded.
		/// </summary>
		public cSig.Signature GetSig(int CID, int CompanyID, int SigID, OleDbConnection cnn, bool Web, ref string err)
		{			
			cSig.Signature sig = new cSig.Signature();
			Boolean dbopened = false;
			string SQL;
			SQL = "SELECT * FROM tblSig WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND SigID = " + SigID;

			try
			{						
				pub.sdr_sql.OpenCnn(cnn, ref dbopened, Web);
				OleDbCommand cmd = new OleDbCommand(SQL, cnn);
				cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmd.ExecuteReader();
				// The break means at most the first matching row is copied.
				while (dr.Read())
				{
					GetSigDataSet(ref sig, dr);
					break;
				}
				pub.sdr_sql.CloseRead(cmd, dr);
			} 
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, SQL, Web, ref err);
			}
			finally
			{ 
				pub.sdr_sql.CloseCnn(cnn, ref dbopened, Web);
			}
			return sig;			
		}

		/// <summary>
		/// Type picks the column that ID is compared with: 0 is ROListID with Est=1, 1 is ROListID
		/// with Est=0, 2 is PaymentID and 3 is ROReviseID. For example, Type 2 with ID 15 matches
		/// PaymentID = 15 AND Est=0.
		/// </summary>
		public cSig.Signature GetSig(int CID, int CompanyID, int Type, int ID, OleDbConnection cnn, bool Web, ref string err)
		{			
			cSig.Signature sig  = new cSig.Signature();
			Boolean dbopened = false;
			string SQL = null;

			switch (Type)
			{
				case 0: //Estimate
					SQL = "SELECT * FROM tblSig WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROListID = " + ID + " AND Est=1";
					break;
				case 1: //Repair Order
					SQL = "SELECT * FROM tblSig WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROListID = " + ID + " AND Est=0";
					break;
				case 2: //Payment
					SQL = "SELECT * FROM tblSig WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND PaymentID = " + ID + " AND Est=0";
					break;
				case 3: //Revise
					SQL = "SELECT * FROM tblSig WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROReviseID = " + ID + " AND Est=0";
					break;
			}

			try
			{						
				pub.sdr_sql.OpenCnn(cnn, ref dbopened, Web);
				OleDbCommand cmd = new OleDbCommand(SQL, cnn);
				cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmd.ExecuteReader();
				while (dr.Read())
				{
					GetSigDataSet(ref sig, dr);
					break;
				}
				pub.sdr_sql.CloseRead(cmd, dr);
			} 
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, SQL, Web, ref err);
			}
			finally
			{ 
				pub.sdr_sql.CloseCnn(cnn, ref dbopened, Web);
			}
			return sig;			
		}

		/// <summary>
		/// Returns every matching row, or null when none match or an error is trapped. A nonzero
		/// VehicleID filters on CID, CompanyID and VehicleID. Otherwise a CID of 0 selects all rows
		/// and a CompanyID of 0 selects every company under the CID. For example, CID 5, CompanyID
		/// 0 and VehicleID 0 give WHERE CID = 5.
		/// </summary>
		public cSig.Signature[] GetSigArray(int CID, int CompanyID, int VehicleID, OleDbConnection cnn, bool Web, ref string err)
		{
			cSig.Signature[] sig = null;
			Boolean dbopened = false;
			string SQL = null;
			if (VehicleID != 0)
			{
				SQL = "SELECT * FROM tblSig WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND VehicleID = " + VehicleID;
			}
			else
			{
				if (CID != 0)
				{
					if (CompanyID != 0)
					{
						SQL = "SELECT * FROM tblSig WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
					}
					else
					{
						SQL = "SELECT * FROM tblSig WHERE CID = " + CID;
					}
				}
				else
				{
					SQL = "SELECT * FROM tblSig";
				}
			}

			try
			{						
				pub.sdr_sql.OpenCnn(cnn, ref dbopened, Web);
				OleDbCommand cmd = new OleDbCommand(SQL, cnn);
				cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmd.ExecuteReader();
				// The count sizes the array. The command then runs again so a fresh reader can
				// fill the array from its first row.
				int cnt = pub.sdr_sql.GetDataReaderCount(dr);
				if (cnt != 0)
				{
					sig = new cSig.Signature[cnt];
					cnt = 0;
					dr = cmd.ExecuteReader();
					while (dr.Read())
					{
						// Passing the element by ref fills the array slot in place.
						GetSigDataSet(ref sig[cnt], dr);
						cnt += 1;
					}
					dr.Close();
				}
				pub.sdr_sql.CloseRead(cmd, dr);
			} 
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, SQL, Web, ref err);
			}
			finally
			{ 
				pub.sdr_sql.CloseCnn(cnn, ref dbopened, Web);
			}
			return sig;			
		}

		/// <summary>
		/// Narrows by CID and CompanyID the same way GetSigArray does when VehicleID is 0, and
		/// leaves the counting itself to GetCount.
		/// </summary>
		public int GetSigCount(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
		{	
			string SQL = null;
			if (CID != 0)
			{
				if (CompanyID != 0)
				{
					SQL = "SELECT COUNT(SigID) AS Total FROM tblSig WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
				}
				else
				{
					SQL = "SELECT COUNT(SigID) AS Total FROM tblSig WHERE CID = " + CID;
				}
			}
			else
			{
				SQL = "SELECT COUNT(SigID) AS Total FROM tblSig";
			}
			return pub.sdr_sql.GetCount(CID, CompanyID, SQL, cnn, Web, ref err);
		}		

		/// <summary>
		/// A SigID of 0 marks a new signature. It is stamped with CID and CompanyID and given the
		/// stored maximum SigID plus one (a maximum of 41 gives 42). The select then finds no row,
		/// so the save inserts. Because sig is passed by ref, the caller sees the new SigID even if
		/// a later step fails. Returns true only after Update finishes.
		/// </summary>
		public bool SaveSig(int CID, int CompanyID, ref cSig.Signature sig, OleDbConnection cnn, bool Web, ref string err)
		{			
			bool dbopened = false;
			string SQL = null;

			try
			{						
				pub.sdr_sql.OpenCnn(cnn, ref dbopened, Web);
				if (sig.SigID == 0)
				{
					sig.CID = CID;
					sig.CompanyID = CompanyID;
					sig.SigID = pub.sdr_sql.GetMaxID(CID, CompanyID, DB_TABLE, "SigID", 0, 0, cnn, Web, ref err) + 1;
				}
				SQL = "SELECT * FROM tblSig WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND SigID = " + sig.SigID;
				OleDbDataAdapter da = new OleDbDataAdapter(SQL, cnn);
				OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
				System.Data.DataSet ds = new System.Data.DataSet();
				(da).Fill(ds, DB_TABLE);
				// Fill must run before PopSigDataSet so an existing row is updated rather than
				// added a second time. The command builder derives the insert and update commands
				// from the select.
				PopSigDataSet(ref ds, sig);
				da.Update(ds, DB_TABLE);
				pub.sdr_sql.CloseSave(da, cb, ds);
				return true;
			} 
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, SQL, Web, ref err);
			}
			finally
			{ 
				pub.sdr_sql.CloseCnn(cnn, ref dbopened, Web);
			}
			return false;
		}

		/// <summary>
		/// The row is found through the record the signature belongs to rather than through SigID.
		/// An existing signature for that record is therefore overwritten and keeps its own CID,
		/// CompanyID and SigID, even when sig was given a new SigID above.
		/// </summary>
		public bool SaveSig(int CID, int CompanyID, ref cSig.Signature sig, int Type, int ID, OleDbConnection cnn, bool Web, ref string err)
		{			
			bool dbopened = false;
			string SQL = null;

			try
			{						
				pub.sdr_sql.OpenCnn(cnn, ref dbopened, Web);
				if (sig.SigID == 0)
				{
					sig.CID = CID;
					sig.CompanyID = CompanyID;
					sig.SigID = pub.sdr_sql.GetMaxID(CID, CompanyID, DB_TABLE, "SigID", 0, 0, cnn, Web, ref err) + 1;
				}
				switch (Type)
				{
					case 0: //Estimate
						SQL = "SELECT * FROM tblSig WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROListID = " + ID + " AND Est=1";
						break;
					case 1: //Repair Order
						SQL = "SELECT * FROM tblSig WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROListID = " + ID + " AND Est=0";
						break;
					case 2: //Payment
						SQL = "SELECT * FROM tblSig WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND PaymentID = " + ID + " AND Est=0";
						break;
					case 3: //Revise
						SQL = "SELECT * FROM tblSig WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROReviseID = " + ID + " AND Est=0";
						break;
				}

				OleDbDataAdapter da = new OleDbDataAdapter(SQL, cnn);
				OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
				System.Data.DataSet ds = new System.Data.DataSet();
				(da).Fill(ds, DB_TABLE);
				PopSigDataSet(ref ds, sig);
				da.Update(ds, DB_TABLE);
				pub.sdr_sql.CloseSave(da, cb, ds);
				return true;
			} 
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, SQL, Web, ref err);
			}
			finally
			{ 
				pub.sdr_sql.CloseCnn(cnn, ref dbopened, Web);
			}
			return false;
		}
	}
}
