/*
 * Reads, caches and writes the tire-estimate settings rows in tbl_TireEstSet, which are keyed by
 * CID and CompanyID, and turns their titles into selection lists. Reading goes from an
 * OleDbDataReader row into the TireEstSettings struct through GetTireEstSettingsDataSet. That step
 * fills only the LaborID and PartID of the nested labor and part records, so GetTireEstTitles must
 * run afterwards to load the full records. Saving goes the other way: a filled DataSet is
 * overwritten from the struct by PopTireEstSettingsDataSet and written back by the adapter. The
 * struct can also be kept in the ASP.NET session and read back. Every database method opens
 * through sdr_sql.OpenCnn, routes exceptions to sr.TrapError with the ref err string, and closes
 * in finally.
 */
using System.Data.OleDb;

namespace rw.dll
{
  using static pub;
  using System;
  using System.Data;
  using System.Reflection;
  using System.Windows.Forms;
  using System.Web;
  using System.Web.UI.WebControls;

  /// <summary>
  /// Stateless apart from the table name constant, so one instance can serve any number of
  /// companies and callers; every method works only on what it is passed, the database and the
  /// current HTTP session.
  /// </summary>
  public class cTireEstSet
  {
    /// <summary>
    /// Used both in every SELECT and as the DataTable name given to Fill, Update and the Tables
    /// lookup, so the saved DataSet and the query must keep this exact name.
    /// </summary>
    private const string DB_TABLE = "tbl_TireEstSet";

    /// <summary>
    /// Value type, so copies are independent. That is why the mapper below takes it by ref and why
    /// GetTireEstSettingsArray fills array slots in place. A default instance has zero IDs, false
    /// flags, zero amounts and null strings, and that is what callers get back when no row matches.
    /// </summary>
    public struct TireEstSettings
    {
      /// <summary>
      /// CID and CompanyID together select the row; they are written into a row only when
      /// PopTireEstSettingsDataSet has to create one.
      /// </summary>
      public int CID;
      public int CompanyID;
      /// <summary>
      /// Each of the nine nested Labor or Part slots comes from the database holding only its ID;
      /// the title beside it is stored separately in this table and is not taken from the nested
      /// record.
      /// </summary>
      public cLabor.Labor align1;
      public string Align1Title;
      public cLabor.Labor align2;
      public string Align2Title;
      public cLabor.Labor align3;
      public string Align3Title;
      public cLabor.Labor balance1;
      public string Balance1Title;
      public cLabor.Labor balance2;
      public string Balance2Title;
      public cLabor.Labor balance3;
      public string Balance3Title;
      public cPart.Part valve1;
      public string Valve1Title;
      public cPart.Part valve2;
      public string Valve2Title;
      public cPart.Part valve3;
      public string Valve3Title;
      /// <summary>
      /// Each charge below is an amount, a Percent flag and a Max cap that are always read and
      /// written as a trio, except Weights, which has no Max. Amounts are float in memory but come
      /// through Convert.ToDecimal first, so 2.5 in a column arrives as 2.5f.
      /// </summary>
      public float RdHaz;
      public bool RdHazPercent;
      public decimal RdHazMax;
      public float StDisp;
      public bool StDispPercent;
      public decimal StDispMax;
      public float DispFee;
      public bool DispFeePercent;
      public decimal DispFeeMax;
      public string TireVarCap;
      public float TireVar;
      public bool TireVarPercent;
      public decimal TireVarMax;
      public float Weights;
      public bool WeightsPercent;
      public int Sidewalls;
      public bool ChargeRdHaz;
      public bool ChargeBalance;
      public bool ChargeValves;
      public bool CalcHazWaste;
      public bool CalcMP;
      public bool CalcTireAttributes;
      public bool KeepTires;
      public int SecSort;
      public int DefFocus;
      /// <summary>
      /// Web is filled from the row when reading, but saving writes the method's Web argument
      /// instead of this field, and the session round trip does not carry it at all.
      /// </summary>
      public bool Web;
      public string Updated;
    }

