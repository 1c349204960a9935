/*
 * Moves markup settings between rows of tbl_Markup, a Markups struct and the ASP.NET session.
 * Reads go through an OleDbDataReader, and GetMarkupDataSet maps each column onto the struct.
 * Saves fill a DataSet through an OleDbDataAdapter, and PopMarkupDataSet writes the struct back
 * into its rows. Each database method opens the connection with pub.sdr_sql.OpenCnn, reports any
 * exception through pub.sr.TrapError into the caller's err string, and closes the connection in a
 * finally block. SetMarkupToSession and GetMarkupFromSession mirror each other through session
 * keys made of "Markup" plus the field name.
 */
using System;
using System.Web;
using System.Data;
using System.Data.OleDb;
using System.Reflection;

namespace rw.dll
{
	public class cMarkup
	{
		/// <summary>
		/// Used only as the DataSet table name for Fill, Update and PopMarkupDataSet; the SQL
		/// strings spell tbl_Markup out separately, so renaming the table means changing both.
		/// </summary>
		private const string	DB_TABLE	= "tbl_Markup";

		/// <summary>
		/// A percentage paired with its keep flag, stored in the database as two columns: one named
		/// after the field, such as Sublet, and one with a Keep prefix, such as KeepSublet.
		/// </summary>
		public struct Markup
		{
			public float	Percentage;
			public bool		KeepMarkup;
		}

		/// <summary>
		/// One tbl_Markup row for a CID and CompanyID pair. Each Markup field spans two columns,
		/// and every other field maps to the column of the same name.
		/// </summary>
		public struct Markups
		{
			public int		CID;
			public int		CompanyID;
			public Markup	Sublet;
			public Markup	MiscParts;
			public Markup	HazWaste;
			public Markup	Var1;
			public Markup	Var2;
			public Markup	Var3;
			public Markup	Var4;
			public Markup	Var5;
			public Markup	RdHaz;
			public Markup	StDisp;
			public Markup	DispFee;
			public Markup	FET;
			public Markup	TireVar;
			public bool		KeepPart;
			public float	PartLevel1;
			public float	PartLevel2;
			public float	PartLevel3;
			public float	PartRetail;
			public float	PartList;
			public bool		KeepFluid;
			public float	FluidLevel1;
			public float	FluidLevel2;
			public float	FluidLevel3;
			public float	FluidRetail;
			public float	FluidList;
			public bool		KeepTire;
			public float	TireLevel1;
			public float	TireLevel2;
			public float	TireLevel3;
			public float	TireRetail;
			public float	TireList;
			/// <summary>
			/// Filled from the Web column on read, but PopMarkupDataSet writes the method's Web
			/// argument instead, and the session methods neither store nor restore it.
			/// </summary>
			public bool		Web;
			/// <summary>
			/// Kept as the column's ToString text, so a DBNull column reads as an empty string.
			/// </summary>
			public string	Updated;
		}

		/// <summary>
		/// Copies the reader's current row into the caller's struct, so the caller must already
		/// have called Read. Numeric columns go through Convert.ToDecimal and then a float cast. A
		/// DBNull in any numeric or Keep column throws here, and that exception reaches the
		/// caller's catch block.
		/// </summary>
		private void GetMarkupDataSet(ref Markups markup, OleDbDataReader dr)
		{
			markup.CID						= Convert.ToInt32(dr["CID"]);
			markup.CompanyID				= Convert.ToInt32(dr["CompanyID"]);
			markup.Sublet.Percentage		= (float)Convert.ToDecimal(dr["Sublet"]);
			markup.Sublet.KeepMarkup		= Convert.ToBoolean(dr["KeepSublet"]);
			markup.MiscParts.Percentage		= (float)Convert.ToDecimal(dr["MiscParts"]);
			markup.MiscParts.KeepMarkup		= Convert.ToBoolean(dr["KeepMiscParts"]);
			markup.HazWaste.Percentage		= (float)Convert.ToDecimal(dr["HazWaste"]);
			markup.HazWaste.KeepMarkup		= Convert.ToBoolean(dr["KeepHazWaste"]);
			markup.Var1.Percentage			= (float)Convert.ToDecimal(dr["Var1"]);
			markup.Var1.KeepMarkup			= Convert.ToBoolean(dr["KeepVar1"]);
			markup.Var2.Percentage			= (float)Convert.ToDecimal(dr["Var2"]);
			markup.Var2.KeepMarkup			= Convert.ToBoolean(dr["KeepVar2"]);
			markup.Var3.Percentage			= (float)Convert.ToDecimal(dr["Var3"]);
			markup.Var3.KeepMarkup			= Convert.ToBoolean(dr["KeepVar3"]);
			markup.Var4.Percentage			= (float)Convert.ToDecimal(dr["Var4"]);
			markup.Var4.KeepMarkup			= Convert.ToBoolean(dr["KeepVar4"]);
			markup.Var5.Percentage			= (float)Convert.ToDecimal(dr["Var5"]);
			markup.Var5.KeepMarkup			= Convert.ToBoolean(dr["KeepVar5"]);
			markup.RdHaz.Percentage			= (float)Convert.ToDecimal(dr["RdHaz"]);
			markup.RdHaz.KeepMarkup			= Convert.ToBoolean(dr["KeepRdHaz"]);
			markup.StDisp.Percentage		= (float)Convert.ToDecimal(dr["StDisp"]);
			markup.StDisp.KeepMarkup		= Convert.ToBoolean(dr["KeepStDisp"]);
			markup.DispFee.Percentage		= (float)Convert.ToDecimal(dr["DispFee"]);
			markup.DispFee.KeepMarkup		= Convert.ToBoolean(dr["KeepDispFee"]);
			markup.FET.Percentage			= (float)Convert.ToDecimal(dr["FET"]);
			markup.FET.KeepMarkup			= Convert.ToBoolean(dr["KeepFET"]);
			markup.TireVar.Percentage		= (float)Convert.ToDecimal(dr["TireVar"]);
			markup.TireVar.KeepMarkup		= Convert.ToBoolean(dr["KeepTireVar"]);
			markup.KeepPart					= Convert.ToBoolean(dr["KeepPart"]);
			markup.PartLevel1				= (float)Convert.ToDecimal(dr["PartLevel1"]);
			markup.PartLevel2				= (float)Convert.ToDecimal(dr["PartLevel2"]);
			markup.PartLevel3				= (float)Convert.ToDecimal(dr["PartLevel3"]);
			markup.PartRetail				= (float)Convert.ToDecimal(dr["PartRetail"]);
			markup.PartList					= (float)Convert.ToDecimal(dr["PartList"]);
			markup.KeepFluid				= Convert.ToBoolean(dr["KeepFluid"]);
			markup.FluidLevel1				= (float)Convert.ToDecimal(dr["FluidLevel1"]);
			markup.FluidLevel2				= (float)Convert.ToDecimal(dr["FluidLevel2"]);
			markup.FluidLevel3				= (float)Convert.ToDecimal(dr["FluidLevel3"]);
			markup.FluidRetail				= (float)Convert.ToDecimal(dr["FluidRetail"]);
			markup.FluidList				= (float)Convert.ToDecimal(dr["FluidList"]);
			markup.KeepTire					= Convert.ToBoolean(dr["KeepTire"]);
			markup.TireLevel1				= (float)Convert.ToDecimal(dr["TireLevel1"]);
			markup.TireLevel2				= (float)Convert.ToDecimal(dr["TireLevel2"]);
			markup.TireLevel3				= (float)Convert.ToDecimal(dr["TireLevel3"]);
			markup.TireRetail				= (float)Convert.ToDecimal(dr["TireRetail"]);
			markup.TireList					= (float)Convert.ToDecimal(dr["TireList"]);
			markup.Web						= Convert.ToBoolean(dr["Web"]);
			markup.Updated					= dr["Updated"].ToString();
		}