    /// <summary>
    /// Copies one reader row into the caller's struct; the reader must already be positioned by
    /// Read. Convert.ToInt32, ToDecimal and ToBoolean throw InvalidCastException on a DBNull
    /// column, while ToString turns DBNull into "", so null text columns are tolerated but null
    /// numeric or flag columns end the load through the caller's catch.
    /// </summary>
    private void GetTireEstSettingsDataSet(ref TireEstSettings tireEstSet, OleDbDataReader dr)
    {
      tireEstSet.CID = Convert.ToInt32(dr["CID"]);
      tireEstSet.CompanyID = Convert.ToInt32(dr["CompanyID"]);
      tireEstSet.Align1Title = dr["Align1Title"].ToString();
      // Only the ID is set on the nested labor record; its other members stay at their defaults
      // until GetTireEstTitles replaces the whole record.
      tireEstSet.align1.LaborID = Convert.ToInt32(dr["Align1LaborID"]);
      tireEstSet.Align2Title = dr["Align2Title"].ToString();
      tireEstSet.align2.LaborID = Convert.ToInt32(dr["Align2LaborID"]);
      tireEstSet.Align3Title = dr["Align3Title"].ToString();
      tireEstSet.align3.LaborID = Convert.ToInt32(dr["Align3LaborID"]);
      tireEstSet.Balance1Title = dr["Balance1Title"].ToString();
      tireEstSet.balance1.LaborID = Convert.ToInt32(dr["Balance1LaborID"]);
      tireEstSet.Balance2Title = dr["Balance2Title"].ToString();
      tireEstSet.balance2.LaborID = Convert.ToInt32(dr["Balance2LaborID"]);
      tireEstSet.Balance3Title = dr["Balance3Title"].ToString();
      tireEstSet.balance3.LaborID = Convert.ToInt32(dr["Balance3LaborID"]);
      tireEstSet.Valve1Title = dr["Valve1Title"].ToString();
      tireEstSet.valve1.PartID = Convert.ToInt32(dr["Valve1PartID"]);
      tireEstSet.Valve2Title = dr["Valve2Title"].ToString();
      tireEstSet.valve2.PartID = Convert.ToInt32(dr["Valve2PartID"]);
      tireEstSet.Valve3Title = dr["Valve3Title"].ToString();
      tireEstSet.valve3.PartID = Convert.ToInt32(dr["Valve3PartID"]);
      // Decimal is the common path because the column may come back as decimal, double or single;
      // the cast to float can lose digits beyond about seven significant figures.
      tireEstSet.RdHaz = (float)Convert.ToDecimal(dr["RdHaz"]);
      tireEstSet.RdHazPercent = Convert.ToBoolean(dr["RdHazPercent"]);
      tireEstSet.RdHazMax = Convert.ToDecimal(dr["RdHazMax"]);
      tireEstSet.StDisp = (float)Convert.ToDecimal(dr["StDisp"]);
      tireEstSet.StDispPercent = Convert.ToBoolean(dr["StDispPercent"]);
      tireEstSet.StDispMax = Convert.ToDecimal(dr["StDispMax"]);
      tireEstSet.DispFee = (float)Convert.ToDecimal(dr["DispFee"]);
      tireEstSet.DispFeePercent = Convert.ToBoolean(dr["DispFeePercent"]);
      tireEstSet.DispFeeMax = Convert.ToDecimal(dr["DispFeeMax"]);
      tireEstSet.TireVarCap = dr["TireVarCap"].ToString();
      tireEstSet.TireVar = (float)Convert.ToDecimal(dr["TireVar"]);
      tireEstSet.TireVarPercent = Convert.ToBoolean(dr["TireVarPercent"]);
      tireEstSet.TireVarMax = Convert.ToDecimal(dr["TireVarMax"]);
      tireEstSet.Weights = (float)Convert.ToDecimal(dr["Weights"]);
      tireEstSet.WeightsPercent = Convert.ToBoolean(dr["WeightsPercent"]);
      // Column names and field names differ here and at CalcMiscPart/CalcMP, so renaming either
      // side needs both mappers and the session keys kept in step.
      tireEstSet.Sidewalls = Convert.ToInt32(dr["SideWalls"]);
      tireEstSet.ChargeRdHaz = Convert.ToBoolean(dr["ChargeRdHaz"]);
      tireEstSet.ChargeBalance = Convert.ToBoolean(dr["ChargeBalance"]);
      tireEstSet.ChargeValves = Convert.ToBoolean(dr["ChargeValves"]);
      tireEstSet.CalcMP = Convert.ToBoolean(dr["CalcMiscPart"]);
      tireEstSet.CalcHazWaste = Convert.ToBoolean(dr["CalcHazWaste"]);
      tireEstSet.KeepTires = Convert.ToBoolean(dr["KeepTires"]);
      tireEstSet.SecSort = Convert.ToInt32(dr["SecSort"]);
      tireEstSet.DefFocus = Convert.ToInt32(dr["DefFocus"]);
      tireEstSet.CalcTireAttributes = Convert.ToBoolean(dr["CalcTireAttributes"]);
      tireEstSet.Web = Convert.ToBoolean(dr["Web"]);
      tireEstSet.Updated = dr["Updated"].ToString();
    }
    /// <summary>
    /// Writes one settings struct into every row the adapter fetched. When nothing matched, exactly
    /// one row is added first so the later Update performs an INSERT instead of doing nothing. With
    /// a fill of three company rows for one CID, all three receive identical values, and their own
    /// CID and CompanyID are left as they were.
    /// </summary>
    private void PopTireEstSettingsDataSet(ref DataSet ds, TireEstSettings tireEstSet, bool Web)
    {
      if (ds.Tables[DB_TABLE].Rows.Count == 0)
      {
        // The new row takes its key from the struct, not from the CID and CompanyID the caller
        // used for the SELECT, so the struct's keys must already be set before saving to an empty
        // result.
        DataRow NewRow = ds.Tables[DB_TABLE].NewRow();
        ds.Tables[DB_TABLE].Rows.Add(NewRow);
        ds.Tables[DB_TABLE].Rows[0]["CID"] = tireEstSet.CID;
        ds.Tables[DB_TABLE].Rows[0]["CompanyID"] = tireEstSet.CompanyID;
      }

      // Runs over zero rows only when the add above failed; otherwise at least once. Key columns
      // are not touched here, which keeps existing rows attached to their own company.
      for (int x = 0; x <= ds.Tables[DB_TABLE].Rows.Count - 1; x++)
      {
        // Titles go through pub.sr.EmptyToDBNull while IDs are stored as they are, so a zero ID is
        // saved as 0 and reads back as 0.
        ds.Tables[DB_TABLE].Rows[x]["Align1Title"] = pub.sr.EmptyToDBNull(tireEstSet.Align1Title);
        ds.Tables[DB_TABLE].Rows[x]["Align1LaborID"] = tireEstSet.align1.LaborID;
        ds.Tables[DB_TABLE].Rows[x]["Align2Title"] = pub.sr.EmptyToDBNull(tireEstSet.Align2Title);
        ds.Tables[DB_TABLE].Rows[x]["Align2LaborID"] = tireEstSet.align2.LaborID;
        ds.Tables[DB_TABLE].Rows[x]["Align3Title"] = pub.sr.EmptyToDBNull(tireEstSet.Align3Title);
        ds.Tables[DB_TABLE].Rows[x]["Align3LaborID"] = tireEstSet.align3.LaborID;
        ds.Tables[DB_TABLE].Rows[x]["Balance1Title"] = pub.sr.EmptyToDBNull(tireEstSet.Balance1Title);
        ds.Tables[DB_TABLE].Rows[x]["Balance1LaborID"] = tireEstSet.balance1.LaborID;
        ds.Tables[DB_TABLE].Rows[x]["Balance2Title"] = pub.sr.EmptyToDBNull(tireEstSet.Balance2Title);
        ds.Tables[DB_TABLE].Rows[x]["Balance2LaborID"] = tireEstSet.balance2.LaborID;
        ds.Tables[DB_TABLE].Rows[x]["Balance3Title"] = pub.sr.EmptyToDBNull(tireEstSet.Balance3Title);
        ds.Tables[DB_TABLE].Rows[x]["Balance3LaborID"] = tireEstSet.balance3.LaborID;
        ds.Tables[DB_TABLE].Rows[x]["Valve1Title"] = pub.sr.EmptyToDBNull(tireEstSet.Valve1Title);
        ds.Tables[DB_TABLE].Rows[x]["Valve1PartID"] = tireEstSet.valve1.PartID;
        ds.Tables[DB_TABLE].Rows[x]["Valve2Title"] = pub.sr.EmptyToDBNull(tireEstSet.Valve2Title);
        ds.Tables[DB_TABLE].Rows[x]["Valve2PartID"] = tireEstSet.valve2.PartID;
        ds.Tables[DB_TABLE].Rows[x]["Valve3Title"] = pub.sr.EmptyToDBNull(tireEstSet.Valve3Title);
        ds.Tables[DB_TABLE].Rows[x]["Valve3PartID"] = tireEstSet.valve3.PartID;

        ds.Tables[DB_TABLE].Rows[x]["RdHaz"] = tireEstSet.RdHaz;
        ds.Tables[DB_TABLE].Rows[x]["RdHazPercent"] = tireEstSet.RdHazPercent;
        ds.Tables[DB_TABLE].Rows[x]["RdHazMax"] = tireEstSet.RdHazMax;
        ds.Tables[DB_TABLE].Rows[x]["StDisp"] = tireEstSet.StDisp;
        ds.Tables[DB_TABLE].Rows[x]["StDispPercent"] = tireEstSet.StDispPercent;
        ds.Tables[DB_TABLE].Rows[x]["StDispMax"] = tireEstSet.StDispMax;
        ds.Tables[DB_TABLE].Rows[x]["DispFee"] = tireEstSet.DispFee;
        ds.Tables[DB_TABLE].Rows[x]["DispFeePercent"] = tireEstSet.DispFeePercent;
        ds.Tables[DB_TABLE].Rows[x]["DispFeeMax"] = tireEstSet.DispFeeMax;
        ds.Tables[DB_TABLE].Rows[x]["TireVarCap"] = pub.sr.EmptyToDBNull(tireEstSet.TireVarCap);
        ds.Tables[DB_TABLE].Rows[x]["TireVar"] = tireEstSet.TireVar;
        ds.Tables[DB_TABLE].Rows[x]["TireVarPercent"] = tireEstSet.TireVarPercent;
        ds.Tables[DB_TABLE].Rows[x]["TireVarMax"] = tireEstSet.TireVarMax;
        ds.Tables[DB_TABLE].Rows[x]["Weights"] = tireEstSet.Weights;
        ds.Tables[DB_TABLE].Rows[x]["WeightsPercent"] = tireEstSet.WeightsPercent;
        ds.Tables[DB_TABLE].Rows[x]["SideWalls"] = tireEstSet.Sidewalls;
        ds.Tables[DB_TABLE].Rows[x]["ChargeRdHaz"] = tireEstSet.ChargeRdHaz;
        ds.Tables[DB_TABLE].Rows[x]["ChargeBalance"] = tireEstSet.ChargeBalance;
        ds.Tables[DB_TABLE].Rows[x]["ChargeValves"] = tireEstSet.ChargeValves;
        ds.Tables[DB_TABLE].Rows[x]["CalcMiscPart"] = tireEstSet.CalcMP;
        ds.Tables[DB_TABLE].Rows[x]["CalcHazWaste"] = tireEstSet.CalcHazWaste;
        ds.Tables[DB_TABLE].Rows[x]["KeepTires"] = tireEstSet.KeepTires;
        ds.Tables[DB_TABLE].Rows[x]["SecSort"] = tireEstSet.SecSort;
        ds.Tables[DB_TABLE].Rows[x]["DefFocus"] = tireEstSet.DefFocus;
        ds.Tables[DB_TABLE].Rows[x]["CalcTireAttributes"] = tireEstSet.CalcTireAttributes;
        // Takes the method's Web argument, so the struct's Web value is ignored when saving.
        ds.Tables[DB_TABLE].Rows[x]["Web"] = Web;
        ds.Tables[DB_TABLE].Rows[x]["Updated"] = pub.sr.EmptyToDBNull(tireEstSet.Updated);
      }
    }