		/// <summary>
		/// Writes the settings into every row of the filled table, so when SaveMarkup fills with
		/// All set, every company row under the CID gets identical values.
		/// </summary>
		private void PopMarkupDataSet(ref DataSet ds, Markups markup, bool Web)
		{
			DataRow	dr;

			// An empty fill means no row exists yet for this key, so a row is added. Its keys come
			// from markup.CID and markup.CompanyID, not from SaveMarkup's parameters, and the
			// adapter inserts it on Update.
			if (ds.Tables[DB_TABLE].Rows.Count == 0)
			{
				dr = ds.Tables[DB_TABLE].NewRow();
				ds.Tables[DB_TABLE].Rows.Add(dr);
				ds.Tables[DB_TABLE].Rows[0]["CID"]				= markup.CID;
				ds.Tables[DB_TABLE].Rows[0]["CompanyID"]		= markup.CompanyID;
			}

			// Runs after the possible insert, so a freshly added row (count now 1) gets its values
			// here too. Key columns are never rewritten on existing rows.
			for (int i = 0; i <= ds.Tables[DB_TABLE].Rows.Count - 1 ; i++)
			{
				ds.Tables[DB_TABLE].Rows[i]["Sublet"]			= markup.Sublet.Percentage;
				ds.Tables[DB_TABLE].Rows[i]["KeepSublet"]		= markup.Sublet.KeepMarkup;
				ds.Tables[DB_TABLE].Rows[i]["MiscParts"]		= markup.MiscParts.Percentage;
				ds.Tables[DB_TABLE].Rows[i]["KeepMiscParts"]	= markup.MiscParts.KeepMarkup;
				ds.Tables[DB_TABLE].Rows[i]["HazWaste"]			= markup.HazWaste.Percentage;
				ds.Tables[DB_TABLE].Rows[i]["KeepHazWaste"]		= markup.HazWaste.KeepMarkup;
				ds.Tables[DB_TABLE].Rows[i]["Var1"]				= markup.Var1.Percentage;
				ds.Tables[DB_TABLE].Rows[i]["KeepVar1"]			= markup.Var1.KeepMarkup;
				ds.Tables[DB_TABLE].Rows[i]["Var2"]				= markup.Var2.Percentage;
				ds.Tables[DB_TABLE].Rows[i]["KeepVar2"]			= markup.Var2.KeepMarkup;
				ds.Tables[DB_TABLE].Rows[i]["Var3"]				= markup.Var3.Percentage;
				ds.Tables[DB_TABLE].Rows[i]["KeepVar3"]			= markup.Var3.KeepMarkup;
				ds.Tables[DB_TABLE].Rows[i]["Var4"]				= markup.Var4.Percentage;
				ds.Tables[DB_TABLE].Rows[i]["KeepVar4"]			= markup.Var4.KeepMarkup;
				ds.Tables[DB_TABLE].Rows[i]["Var5"]				= markup.Var5.Percentage;
				ds.Tables[DB_TABLE].Rows[i]["KeepVar5"]			= markup.Var5.KeepMarkup;
				ds.Tables[DB_TABLE].Rows[i]["RdHaz"]			= markup.RdHaz.Percentage;
				ds.Tables[DB_TABLE].Rows[i]["KeepRdHaz"]		= markup.RdHaz.KeepMarkup;
				ds.Tables[DB_TABLE].Rows[i]["StDisp"]			= markup.StDisp.Percentage;
				ds.Tables[DB_TABLE].Rows[i]["KeepStDisp"]		= markup.StDisp.KeepMarkup;
				ds.Tables[DB_TABLE].Rows[i]["DispFee"]			= markup.DispFee.Percentage;
				ds.Tables[DB_TABLE].Rows[i]["KeepDispFee"]		= markup.DispFee.KeepMarkup;
				ds.Tables[DB_TABLE].Rows[i]["FET"]				= markup.FET.Percentage;
				ds.Tables[DB_TABLE].Rows[i]["KeepFET"]			= markup.FET.KeepMarkup;
				ds.Tables[DB_TABLE].Rows[i]["TireVar"]			= markup.TireVar.Percentage;
				ds.Tables[DB_TABLE].Rows[i]["KeepTireVar"]		= markup.TireVar.KeepMarkup;
				ds.Tables[DB_TABLE].Rows[i]["KeepPart"]			= markup.KeepPart;
				ds.Tables[DB_TABLE].Rows[i]["PartLevel1"]		= markup.PartLevel1;
				ds.Tables[DB_TABLE].Rows[i]["PartLevel2"]		= markup.PartLevel2;
				ds.Tables[DB_TABLE].Rows[i]["PartLevel3"]		= markup.PartLevel3;
				ds.Tables[DB_TABLE].Rows[i]["PartRetail"]		= markup.PartRetail;
				ds.Tables[DB_TABLE].Rows[i]["PartList"]			= markup.PartList;
				ds.Tables[DB_TABLE].Rows[i]["KeepFluid"]		= markup.KeepFluid;
				ds.Tables[DB_TABLE].Rows[i]["FluidLevel1"]		= markup.FluidLevel1;
				ds.Tables[DB_TABLE].Rows[i]["FluidLevel2"]		= markup.FluidLevel2;
				ds.Tables[DB_TABLE].Rows[i]["FluidLevel3"]		= markup.FluidLevel3;
				ds.Tables[DB_TABLE].Rows[i]["FluidRetail"]		= markup.FluidRetail;
				ds.Tables[DB_TABLE].Rows[i]["FluidList"]		= markup.FluidList;
				ds.Tables[DB_TABLE].Rows[i]["KeepTire"]			= markup.KeepTire;
				ds.Tables[DB_TABLE].Rows[i]["TireLevel1"]		= markup.TireLevel1;
				ds.Tables[DB_TABLE].Rows[i]["TireLevel2"]		= markup.TireLevel2;
				ds.Tables[DB_TABLE].Rows[i]["TireLevel3"]		= markup.TireLevel3;
				ds.Tables[DB_TABLE].Rows[i]["TireRetail"]		= markup.TireRetail;
				ds.Tables[DB_TABLE].Rows[i]["TireList"]			= markup.TireList;
				// Takes the Web argument, not markup.Web, so the struct's Web value is never
				// saved.
				ds.Tables[DB_TABLE].Rows[i]["Web"]				= Web;
				// Updated is passed through pub.sr.EmptyToDBNull rather than being assigned
				// directly like the other fields.
				ds.Tables[DB_TABLE].Rows[i]["Updated"]			= pub.sr.EmptyToDBNull(markup.Updated);
			}
		}