    /// <summary>
    /// Rebuilds the struct from the session keys written by SetTireEstSettingsToSession, which must
    /// have run in this session first. A missing numeric or flag key converts to 0 or false,
    /// because Convert on null yields the default, but a missing title, cap or Updated key throws
    /// on ToString. Web is not restored and stays false. Nested labor and part records come back
    /// with only their IDs, as from the database.
    /// </summary>
    public TireEstSettings GetTireEstSettingsFromSession()
    {
      TireEstSettings tireEstSet = new TireEstSettings();
      tireEstSet.CID = Convert.ToInt32(HttpContext.Current.Session["TireEstSetCID"]);
      tireEstSet.CompanyID = Convert.ToInt32(HttpContext.Current.Session["TireEstSetCompanyID"]);
      tireEstSet.Align1Title = HttpContext.Current.Session["TireEstSetAlign1Title"].ToString();
      tireEstSet.align1.LaborID = Convert.ToInt32(HttpContext.Current.Session["TireEstSetAlign1LaborID"]);
      tireEstSet.Align2Title = HttpContext.Current.Session["TireEstSetAlign2Title"].ToString();
      tireEstSet.align2.LaborID = Convert.ToInt32(HttpContext.Current.Session["TireEstSetAlign2LaborID"]);
      tireEstSet.Align3Title = HttpContext.Current.Session["TireEstSetAlign3Title"].ToString();
      tireEstSet.align3.LaborID = Convert.ToInt32(HttpContext.Current.Session["TireEstSetAlign3LaborID"]);
      tireEstSet.Balance1Title = HttpContext.Current.Session["TireEstSetBalance1Title"].ToString();
      tireEstSet.balance1.LaborID = Convert.ToInt32(HttpContext.Current.Session["TireEstSetBalance1LaborID"]);
      tireEstSet.Balance2Title = HttpContext.Current.Session["TireEstSetBalance2Title"].ToString();
      tireEstSet.balance2.LaborID = Convert.ToInt32(HttpContext.Current.Session["TireEstSetBalance2LaborID"]);
      tireEstSet.Balance3Title = HttpContext.Current.Session["TireEstSetBalance3Title"].ToString();
      tireEstSet.balance3.LaborID = Convert.ToInt32(HttpContext.Current.Session["TireEstSetBalance3LaborID"]);
      tireEstSet.Valve1Title = HttpContext.Current.Session["TireEstSetValve1Title"].ToString();
      tireEstSet.valve1.PartID = Convert.ToInt32(HttpContext.Current.Session["TireEstSetValve1PartID"]);
      tireEstSet.Valve2Title = HttpContext.Current.Session["TireEstSetValve2Title"].ToString();
      tireEstSet.valve2.PartID = Convert.ToInt32(HttpContext.Current.Session["TireEstSetValve2PartID"]);
      tireEstSet.Valve3Title = HttpContext.Current.Session["TireEstSetValve3Title"].ToString();
      tireEstSet.valve3.PartID = Convert.ToInt32(HttpContext.Current.Session["TireEstSetValve3PartID"]);
      // The session holds the boxed float written by the setter; going through decimal and back
      // keeps the value for ordinary amounts such as 12.5.
      tireEstSet.RdHaz = (float)Convert.ToDecimal(HttpContext.Current.Session["TireEstSetRdHaz"]);
      tireEstSet.RdHazPercent = Convert.ToBoolean(HttpContext.Current.Session["TireEstSetRdHazPercent"]);
      tireEstSet.RdHazMax = Convert.ToDecimal(HttpContext.Current.Session["TireEstSetRdHazMax"]);
      tireEstSet.StDisp = (float)Convert.ToDecimal(HttpContext.Current.Session["TireEstSetStDisp"]);
      tireEstSet.StDispPercent = Convert.ToBoolean(HttpContext.Current.Session["TireEstSetStDispPercent"]);
      tireEstSet.StDispMax = Convert.ToDecimal(HttpContext.Current.Session["TireEstSetStDispMax"]);
      tireEstSet.DispFee = (float)Convert.ToDecimal(HttpContext.Current.Session["TireEstSetDispFee"]);
      tireEstSet.DispFeePercent = Convert.ToBoolean(HttpContext.Current.Session["TireEstSetDispFeePercent"]);
      tireEstSet.DispFeeMax = Convert.ToDecimal(HttpContext.Current.Session["TireEstSetDispFeeMax"]);
      tireEstSet.TireVarCap = HttpContext.Current.Session["TireEstSetTireVarCap"].ToString();
      tireEstSet.TireVar = (float)Convert.ToDecimal(HttpContext.Current.Session["TireEstSetTireVar"]);
      tireEstSet.TireVarPercent = Convert.ToBoolean(HttpContext.Current.Session["TireEstSetTireVarPercent"]);
      tireEstSet.TireVarMax = Convert.ToDecimal(HttpContext.Current.Session["TireEstSetTireVarMax"]);
      tireEstSet.Weights = (float)Convert.ToDecimal(HttpContext.Current.Session["TireEstSetWeights"]);
      tireEstSet.WeightsPercent = Convert.ToBoolean(HttpContext.Current.Session["TireEstSetWeightsPercent"]);
      tireEstSet.Sidewalls = Convert.ToInt32(HttpContext.Current.Session["TireEstSetSideWalls"]);
      tireEstSet.ChargeRdHaz = Convert.ToBoolean(HttpContext.Current.Session["TireEstSetChargeRdHaz"]);
      tireEstSet.ChargeBalance = Convert.ToBoolean(HttpContext.Current.Session["TireEstSetChargeBalance"]);
      tireEstSet.ChargeValves = Convert.ToBoolean(HttpContext.Current.Session["TireEstSetChargeValves"]);
      tireEstSet.CalcMP = Convert.ToBoolean(HttpContext.Current.Session["TireEstSetCalcMiscPart"]);
      tireEstSet.CalcHazWaste = Convert.ToBoolean(HttpContext.Current.Session["TireEstSetCalcHazWaste"]);
      tireEstSet.KeepTires = Convert.ToBoolean(HttpContext.Current.Session["TireEstSetKeepTires"]);
      tireEstSet.SecSort = Convert.ToInt32(HttpContext.Current.Session["TireEstSetSecSort"]);
      tireEstSet.DefFocus = Convert.ToInt32(HttpContext.Current.Session["TireEstSetDefFocus"]);
      tireEstSet.CalcTireAttributes = Convert.ToBoolean(HttpContext.Current.Session["TireEstSetCalcTireAttributes"]);
      tireEstSet.Updated = HttpContext.Current.Session["TireEstSetUpdated"].ToString();
      return (tireEstSet);
    }
    /// <summary>
    /// Stores each field under its own "TireEstSet"-prefixed key instead of the whole struct, so
    /// each key name here has to match the one the getter reads. Web and the full nested records
    /// are not stored, only the nested IDs.
    /// </summary>
    public void SetTireEstSettingsToSession(TireEstSettings tireEstSet)
    {
      HttpContext.Current.Session["TireEstSetCID"] = tireEstSet.CID;
      HttpContext.Current.Session["TireEstSetCompanyID"] = tireEstSet.CompanyID;
      HttpContext.Current.Session["TireEstSetAlign1Title"] = pub.sr.EmptyToDBNull(tireEstSet.Align1Title);
      HttpContext.Current.Session["TireEstSetAlign1LaborID"] = tireEstSet.align1.LaborID;
      HttpContext.Current.Session["TireEstSetAlign2Title"] = pub.sr.EmptyToDBNull(tireEstSet.Align2Title);
      HttpContext.Current.Session["TireEstSetAlign2LaborID"] = tireEstSet.align2.LaborID;
      HttpContext.Current.Session["TireEstSetAlign3Title"] = pub.sr.EmptyToDBNull(tireEstSet.Align3Title);
      HttpContext.Current.Session["TireEstSetAlign3LaborID"] = tireEstSet.align3.LaborID;
      HttpContext.Current.Session["TireEstSetBalance1Title"] = pub.sr.EmptyToDBNull(tireEstSet.Balance1Title);
      HttpContext.Current.Session["TireEstSetBalance1LaborID"] = tireEstSet.balance1.LaborID;
      HttpContext.Current.Session["TireEstSetBalance2Title"] = pub.sr.EmptyToDBNull(tireEstSet.Balance2Title);
      HttpContext.Current.Session["TireEstSetBalance2LaborID"] = tireEstSet.balance2.LaborID;
      HttpContext.Current.Session["TireEstSetBalance3Title"] = pub.sr.EmptyToDBNull(tireEstSet.Balance3Title);
      HttpContext.Current.Session["TireEstSetBalance3LaborID"] = tireEstSet.balance3.LaborID;
      HttpContext.Current.Session["TireEstSetValve1Title"] = pub.sr.EmptyToDBNull(tireEstSet.Valve1Title);
      HttpContext.Current.Session["TireEstSetValve1PartID"] = tireEstSet.valve1.PartID;
      HttpContext.Current.Session["TireEstSetValve2Title"] = pub.sr.EmptyToDBNull(tireEstSet.Valve2Title);
      HttpContext.Current.Session["TireEstSetValve2PartID"] = tireEstSet.valve2.PartID;
      HttpContext.Current.Session["TireEstSetValve3Title"] = pub.sr.EmptyToDBNull(tireEstSet.Valve3Title);
      HttpContext.Current.Session["TireEstSetValve3PartID"] = tireEstSet.valve3.PartID;
      HttpContext.Current.Session["TireEstSetRdHaz"] = tireEstSet.RdHaz;
      HttpContext.Current.Session["TireEstSetRdHazPercent"] = tireEstSet.RdHazPercent;
      HttpContext.Current.Session["TireEstSetRdHazMax"] = tireEstSet.RdHazMax;
      HttpContext.Current.Session["TireEstSetStDisp"] = tireEstSet.StDisp;
      HttpContext.Current.Session["TireEstSetStDispPercent"] = tireEstSet.StDispPercent;
      HttpContext.Current.Session["TireEstSetStDispMax"] = tireEstSet.StDispMax;
      HttpContext.Current.Session["TireEstSetDispFee"] = tireEstSet.DispFee;
      HttpContext.Current.Session["TireEstSetDispFeePercent"] = tireEstSet.DispFeePercent;
      HttpContext.Current.Session["TireEstSetDispFeeMax"] = tireEstSet.DispFeeMax;
      // The cap and Updated are stored like the titles, so an empty value comes back as "".
      HttpContext.Current.Session["TireEstSetTireVarCap"] = pub.sr.EmptyToDBNull(tireEstSet.TireVarCap);
      HttpContext.Current.Session["TireEstSetTireVar"] = tireEstSet.TireVar;
      HttpContext.Current.Session["TireEstSetTireVarPercent"] = tireEstSet.TireVarPercent;
      HttpContext.Current.Session["TireEstSetTireVarMax"] = tireEstSet.TireVarMax;
      HttpContext.Current.Session["TireEstSetWeights"] = tireEstSet.Weights;
      HttpContext.Current.Session["TireEstSetWeightsPercent"] = tireEstSet.WeightsPercent;
      HttpContext.Current.Session["TireEstSetSideWalls"] = tireEstSet.Sidewalls;
      HttpContext.Current.Session["TireEstSetChargeRdHaz"] = tireEstSet.ChargeRdHaz;
      HttpContext.Current.Session["TireEstSetChargeBalance"] = tireEstSet.ChargeBalance;
      HttpContext.Current.Session["TireEstSetChargeValves"] = tireEstSet.ChargeValves;
      HttpContext.Current.Session["TireEstSetCalcMiscPart"] = tireEstSet.CalcMP;
      HttpContext.Current.Session["TireEstSetCalcHazWaste"] = tireEstSet.CalcHazWaste;
      HttpContext.Current.Session["TireEstSetKeepTires"] = tireEstSet.KeepTires;
      HttpContext.Current.Session["TireEstSetSecSort"] = tireEstSet.SecSort;
      HttpContext.Current.Session["TireEstSetDefFocus"] = tireEstSet.DefFocus;
      HttpContext.Current.Session["TireEstSetCalcTireAttributes"] = tireEstSet.CalcTireAttributes;
      HttpContext.Current.Session["TireEstSetUpdated"] = pub.sr.EmptyToDBNull(tireEstSet.Updated);
    }

    /// <summary>
    /// Returns the first row for the exact CID and CompanyID pair. With no match it returns a
    /// default struct. On an exception it returns whatever was filled before the failure, with err
    /// set by TrapError, so callers should check err and not only the result.
    /// </summary>
    public TireEstSettings GetTireEstSettings(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
    {
      TireEstSettings tireEstSet = new TireEstSettings();
      bool blnCloseCnn = false;
      // Both keys are ints, so the text is digits only; for example CID 4 and CompanyID 2 give
      // "... WHERE CID = 4 AND CompanyID = 2".
      string strSQL = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID + " AND CompanyID = " + CompanyID;

      try
      {
        // blnCloseCnn is handed by ref to OpenCnn and again to CloseCnn in finally, so whatever
        // OpenCnn records there decides what CloseCnn does, even when an exception skips the rest
        // of the try.
        sdr_sql.OpenCnn(cnn, ref blnCloseCnn, Web);
        OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
        cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
        OleDbDataReader dr = cmd.ExecuteReader();
        while (dr.Read())
        {
          GetTireEstSettingsDataSet(ref tireEstSet, dr);
          // The break keeps only the first matching row even if the query returns several.
          break;
        }
        sdr_sql.CloseRead(cmd, dr);
      }
      catch (Exception x)
      {
        sr.TrapError(x, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
      }
      finally
      {
        sdr_sql.CloseCnn(cnn, ref blnCloseCnn, Web);
      }
      return (tireEstSet);
    }
    /// <summary>
    /// Loads many rows at once. A CID of 0 loads the whole table and ignores CompanyID. A nonzero
    /// CID with CompanyID 0 loads every company under that CID; for example CID 7 and CompanyID 0
    /// query "WHERE CID = 7". Returns null when no row matches or when an exception is trapped, so
    /// callers must test for null before indexing.
    /// </summary>
    public TireEstSettings[] GetTireEstSettingsArray(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
    {
      TireEstSettings[] tireEstSet = null;
      bool blnCloseCnn = false;
      string strSQL = null;
      if (CID != 0)
      {
        if (CompanyID != 0)
        {
          strSQL = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
        }
        else
        {
          strSQL = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID;
        }
      }
      else
      {
        strSQL = "SELECT * FROM " + DB_TABLE;
      }

      try
      {
        sdr_sql.OpenCnn(cnn, ref blnCloseCnn, Web);
        OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
        cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
        OleDbDataReader dr = cmd.ExecuteReader();
        // Counting uses up this reader, which is why the command is executed a second time below
        // to read the rows for real.
        int intRecords = sdr_sql.GetDataReaderCount(dr);
        if (intRecords > 0)
        {
          // The array is sized from the first pass and the counter is reset so the second pass
          // writes slots 0, 1, 2 and so on in read order.
          tireEstSet = new TireEstSettings[intRecords];
          intRecords = 0;
          dr = cmd.ExecuteReader();
          while (dr.Read())
          {
            // Passing the array slot by ref fills the struct stored in the array itself; passing a
            // copy would leave the array full of defaults.
            GetTireEstSettingsDataSet(ref tireEstSet[intRecords], dr);
            intRecords += 1;
          }
          dr.Close();
        }
        sdr_sql.CloseRead(cmd, dr);
      }
      catch (Exception x)
      {
        sr.TrapError(x, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
      }
      finally
      {
        sdr_sql.CloseCnn(cnn, ref blnCloseCnn, Web);
      }
      return (tireEstSet);
    }

    /// <summary>
    /// Replaces each of the nine nested records with the full record looked up by the ID it already
    /// holds, so it must follow a load that set those IDs. Titles in the struct are not changed.
    /// All nine lookups share the one connection opened here and the same err string, so a later
    /// lookup can overwrite an earlier message. An exception stops the remaining lookups, leaving
    /// later slots with only their IDs.
    /// </summary>
    public void GetTireEstTitles(int CID, int CompanyID, ref TireEstSettings tireEstSet, bool UseMargins, bool ML, OleDbConnection cnn, bool Web, ref string err)
    {
      bool blnCloseCnn = false;
      try
      {
        sdr_sql.OpenCnn(cnn, ref blnCloseCnn, Web);

        // UseMargins and ML are passed straight through to the labor lookup; the valve lookups
        // below take UseMargins but not ML.
        tireEstSet.align1 = pub.cLabor.GetLabor(CID, CompanyID, tireEstSet.align1.LaborID, true, UseMargins, ML, cnn, Web, ref err);
        tireEstSet.align2 = pub.cLabor.GetLabor(CID, CompanyID, tireEstSet.align2.LaborID, true, UseMargins, ML, cnn, Web, ref err);
        tireEstSet.align3 = pub.cLabor.GetLabor(CID, CompanyID, tireEstSet.align3.LaborID, true, UseMargins, ML, cnn, Web, ref err);
        tireEstSet.balance1 = pub.cLabor.GetLabor(CID, CompanyID, tireEstSet.balance1.LaborID, true, UseMargins, ML, cnn, Web, ref err);
        tireEstSet.balance2 = pub.cLabor.GetLabor(CID, CompanyID, tireEstSet.balance2.LaborID, true, UseMargins, ML, cnn, Web, ref err);
        tireEstSet.balance3 = pub.cLabor.GetLabor(CID, CompanyID, tireEstSet.balance3.LaborID, true, UseMargins, ML, cnn, Web, ref err);
        tireEstSet.valve1 = pub.cPart.GetPart(CID, CompanyID, tireEstSet.valve1.PartID, UseMargins, cnn, Web, ref err);
        tireEstSet.valve2 = pub.cPart.GetPart(CID, CompanyID, tireEstSet.valve2.PartID, UseMargins, cnn, Web, ref err);
        tireEstSet.valve3 = pub.cPart.GetPart(CID, CompanyID, tireEstSet.valve3.PartID, UseMargins, cnn, Web, ref err);
      }

      catch (Exception x)
      {
        sr.TrapError(x, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
      }
      finally
      {
        sdr_sql.CloseCnn(cnn, ref blnCloseCnn, Web);
      }
    }

    /// <summary>
    /// Writes the struct back to the database and returns true only when Update completes. With All
    /// set, the SELECT covers every company under the CID, so every one of those rows gets the same
    /// settings; otherwise only the exact CID and CompanyID row is touched. An empty result inserts
    /// one row keyed from the struct. On failure TrapError fills err and false is returned.
    /// </summary>
    public bool SaveTireEstSettings(int CID, int CompanyID, ref TireEstSettings tireEstSet, bool All, OleDbConnection cnn, bool Web, ref string err)
    {
      bool blnCloseCnn = false;
      string strSQL = null;
      if (All)
      {
        strSQL = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID;
      }
      else
      {
        strSQL = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
      }
      try
      {
        sdr_sql.OpenCnn(cnn, ref blnCloseCnn, Web);

        DataSet ds = new DataSet();
        OleDbDataAdapter da = new OleDbDataAdapter(strSQL, cnn);
        // The command builder generates the INSERT and UPDATE statements that Update needs from
        // the SELECT, which requires the table to expose a primary key or unique column in the
        // selected result.
        OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
        da.Fill(ds, DB_TABLE);

        // Must run between Fill and Update: Fill supplies the existing rows to overwrite, and
        // Update sends only the rows this step added or changed.
        PopTireEstSettingsDataSet(ref ds, tireEstSet, Web);

        da.Update(ds, DB_TABLE);

        // Only reached when Update succeeds; after an exception the connection is still closed in
        // finally but this cleanup is skipped.
        sdr_sql.CloseSave(da, cb, ds);
        return (true);
      }
      catch (Exception x)
      {
        sr.TrapError(x, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
      }
      finally
      {
        sdr_sql.CloseCnn(cnn, ref blnCloseCnn, Web);
      }
      return (false);
    }

    /// <summary>
    /// WinForms combo entries start at index 0 with the first title, unlike the web dropdown below,
    /// which shifts every title down by one.
    /// </summary>
    public void PopAlignCombo(ComboBox cb, TireEstSettings tireEstSet)
    {
      cb.Items.Clear();
      cb.Items.Add(tireEstSet.Align1Title);
      cb.Items.Add(tireEstSet.Align2Title);
      cb.Items.Add(tireEstSet.Align3Title);
    }
    /// <summary>
    /// The leading blank entry puts Align1Title at index 1, so code mapping a selected index back
    /// to a slot must subtract one for web lists but not for WinForms combos.
    /// </summary>
    public void PopAlignDropDown(DropDownList ddl, TireEstSettings tireEstSet)
    {
      ddl.Items.Clear();
      ddl.Items.Add("");
      ddl.Items.Add(tireEstSet.Align1Title);
      ddl.Items.Add(tireEstSet.Align2Title);
      ddl.Items.Add(tireEstSet.Align3Title);
    }

    /// <summary>
    /// Same layout as the align combo: three titles at indexes 0 to 2 with no blank entry.
    /// </summary>
    public void PopBalanceCombo(ComboBox cb, TireEstSettings tireEstSet)
    {
      cb.Items.Clear();
      cb.Items.Add(tireEstSet.Balance1Title);
      cb.Items.Add(tireEstSet.Balance2Title);
      cb.Items.Add(tireEstSet.Balance3Title);
    }
    /// <summary>
    /// A blank at index 0 lets a web user choose none; titles sit at indexes 1 to 3.
    /// </summary>
    public void PopBalanceDropDown(DropDownList ddl, TireEstSettings tireEstSet)
    {
      ddl.Items.Clear();
      ddl.Items.Add("");
      ddl.Items.Add(tireEstSet.Balance1Title);
      ddl.Items.Add(tireEstSet.Balance2Title);
      ddl.Items.Add(tireEstSet.Balance3Title);
    }

    /// <summary>
    /// Two fixed entries from the resource file, with no blank in either the combo or the dropdown,
    /// so both lists have the same positions.
    /// </summary>
    public void PopFocusCombo(ComboBox cbFocus)
    {
      cbFocus.Items.Clear();
      cbFocus.Items.Add(rw.dll.Properties.Resources.tireEstSetFocusQty);
      cbFocus.Items.Add(rw.dll.Properties.Resources.tireEstSetFocusSearch);
    }
    /// <summary>
    /// Kept in the same order as PopFocusCombo so the same index means the same entry on both front
    /// ends.
    /// </summary>
    public void PopFocusDropDown(DropDownList ddl)
    {
      ddl.Items.Clear();
      ddl.Items.Add(rw.dll.Properties.Resources.tireEstSetFocusQty);
      ddl.Items.Add(rw.dll.Properties.Resources.tireEstSetFocusSearch);
    }

    /// <summary>
    /// Two fixed resource entries; the order here sets which index each entry has.
    /// </summary>
    public void PopSecSortCombo(ComboBox cbSecSort)
    {
      cbSecSort.Items.Clear();
      cbSecSort.Items.Add(rw.dll.Properties.Resources.tireEstSetRetail);
      cbSecSort.Items.Add(rw.dll.Properties.Resources.tireEstSetQOH);
    }
    /// <summary>
    /// Same two entries in the same order as PopSecSortCombo, so an index chosen on either front
    /// end names the same entry.
    /// </summary>
    public void PopSecSortDropDown(DropDownList ddl)
    {
      ddl.Items.Clear();
      ddl.Items.Add(rw.dll.Properties.Resources.tireEstSetRetail);
      ddl.Items.Add(rw.dll.Properties.Resources.tireEstSetQOH);
    }

    /// <summary>
    /// Valve titles at indexes 0 to 2, matching the other WinForms title combos.
    /// </summary>
    public void PopValveCombo(ComboBox cb, TireEstSettings tireEstSet)
    {
      cb.Items.Clear();
      cb.Items.Add(tireEstSet.Valve1Title);
      cb.Items.Add(tireEstSet.Valve2Title);
      cb.Items.Add(tireEstSet.Valve3Title);
    }
    /// <summary>
    /// As with the other web title lists, a blank entry comes first, so Valve1Title is at index 1
    /// and Valve3Title is at index 3.
    /// </summary>
    public void PopValveDropDown(DropDownList ddl, TireEstSettings tireEstSet)
    {
      ddl.Items.Clear();
      ddl.Items.Add("");
      ddl.Items.Add(tireEstSet.Valve1Title);
      ddl.Items.Add(tireEstSet.Valve2Title);
      ddl.Items.Add(tireEstSet.Valve3Title);
    }
  }
}