		/// <summary>
		/// Rebuilds the settings from the values stored by SetMarkupToSession. A missing numeric or
		/// flag key reads as 0 or false. A missing or null MarkupUpdated reads as an empty
		/// string. Web has no session key, so it always comes back false.
		/// </summary>
		public Markups GetMarkupFromSession()
		{
			Markups	markup = new Markups();

			markup.CID						= Convert.ToInt32(HttpContext.Current.Session["MarkupCID"]);
			markup.CompanyID				= Convert.ToInt32(HttpContext.Current.Session["MarkupCompanyID"]);

			markup.Sublet.Percentage		= (float)Convert.ToDecimal(HttpContext.Current.Session["MarkupSublet"]);
			markup.Sublet.KeepMarkup		= Convert.ToBoolean(HttpContext.Current.Session["MarkupKeepSublet"]);
			markup.MiscParts.Percentage		= (float)Convert.ToDecimal(HttpContext.Current.Session["MarkupMiscParts"]);
			markup.MiscParts.KeepMarkup		= Convert.ToBoolean(HttpContext.Current.Session["MarkupKeepMiscParts"]);
			markup.HazWaste.Percentage		= (float)Convert.ToDecimal(HttpContext.Current.Session["MarkupHazWaste"]);
			markup.HazWaste.KeepMarkup		= Convert.ToBoolean(HttpContext.Current.Session["MarkupKeepHazWaste"]);
			markup.Var1.Percentage			= (float)Convert.ToDecimal(HttpContext.Current.Session["MarkupVar1"]);
			markup.Var1.KeepMarkup			= Convert.ToBoolean(HttpContext.Current.Session["MarkupKeepVar1"]);
			markup.Var2.Percentage			= (float)Convert.ToDecimal(HttpContext.Current.Session["MarkupVar2"]);
			markup.Var2.KeepMarkup			= Convert.ToBoolean(HttpContext.Current.Session["MarkupKeepVar2"]);
			markup.Var3.Percentage			= (float)Convert.ToDecimal(HttpContext.Current.Session["MarkupVar3"]);
			markup.Var3.KeepMarkup			= Convert.ToBoolean(HttpContext.Current.Session["MarkupKeepVar3"]);
			markup.Var4.Percentage			= (float)Convert.ToDecimal(HttpContext.Current.Session["MarkupVar4"]);
			markup.Var4.KeepMarkup			= Convert.ToBoolean(HttpContext.Current.Session["MarkupKeepVar4"]);
			markup.Var5.Percentage			= (float)Convert.ToDecimal(HttpContext.Current.Session["MarkupVar5"]);
			markup.Var5.KeepMarkup			= Convert.ToBoolean(HttpContext.Current.Session["MarkupKeepVar5"]);
			markup.RdHaz.Percentage			= (float)Convert.ToDecimal(HttpContext.Current.Session["MarkupRdHaz"]);
			markup.RdHaz.KeepMarkup			= Convert.ToBoolean(HttpContext.Current.Session["MarkupKeepRdHaz"]);
			markup.StDisp.Percentage		= (float)Convert.ToDecimal(HttpContext.Current.Session["MarkupStDisp"]);
			markup.StDisp.KeepMarkup		= Convert.ToBoolean(HttpContext.Current.Session["MarkupKeepStDisp"]);
			markup.DispFee.Percentage		= (float)Convert.ToDecimal(HttpContext.Current.Session["MarkupDispFee"]);
			markup.DispFee.KeepMarkup		= Convert.ToBoolean(HttpContext.Current.Session["MarkupKeepDispFee"]);
			markup.FET.Percentage			= (float)Convert.ToDecimal(HttpContext.Current.Session["MarkupFET"]);
			markup.FET.KeepMarkup			= Convert.ToBoolean(HttpContext.Current.Session["MarkupKeepFET"]);
			markup.TireVar.Percentage		= (float)Convert.ToDecimal(HttpContext.Current.Session["MarkupTireVar"]);
			markup.TireVar.KeepMarkup		= Convert.ToBoolean(HttpContext.Current.Session["MarkupKeepTireVar"]);
			markup.KeepPart					= Convert.ToBoolean(HttpContext.Current.Session["MarkupKeepPart"]);
			markup.PartLevel1				= (float)Convert.ToDecimal(HttpContext.Current.Session["MarkupPartLevel1"]);
			markup.PartLevel2				= (float)Convert.ToDecimal(HttpContext.Current.Session["MarkupPartLevel2"]);
			markup.PartLevel3				= (float)Convert.ToDecimal(HttpContext.Current.Session["MarkupPartLevel3"]);
			markup.PartRetail				= (float)Convert.ToDecimal(HttpContext.Current.Session["MarkupPartRetail"]);
			markup.PartList					= (float)Convert.ToDecimal(HttpContext.Current.Session["MarkupPartList"]);
			markup.KeepFluid				= Convert.ToBoolean(HttpContext.Current.Session["MarkupKeepFluid"]);
			markup.FluidLevel1				= (float)Convert.ToDecimal(HttpContext.Current.Session["MarkupFluidLevel1"]);
			markup.FluidLevel2				= (float)Convert.ToDecimal(HttpContext.Current.Session["MarkupFluidLevel2"]);
			markup.FluidLevel3				= (float)Convert.ToDecimal(HttpContext.Current.Session["MarkupFluidLevel3"]);
			markup.FluidRetail				= (float)Convert.ToDecimal(HttpContext.Current.Session["MarkupFluidRetail"]);
			markup.FluidList				= (float)Convert.ToDecimal(HttpContext.Current.Session["MarkupFluidList"]);
			markup.KeepTire					= Convert.ToBoolean(HttpContext.Current.Session["MarkupKeepTire"]);
			markup.TireLevel1				= (float)Convert.ToDecimal(HttpContext.Current.Session["MarkupTireLevel1"]);
			markup.TireLevel2				= (float)Convert.ToDecimal(HttpContext.Current.Session["MarkupTireLevel2"]);
			markup.TireLevel3				= (float)Convert.ToDecimal(HttpContext.Current.Session["MarkupTireLevel3"]);
			markup.TireRetail				= (float)Convert.ToDecimal(HttpContext.Current.Session["MarkupTireRetail"]);
			markup.TireList					= (float)Convert.ToDecimal(HttpContext.Current.Session["MarkupTireList"]);
			markup.Updated					= Convert.ToString(HttpContext.Current.Session["MarkupUpdated"]);

			return markup;
		}

		/// <summary>
		/// Stores each field as a boxed value under its own "Markup" key. GetMarkupFromSession
		/// converts the values back, so the key names here and there must stay identical.
		/// </summary>
		public void SetMarkupToSession(Markups markup)
		{
			HttpContext.Current.Session["MarkupCID"]				= markup.CID;
			HttpContext.Current.Session["MarkupCompanyID"]			= markup.CompanyID;

			HttpContext.Current.Session["MarkupSublet"]				= markup.Sublet.Percentage;
			HttpContext.Current.Session["MarkupKeepSublet"]			= markup.Sublet.KeepMarkup;
			HttpContext.Current.Session["MarkupMiscParts"]			= markup.MiscParts.Percentage;
			HttpContext.Current.Session["MarkupKeepMiscParts"]		= markup.MiscParts.KeepMarkup;
			HttpContext.Current.Session["MarkupHazWaste"]			= markup.HazWaste.Percentage;
			HttpContext.Current.Session["MarkupKeepHazWaste"]		= markup.HazWaste.KeepMarkup;
			HttpContext.Current.Session["MarkupVar1"]				= markup.Var1.Percentage;
			HttpContext.Current.Session["MarkupKeepVar1"]			= markup.Var1.KeepMarkup;
			HttpContext.Current.Session["MarkupVar2"]				= markup.Var2.Percentage;
			HttpContext.Current.Session["MarkupKeepVar2"]			= markup.Var2.KeepMarkup;
			HttpContext.Current.Session["MarkupVar3"]				= markup.Var3.Percentage;
			HttpContext.Current.Session["MarkupKeepVar3"]			= markup.Var3.KeepMarkup;
			HttpContext.Current.Session["MarkupVar4"]				= markup.Var4.Percentage;
			HttpContext.Current.Session["MarkupKeepVar4"]			= markup.Var4.KeepMarkup;
			HttpContext.Current.Session["MarkupVar5"]				= markup.Var5.Percentage;
			HttpContext.Current.Session["MarkupKeepVar5"]			= markup.Var5.KeepMarkup;
			HttpContext.Current.Session["MarkupRdHaz"]				= markup.RdHaz.Percentage;
			HttpContext.Current.Session["MarkupKeepRdHaz"]			= markup.RdHaz.KeepMarkup;
			HttpContext.Current.Session["MarkupStDisp"]				= markup.StDisp.Percentage;
			HttpContext.Current.Session["MarkupKeepStDisp"]			= markup.StDisp.KeepMarkup;
			HttpContext.Current.Session["MarkupDispFee"]			= markup.DispFee.Percentage;
			HttpContext.Current.Session["MarkupKeepDispFee"]		= markup.DispFee.KeepMarkup;
			HttpContext.Current.Session["MarkupFET"]				= markup.FET.Percentage;
			HttpContext.Current.Session["MarkupKeepFET"]			= markup.FET.KeepMarkup;
			HttpContext.Current.Session["MarkupTireVar"]			= markup.TireVar.Percentage;
			HttpContext.Current.Session["MarkupKeepTireVar"]		= markup.TireVar.KeepMarkup;
			HttpContext.Current.Session["MarkupKeepPart"]			= markup.KeepPart;
			HttpContext.Current.Session["MarkupPartLevel1"]			= markup.PartLevel1;
			HttpContext.Current.Session["MarkupPartLevel2"]			= markup.PartLevel2;
			HttpContext.Current.Session["MarkupPartLevel3"]			= markup.PartLevel3;
			HttpContext.Current.Session["MarkupPartRetail"]			= markup.PartRetail;
			HttpContext.Current.Session["MarkupPartList"]			= markup.PartList;
			HttpContext.Current.Session["MarkupKeepFluid"]			= markup.KeepFluid;
			HttpContext.Current.Session["MarkupFluidLevel1"]		= markup.FluidLevel1;
			HttpContext.Current.Session["MarkupFluidLevel2"]		= markup.FluidLevel2;
			HttpContext.Current.Session["MarkupFluidLevel3"]		= markup.FluidLevel3;
			HttpContext.Current.Session["MarkupFluidRetail"]		= markup.FluidRetail;
			HttpContext.Current.Session["MarkupFluidList"]			= markup.FluidList;
			HttpContext.Current.Session["MarkupKeepTire"]			= markup.KeepTire;
			HttpContext.Current.Session["MarkupTireLevel1"]			= markup.TireLevel1;
			HttpContext.Current.Session["MarkupTireLevel2"]			= markup.TireLevel2;
			HttpContext.Current.Session["MarkupTireLevel3"]			= markup.TireLevel3;
			HttpContext.Current.Session["MarkupTireRetail"]			= markup.TireRetail;
			HttpContext.Current.Session["MarkupTireList"]			= markup.TireList;
			// A null Updated stored here reads back as an empty string in GetMarkupFromSession.
			HttpContext.Current.Session["MarkupUpdated"]			= markup.Updated;
		}

		/// <summary>
		/// Returns the first matching row, or a default Markups with every number 0 and every flag
		/// false when no row matches. Callers can tell the two apart only by checking CID or err.
		/// </summary>
		public Markups GetMarkup(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
		{
			// The query concatenates two ints, so the text holds only digits and the fixed
			// clauses.
			string cmd = "SELECT * FROM tbl_Markup WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
			OleDbDataReader dr = null;

			// Passed by ref to OpenCnn and CloseCnn so that both calls see the same flag.
			bool		connected	= false;
			Markups		markup		= new Markups();

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref connected, Web);
				OleDbCommand cmdobj	= new OleDbCommand(cmd, cnn);
				cmdobj.CommandTimeout = pub.COMMAND_TIMEOUT;
				dr = cmdobj.ExecuteReader();

				// The break makes this a read of at most one row. If several rows share the key,
				// the first one the provider returns wins.
				while (dr.Read())
				{ 
					GetMarkupDataSet(ref markup, dr);
					break;
				}

				// Skipped when an exception is thrown above. In that case only the finally block's
				// CloseCnn runs.
				pub.sdr_sql.CloseRead(cmdobj, dr);
			}
			catch(Exception ex)
			{
				// On failure err is set and the method still returns markup, which may be partly
				// filled when GetMarkupDataSet threw midway through a row.
				pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, cmd, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref connected, Web);
			}

			return markup;
		}

		/// <summary>
		/// Returns null when no rows match or when an error occurs before the array is allocated.
		/// Callers must check for null before indexing.
		/// </summary>
		public Markups[] GetMarkupArray(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
		{
			Markups[] markups = null;

			string cmd			= null;
			// A zero key widens the query. CID 0 returns every row in the table, whatever
			// CompanyID is. A nonzero CID with CompanyID 0 returns every company under that CID.
			if (CID != 0)
			{
				if (CompanyID != 0)
				{
					cmd = "SELECT * FROM tbl_Markup WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
				}
				else
				{
					cmd = "SELECT * FROM tbl_Markup WHERE CID = " + CID;
				}
			}
			else
			{
				cmd = "SELECT * FROM tbl_Markup";
			}
			bool connected		= false;

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref connected, Web);
				OleDbCommand cmdobj	= new OleDbCommand(cmd, cnn);
				cmdobj.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmdobj.ExecuteReader();

				// how many rows did this return?
				int	cnt	= pub.sdr_sql.GetDataReaderCount(dr);
				// The command runs twice: once for the count, then again for a fresh reader to
				// fill the array. For example, 3 rows allocate Markups[3], and cnt is reset to 0
				// so it can serve as the write index 0, 1, 2.
				if (cnt != 0)
				{
					markups = new Markups[cnt];
					cnt = 0;

					dr = cmdobj.ExecuteReader();
					while (dr.Read())
					{ 
						// Each element is filled in place through ref. The array holds structs, so
						// no element needs separate construction.
						GetMarkupDataSet(ref markups[cnt], dr);
						cnt++;
					} 
					dr.Close();
				}

				pub.sdr_sql.CloseRead(cmdobj, dr);
			}
			catch(Exception ex)
			{
				// If the error happens after allocation, the partly filled array is returned along
				// with err.
				pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, cmd, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref connected, Web);
			}

			return markups;
		}

		/// <summary>
		/// Returns true only when the fill, the row rewrite, adapter.Update and CloseSave all
		/// finish without throwing. Otherwise err is set and the result is false. The markup struct
		/// is passed by ref but is not changed here.
		/// </summary>
		public bool SaveMarkup(int CID, int CompanyID, ref cMarkup.Markups markup, bool All, OleDbConnection cnn, bool Web, ref string err)
		{
			bool	connected	= false;

			string	cmd;
			// With All set, the fill ignores CompanyID and selects every row under the CID, and
			// PopMarkupDataSet then overwrites all of them.
			if (All)
			{
				cmd = "SELECT * FROM tbl_Markup WHERE CID = " + CID;
			}
			else
			{
				cmd = "SELECT * FROM tbl_Markup WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
			}

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref connected, Web);
				DataSet dataset = new DataSet();
				OleDbDataAdapter adapter = new OleDbDataAdapter(cmd, cnn);
				// The command builder gives the adapter its insert and update commands, derived
				// from the SELECT. Without it, adapter.Update would have no commands to apply the
				// changed or added rows.
				OleDbCommandBuilder cb = new OleDbCommandBuilder(adapter);
				adapter.Fill(dataset, DB_TABLE);

				PopMarkupDataSet(ref dataset, markup, Web);
				
				// Sends the changed rows back: an UPDATE for each existing row and an INSERT for a
				// row PopMarkupDataSet added.
				adapter.Update(dataset, DB_TABLE);
				pub.sdr_sql.CloseSave(adapter, cb, dataset);

				return true;
			}
			catch(Exception ex)
			{
				pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, cmd, Web, ref err);
			}
			finally
			{
				// Runs even after return true, so the connection is closed on both the success and
				// the failure path.
				pub.sdr_sql.CloseCnn(cnn, ref connected, Web);
			}

			return false;
		}
	}
}
