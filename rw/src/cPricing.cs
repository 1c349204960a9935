/*
 * Loads, caches and saves per-company pricing settings, and bulk-reprices labor and inventory
 * tables from them. A tbl_Pricing row is read into the Pricing struct by GetPricingDataSet (used
 * by GetPricing and GetPricingArray). SetPricingToSession and GetPricingFromSession keep a copy in
 * the web session between requests. SavePricing reverses the load through PopPricingDataSet and a
 * command-builder adapter. UpdatePricing and UpdateLaborRates build UPDATE statements that rewrite
 * stored prices from a markup percentage or a price matrix. Every database method opens the
 * connection, records problems through TrapError into the caller's err string, and closes the
 * connection in finally.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Web;
using System.Web.UI.WebControls;
using System.Windows.Forms;
namespace rw.dll
{
  public class cPricing
  {
    /// <summary>
    /// One pricing record for a CID and CompanyID pair, mirroring tbl_Pricing columns; the markup,
    /// tax, partMatrix and tireMatrix members are never filled or saved by this class, so they keep
    /// their defaults unless other code sets them.
    /// </summary>
    public struct Pricing
    {
      public int CID;
      public int CompanyID;
      public cMarkup.Markups markup;
      public cTax.Tax tax;
      public decimal RateLevel1;
      public decimal RateLevel2;
      public decimal RateLevel3;
      public decimal RateRetail;
      public decimal RateList;
      public decimal AvgLaborCost;
      public int LaborCostCalcFrom;
      public int LaborCostBasedOn;
      /// <summary>
      /// Level1 to Level3 hold the display names of the three price levels; UpdatePricing compares
      /// its Value argument against these strings to choose the Level1, Level2 or Level3 column.
      /// </summary>
      public string Level1;
      public string Level2;
      public string Level3;
      public bool MPAutoCharge;
      public bool MPParts;
      public bool MPLabor;
      public bool MPSublet;
      public bool MPFluids;
      public bool MPTires;
      /// <summary>
      /// Stored as float but always read through Convert.ToDecimal and then cast, both from the
      /// database and from the session.
      /// </summary>
      public float MPPercent;
      public decimal MPMax;
      public bool HazWasteAutoCharge;
      public bool HazWasteParts;
      public bool HazWasteLabor;
      public bool HazWasteSublet;
      public bool HazWasteFluids;
      public bool HazWasteTires;
      public float HazWastePercent;
      public decimal HazWasteMax;
      public bool ChargeInterest;
      public float InterestPercent;
      public int InterestDays;
      public decimal CashDrawer;
      public string CashCommPort;
      public decimal MaxDiscount;
      public bool UseMargins;
      public bool UseLaborMatrix;
      public bool UsePartMatrix;
      public bool UseTireMatrix;
      public bool LinearLaborMatrix;
      public bool LinearPartMatrix;
      public bool LinearTireMatrix;
      /// <summary>
      /// Only the five factor fields of laborMatrix are loaded and saved, as the LMLevel1Factor
      /// through LMListFactor columns.
      /// </summary>
      public cLaborMatrix.LaborMatrix laborMatrix;
      public cPartMatrix.PartMatrix partMatrix;
      public cPartMatrix.PartMatrix tireMatrix;
      /// <summary>
      /// Filled from the row on load, but PopPricingDataSet writes the Web argument passed to
      /// SavePricing rather than this field.
      /// </summary>
      public bool Web;
      public string Updated;
    }

    /// <summary>
    /// Names the DataTable inside the DataSet used by SavePricing and PopPricingDataSet; the SELECT
    /// strings spell the table name out separately.
    /// </summary>
    private const string DB_TABLE = "tbl_Pricing";

    /// <summary>
    /// Copies one reader row into price by column name; the caller must already have called Read.
    /// Convert.ToInt32, ToDecimal and ToBoolean throw on DBNull, so a null numeric or flag column
    /// raises an exception that the calling method's catch turns into an err message, while the
    /// string columns become empty strings via ToString.
    /// </summary>
    private void GetPricingDataSet(ref Pricing price, OleDbDataReader dr)
    {
      price.CID = Convert.ToInt32(dr["CID"]);
      price.CompanyID = Convert.ToInt32(dr["CompanyID"]);
      price.RateLevel1 = Convert.ToDecimal(dr["RateLevel1"]);
      price.RateLevel2 = Convert.ToDecimal(dr["RateLevel2"]);
      price.RateLevel3 = Convert.ToDecimal(dr["RateLevel3"]);
      price.RateRetail = Convert.ToDecimal(dr["RateRetail"]);
      price.RateList = Convert.ToDecimal(dr["RateList"]);
      price.AvgLaborCost = Convert.ToDecimal(dr["AvgLaborCost"]);
      price.LaborCostCalcFrom = Convert.ToInt32(dr["LaborCostCalcFrom"]);
      price.LaborCostBasedOn = Convert.ToInt32(dr["LaborCostBasedOn"]);
      price.Level1 = dr["Level1"].ToString();
      price.Level2 = dr["Level2"].ToString();
      price.Level3 = dr["Level3"].ToString();
      price.MPAutoCharge = Convert.ToBoolean(dr["MPAutoCharge"]);
      price.MPParts = Convert.ToBoolean(dr["MPParts"]);
      price.MPLabor = Convert.ToBoolean(dr["MPLabor"]);
      price.MPSublet = Convert.ToBoolean(dr["MPSublet"]);
      price.MPFluids = Convert.ToBoolean(dr["MPFluids"]);
      price.MPTires = Convert.ToBoolean(dr["MPTires"]);
      price.MPPercent = (float)Convert.ToDecimal(dr["MPPercent"]);
      price.MPMax = Convert.ToDecimal(dr["MPMax"]);
      price.HazWasteAutoCharge = Convert.ToBoolean(dr["HazWasteAutoCharge"]);
      price.HazWasteParts = Convert.ToBoolean(dr["HazWasteParts"]);
      price.HazWasteLabor = Convert.ToBoolean(dr["HazWasteLabor"]);
      price.HazWasteSublet = Convert.ToBoolean(dr["HazWasteSublet"]);
      price.HazWasteFluids = Convert.ToBoolean(dr["HazWasteFluids"]);
      price.HazWasteTires = Convert.ToBoolean(dr["HazWasteTires"]);
      price.HazWastePercent = (float)Convert.ToDecimal(dr["HazWastePercent"]);
      price.HazWasteMax = Convert.ToDecimal(dr["HazWasteMax"]);
      price.ChargeInterest = Convert.ToBoolean(dr["ChargeInterest"]);
      price.InterestPercent = (float)Convert.ToDecimal(dr["InterestPercent"]);
      price.InterestDays = Convert.ToInt32(dr["InterestDays"]);
      price.CashDrawer = Convert.ToDecimal(dr["CashDrawer"]);
      price.CashCommPort = dr["CashCommPort"].ToString();
      price.MaxDiscount = Convert.ToDecimal(dr["MaxDiscount"]);
      price.UseMargins = Convert.ToBoolean(dr["UseMargins"]);
      price.UseLaborMatrix = Convert.ToBoolean(dr["UseLaborMatrix"]);
      price.UsePartMatrix = Convert.ToBoolean(dr["UsePartMatrix"]);
      price.UseTireMatrix = Convert.ToBoolean(dr["UseTireMatrix"]);
      price.LinearLaborMatrix = Convert.ToBoolean(dr["LinearLaborMatrix"]);
      price.LinearPartMatrix = Convert.ToBoolean(dr["LinearPartMatrix"]);
      price.LinearTireMatrix = Convert.ToBoolean(dr["LinearTireMatrix"]);
      price.laborMatrix.Level1Factor = (float)Convert.ToDecimal(dr["LMLevel1Factor"]);
      price.laborMatrix.Level2Factor = (float)Convert.ToDecimal(dr["LMLevel2Factor"]);
      price.laborMatrix.Level3Factor = (float)Convert.ToDecimal(dr["LMLevel3Factor"]);
      price.laborMatrix.RetailFactor = (float)Convert.ToDecimal(dr["LMRetailFactor"]);
      price.laborMatrix.ListFactor = (float)Convert.ToDecimal(dr["LMListFactor"]);
      price.Web = Convert.ToBoolean(dr["Web"]);
      price.Updated = dr["Updated"].ToString();
    }

    /// <summary>
    /// Writes price into the rows that SavePricing filled. If the query found no row, one row is
    /// added and given the CID and CompanyID from price; existing rows keep their keys.
    /// </summary>
    private void PopPricingDataSet(ref DataSet ds, Pricing price, bool Web)
    {
      int e;
      if (ds.Tables[DB_TABLE].Rows.Count == 0)
      {
        DataRow newRow = ds.Tables[DB_TABLE].NewRow();
        ds.Tables[DB_TABLE].Rows.Add(newRow);
        ds.Tables[DB_TABLE].Rows[0]["CID"] = price.CID;
        ds.Tables[DB_TABLE].Rows[0]["CompanyID"] = price.CompanyID;
      }
      // Every loaded row receives the same settings, so when SavePricing selects all companies of
      // a CID, one save copies these settings to each company.
      for (e = 0; e <= ds.Tables[DB_TABLE].Rows.Count - 1; e++)
      {
        // AvgLaborCost is the one value kept per company: it is written only to the row whose
        // CompanyID matches price, so other companies keep their own average when All is set.
        if (Convert.ToInt32(ds.Tables[DB_TABLE].Rows[e]["CompanyID"]) == price.CompanyID)
        {
          ds.Tables[DB_TABLE].Rows[e]["AvgLaborCost"] = price.AvgLaborCost;
        }
        ds.Tables[DB_TABLE].Rows[e]["RateLevel1"] = price.RateLevel1;
        ds.Tables[DB_TABLE].Rows[e]["RateLevel2"] = price.RateLevel2;
        ds.Tables[DB_TABLE].Rows[e]["RateLevel3"] = price.RateLevel3;
        ds.Tables[DB_TABLE].Rows[e]["RateRetail"] = price.RateRetail;
        ds.Tables[DB_TABLE].Rows[e]["RateList"] = price.RateList;
        ds.Tables[DB_TABLE].Rows[e]["LaborCostCalcFrom"] = price.LaborCostCalcFrom;
        ds.Tables[DB_TABLE].Rows[e]["LaborCostBasedOn"] = price.LaborCostBasedOn;
        ds.Tables[DB_TABLE].Rows[e]["Level1"] = price.Level1;
        ds.Tables[DB_TABLE].Rows[e]["Level2"] = price.Level2;
        ds.Tables[DB_TABLE].Rows[e]["Level3"] = price.Level3;
        ds.Tables[DB_TABLE].Rows[e]["MPAutoCharge"] = price.MPAutoCharge;
        ds.Tables[DB_TABLE].Rows[e]["MPParts"] = price.MPParts;
        ds.Tables[DB_TABLE].Rows[e]["MPLabor"] = price.MPLabor;
        ds.Tables[DB_TABLE].Rows[e]["MPSublet"] = price.MPSublet;
        ds.Tables[DB_TABLE].Rows[e]["MPFluids"] = price.MPFluids;
        ds.Tables[DB_TABLE].Rows[e]["MPTires"] = price.MPTires;
        ds.Tables[DB_TABLE].Rows[e]["MPPercent"] = price.MPPercent;
        ds.Tables[DB_TABLE].Rows[e]["MPMax"] = price.MPMax;
        ds.Tables[DB_TABLE].Rows[e]["HazWasteAutoCharge"] = price.HazWasteAutoCharge;
        ds.Tables[DB_TABLE].Rows[e]["HazWasteParts"] = price.HazWasteParts;
        ds.Tables[DB_TABLE].Rows[e]["HazWasteLabor"] = price.HazWasteLabor;
        ds.Tables[DB_TABLE].Rows[e]["HazWasteSublet"] = price.HazWasteSublet;
        ds.Tables[DB_TABLE].Rows[e]["HazWasteFluids"] = price.HazWasteFluids;
        ds.Tables[DB_TABLE].Rows[e]["HazWasteTires"] = price.HazWasteTires;
        ds.Tables[DB_TABLE].Rows[e]["HazWastePercent"] = price.HazWastePercent;
        ds.Tables[DB_TABLE].Rows[e]["HazWasteMax"] = price.HazWasteMax;
        ds.Tables[DB_TABLE].Rows[e]["ChargeInterest"] = price.ChargeInterest;
        ds.Tables[DB_TABLE].Rows[e]["InterestPercent"] = price.InterestPercent;
        ds.Tables[DB_TABLE].Rows[e]["InterestDays"] = price.InterestDays;
        ds.Tables[DB_TABLE].Rows[e]["CashDrawer"] = price.CashDrawer;
        ds.Tables[DB_TABLE].Rows[e]["CashCommPort"] = pub.sr.EmptyToDBNull(price.CashCommPort);
        ds.Tables[DB_TABLE].Rows[e]["MaxDiscount"] = price.MaxDiscount;
        ds.Tables[DB_TABLE].Rows[e]["UseMargins"] = price.UseMargins;
        ds.Tables[DB_TABLE].Rows[e]["UseLaborMatrix"] = price.UseLaborMatrix;
        ds.Tables[DB_TABLE].Rows[e]["UsePartMatrix"] = price.UsePartMatrix;
        ds.Tables[DB_TABLE].Rows[e]["UseTireMatrix"] = price.UseTireMatrix;
        ds.Tables[DB_TABLE].Rows[e]["LinearLaborMatrix"] = price.LinearLaborMatrix;
        ds.Tables[DB_TABLE].Rows[e]["LinearPartMatrix"] = price.LinearPartMatrix;
        ds.Tables[DB_TABLE].Rows[e]["LinearTireMatrix"] = price.LinearTireMatrix;
        ds.Tables[DB_TABLE].Rows[e]["LMLevel1Factor"] = price.laborMatrix.Level1Factor;
        ds.Tables[DB_TABLE].Rows[e]["LMLevel2Factor"] = price.laborMatrix.Level2Factor;
        ds.Tables[DB_TABLE].Rows[e]["LMLevel3Factor"] = price.laborMatrix.Level3Factor;
        ds.Tables[DB_TABLE].Rows[e]["LMRetailFactor"] = price.laborMatrix.RetailFactor;
        ds.Tables[DB_TABLE].Rows[e]["LMListFactor"] = price.laborMatrix.ListFactor;
        // The Web argument, not price.Web, decides what is stored here.
        ds.Tables[DB_TABLE].Rows[e]["Web"] = Web;
        ds.Tables[DB_TABLE].Rows[e]["Updated"] = pub.sr.EmptyToDBNull(price.Updated);
      }
    }

    /// <summary>
    /// Rebuilds a Pricing from the session keys written by SetPricingToSession. A missing key
    /// yields null, which Convert turns into 0, false or an empty string, so a session that was
    /// never set gives an all-default record rather than an error.
    /// </summary>
    public Pricing GetPricingFromSession()
    {
      Pricing price = new Pricing();
      price.CID = Convert.ToInt32(HttpContext.Current.Session["PriceCID"]);
      price.CompanyID = Convert.ToInt32(HttpContext.Current.Session["PriceCompanyID"]);
      price.RateLevel1 = Convert.ToDecimal(HttpContext.Current.Session["PriceRateLevel1"]);
      price.RateLevel2 = Convert.ToDecimal(HttpContext.Current.Session["PriceRateLevel2"]);
      price.RateLevel3 = Convert.ToDecimal(HttpContext.Current.Session["PriceRateLevel3"]);
      price.RateRetail = Convert.ToDecimal(HttpContext.Current.Session["PriceRateRetail"]);
      price.RateList = Convert.ToDecimal(HttpContext.Current.Session["PriceRateList"]);
      price.AvgLaborCost = Convert.ToDecimal(HttpContext.Current.Session["PriceAvgLaborCost"]);
      price.LaborCostCalcFrom = Convert.ToInt32(HttpContext.Current.Session["PriceLaborCostCalcFrom"]);
      price.LaborCostBasedOn = Convert.ToInt32(HttpContext.Current.Session["PriceLaborCostBasedOn"]);
      price.Level1 = Convert.ToString(HttpContext.Current.Session["PriceLevel1"]);
      price.Level2 = Convert.ToString(HttpContext.Current.Session["PriceLevel2"]);
      price.Level3 = Convert.ToString(HttpContext.Current.Session["PriceLevel3"]);
      price.MPAutoCharge = Convert.ToBoolean(HttpContext.Current.Session["PriceMPAutoCharge"]);
      price.MPParts = Convert.ToBoolean(HttpContext.Current.Session["PriceMPParts"]);
      price.MPLabor = Convert.ToBoolean(HttpContext.Current.Session["PriceMPLabor"]);
      price.MPSublet = Convert.ToBoolean(HttpContext.Current.Session["PriceMPSublet"]);
      price.MPFluids = Convert.ToBoolean(HttpContext.Current.Session["PriceMPFluids"]);
      price.MPTires = Convert.ToBoolean(HttpContext.Current.Session["PriceMPTires"]);
      price.MPPercent = (float)Convert.ToDecimal(HttpContext.Current.Session["PriceMPPercent"]);
      price.MPMax = Convert.ToDecimal(HttpContext.Current.Session["PriceMPMax"]);
      price.HazWasteAutoCharge = Convert.ToBoolean(HttpContext.Current.Session["PriceHazWasteAutoCharge"]);
      price.HazWasteParts = Convert.ToBoolean(HttpContext.Current.Session["PriceHazWasteParts"]);
      price.HazWasteLabor = Convert.ToBoolean(HttpContext.Current.Session["PriceHazWasteLabor"]);
      price.HazWasteSublet = Convert.ToBoolean(HttpContext.Current.Session["PriceHazWasteSublet"]);
      price.HazWasteFluids = Convert.ToBoolean(HttpContext.Current.Session["PriceHazWasteFluids"]);
      price.HazWasteTires = Convert.ToBoolean(HttpContext.Current.Session["PriceHazWasteTires"]);
      price.HazWastePercent = (float)Convert.ToDecimal(HttpContext.Current.Session["PriceHazWastePercent"]);
      price.HazWasteMax = Convert.ToDecimal(HttpContext.Current.Session["PriceHazWasteMax"]);
      price.ChargeInterest = Convert.ToBoolean(HttpContext.Current.Session["PriceChargeInterest"]);
      price.InterestPercent = (float)Convert.ToDecimal(HttpContext.Current.Session["PriceInterestPercent"]);
      price.InterestDays = Convert.ToInt32(HttpContext.Current.Session["PriceInterestDays"]);
      price.CashDrawer = Convert.ToDecimal(HttpContext.Current.Session["PriceCashDrawer"]);
      price.CashCommPort = Convert.ToString(HttpContext.Current.Session["PriceCashCommPort"]);
      price.MaxDiscount = Convert.ToDecimal(HttpContext.Current.Session["PriceMaxDiscount"]);
      price.UseMargins = Convert.ToBoolean(HttpContext.Current.Session["PriceUseMargins"]);
      price.UseLaborMatrix = Convert.ToBoolean(HttpContext.Current.Session["PriceUseLaborMatrix"]);
      price.UsePartMatrix = Convert.ToBoolean(HttpContext.Current.Session["PriceUsePartMatrix"]);
      price.UseTireMatrix = Convert.ToBoolean(HttpContext.Current.Session["PriceUseTireMatrix"]);
      price.LinearLaborMatrix = Convert.ToBoolean(HttpContext.Current.Session["PriceLinearLaborMatrix"]);
      price.LinearPartMatrix = Convert.ToBoolean(HttpContext.Current.Session["PriceLinearPartMatrix"]);
      price.LinearTireMatrix = Convert.ToBoolean(HttpContext.Current.Session["PriceLinearTireMatrix"]);
      price.laborMatrix.Level1Factor = (float)Convert.ToDecimal(HttpContext.Current.Session["PriceLMLevel1Factor"]);
      price.laborMatrix.Level2Factor = (float)Convert.ToDecimal(HttpContext.Current.Session["PriceLMLevel2Factor"]);
      price.laborMatrix.Level3Factor = (float)Convert.ToDecimal(HttpContext.Current.Session["PriceLMLevel3Factor"]);
      price.laborMatrix.RetailFactor = (float)Convert.ToDecimal(HttpContext.Current.Session["PriceLMRetailFactor"]);
      price.laborMatrix.ListFactor = (float)Convert.ToDecimal(HttpContext.Current.Session["PriceLMListFactor"]);
      // Web is not restored here, so it stays false in the returned struct.
      price.Updated = Convert.ToString(HttpContext.Current.Session["PriceUpdated"]);
      return price;
    }

    /// <summary>
    /// Stores each scalar field under a key made of "Price" plus the field name; Web, markup, tax
    /// and the part and tire matrices are not stored, so a round trip through the session drops
    /// them.
    /// </summary>
    public void SetPricingToSession(Pricing price)
    {
      HttpContext.Current.Session["PriceCID"] = price.CID;
      HttpContext.Current.Session["PriceCompanyID"] = price.CompanyID;
      HttpContext.Current.Session["PriceRateLevel1"] = price.RateLevel1;
      HttpContext.Current.Session["PriceRateLevel2"] = price.RateLevel2;
      HttpContext.Current.Session["PriceRateLevel3"] = price.RateLevel3;
      HttpContext.Current.Session["PriceRateRetail"] = price.RateRetail;
      HttpContext.Current.Session["PriceRateList"] = price.RateList;
      HttpContext.Current.Session["PriceAvgLaborCost"] = price.AvgLaborCost;
      HttpContext.Current.Session["PriceLaborCostCalcFrom"] = price.LaborCostCalcFrom;
      HttpContext.Current.Session["PriceLaborCostBasedOn"] = price.LaborCostBasedOn;
      HttpContext.Current.Session["PriceLevel1"] = price.Level1;
      HttpContext.Current.Session["PriceLevel2"] = price.Level2;
      HttpContext.Current.Session["PriceLevel3"] = price.Level3;
      HttpContext.Current.Session["PriceMPAutoCharge"] = price.MPAutoCharge;
      HttpContext.Current.Session["PriceMPParts"] = price.MPParts;
      HttpContext.Current.Session["PriceMPLabor"] = price.MPLabor;
      HttpContext.Current.Session["PriceMPSublet"] = price.MPSublet;
      HttpContext.Current.Session["PriceMPFluids"] = price.MPFluids;
      HttpContext.Current.Session["PriceMPTires"] = price.MPTires;
      HttpContext.Current.Session["PriceMPPercent"] = price.MPPercent;
      HttpContext.Current.Session["PriceMPMax"] = price.MPMax;
      HttpContext.Current.Session["PriceHazWasteAutoCharge"] = price.HazWasteAutoCharge;
      HttpContext.Current.Session["PriceHazWasteParts"] = price.HazWasteParts;
      HttpContext.Current.Session["PriceHazWasteLabor"] = price.HazWasteLabor;
      HttpContext.Current.Session["PriceHazWasteSublet"] = price.HazWasteSublet;
      HttpContext.Current.Session["PriceHazWasteFluids"] = price.HazWasteFluids;
      HttpContext.Current.Session["PriceHazWasteTires"] = price.HazWasteTires;
      HttpContext.Current.Session["PriceHazWastePercent"] = price.HazWastePercent;
      HttpContext.Current.Session["PriceHazWasteMax"] = price.HazWasteMax;
      HttpContext.Current.Session["PriceChargeInterest"] = price.ChargeInterest;
      HttpContext.Current.Session["PriceInterestPercent"] = price.InterestPercent;
      HttpContext.Current.Session["PriceInterestDays"] = price.InterestDays;
      HttpContext.Current.Session["PriceCashDrawer"] = price.CashDrawer;
      HttpContext.Current.Session["PriceCashCommPort"] = price.CashCommPort;
      HttpContext.Current.Session["PriceMaxDiscount"] = price.MaxDiscount;
      HttpContext.Current.Session["PriceUseMargins"] = price.UseMargins;
      HttpContext.Current.Session["PriceUseLaborMatrix"] = price.UseLaborMatrix;
      HttpContext.Current.Session["PriceUsePartMatrix"] = price.UsePartMatrix;
      HttpContext.Current.Session["PriceUseTireMatrix"] = price.UseTireMatrix;
      HttpContext.Current.Session["PriceLinearLaborMatrix"] = price.LinearLaborMatrix;
      HttpContext.Current.Session["PriceLinearPartMatrix"] = price.LinearPartMatrix;
      HttpContext.Current.Session["PriceLinearTireMatrix"] = price.LinearTireMatrix;
      HttpContext.Current.Session["PriceLMLevel1Factor"] = price.laborMatrix.Level1Factor;
      HttpContext.Current.Session["PriceLMLevel2Factor"] = price.laborMatrix.Level2Factor;
      HttpContext.Current.Session["PriceLMLevel3Factor"] = price.laborMatrix.Level3Factor;
      HttpContext.Current.Session["PriceLMRetailFactor"] = price.laborMatrix.RetailFactor;
      HttpContext.Current.Session["PriceLMListFactor"] = price.laborMatrix.ListFactor;
      HttpContext.Current.Session["PriceUpdated"] = price.Updated;
    }

    /// <summary>
    /// Returns the mean hourly rate of technician employees with a nonzero rate, or 0 when none
    /// match or the query fails. For example, rates 40, 50 and 60 give 150 / 3 = 50.
    /// </summary>
    public decimal CalcAvgLaborCost(
      int CID,
      int CompanyID,
      bool AllLoc,
      OleDbConnection cnn,
      bool Web,
      ref string err)
    {
      decimal rate = 0m;
      decimal total = 0m;
      int count = 0;
      bool wasopen = false;
      string sql = null;
      // AllLoc ignores CompanyID and averages every technician of the CID.
      if (AllLoc)
        sql = "SELECT HrRate FROM tbl_Emp WHERE Tech <> 0 AND HrRate <> 0 AND CID = " + CID;
      else
      {
        string storeFilter;
        // The Stores column is a pipe-delimited list such as |1|3|; a search for |3| matches
        // company 3 but not 13. The SQL Server branch, chosen when the connection string names the
        // SQLOLEDB provider, also counts an employee whose Stores is '0', empty, '|' or null as
        // belonging to every store; the other branch needs an explicit entry.
        if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
          storeFilter = " AND (CHARINDEX('|" + CompanyID + "|', Stores) <> 0 OR Stores = '0' OR Stores IS NULL OR Stores = '' OR Stores = '|')";
        else
          storeFilter = " AND INSTR(Stores, '|" + CompanyID + "|') <> 0";
        sql = "SELECT HrRate FROM tbl_Emp WHERE CID = " + CID + " AND Tech <> 0 AND HrRate <> 0 " + storeFilter;
      }
      try
      {
        pub.sdr_sql.OpenCnn(cnn, ref wasopen, Web);
        OleDbCommand cmd = new OleDbCommand(sql, cnn)
        {
          CommandTimeout = pub.COMMAND_TIMEOUT
        };
        OleDbDataReader dr = cmd.ExecuteReader();
        while (dr.Read())
        {
          total += Convert.ToDecimal(dr["HrRate"]);
          ++count;
        }
        // The count check keeps an empty result from dividing by zero, leaving rate at 0.
        if (count != 0)
          rate = total / count;
        pub.sdr_sql.CloseRead(cmd, dr);
      }
      catch (Exception ex)
      {
        // On an exception the partial average is discarded and rate is returned as 0, with the
        // reason placed in err.
        pub.sr.TrapError(ex, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
      }
      finally
      {
        // Runs on both the success and error paths, with the same wasopen flag that OpenCnn was
        // given.
        pub.sdr_sql.CloseCnn(cnn, ref wasopen, Web);
      }
      return rate;
    }

    /// <summary>
    /// Returns the single pricing row for CID and CompanyID. When no row exists or the read fails,
    /// the result is a default struct with zero IDs, so callers can test CID or CompanyID for 0 to
    /// detect that case.
    /// </summary>
    public Pricing GetPricing(
      int CID,
      int CompanyID,
      OleDbConnection cnn,
      bool Web,
      ref string err)
    {
      Pricing Price = new Pricing();
      bool wasopen = false;
      string sql = "SELECT * FROM tbl_Pricing WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
      try
      {
        pub.sdr_sql.OpenCnn(cnn, ref wasopen, Web);
        OleDbCommand cmd = new OleDbCommand(sql, cnn)
        {
          CommandTimeout = pub.COMMAND_TIMEOUT
        };
        OleDbDataReader dr = cmd.ExecuteReader();
        while (dr.Read())
        {
          GetPricingDataSet(ref Price, dr);
          // Only the first row is used, even if several share the same CID and CompanyID.
          break;
        }
        pub.sdr_sql.CloseRead(cmd, dr);
      }
      catch (Exception ex)
      {
        pub.sr.TrapError(ex, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
      }
      finally
      {
        pub.sdr_sql.CloseCnn(cnn, ref wasopen, Web);
      }
      return Price;
    }

    /// <summary>
    /// Returns all pricing rows for a filter: CID 0 returns every row in the table, CompanyID 0
    /// returns every company of the CID. The result is null, not an empty array, when nothing
    /// matches or an error occurs, so callers must check for null.
    /// </summary>
    public Pricing[] GetPricingArray(
      int CID,
      int CompanyID,
      OleDbConnection cnn,
      bool Web,
      ref string err)
    {
      Pricing[] Prices = null;
      bool wasopen = false;
      string sql = null;
      if (CID != 0)
      {
        if (CompanyID != 0)
          sql = "SELECT * FROM tbl_Pricing WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
        else
          sql = "SELECT * FROM tbl_Pricing WHERE CID = " + CID;
      }
      else
        sql = "SELECT * FROM tbl_Pricing";
      try
      {
        pub.sdr_sql.OpenCnn(cnn, ref wasopen, Web);
        OleDbCommand cmd = new OleDbCommand(sql, cnn)
        {
          CommandTimeout = pub.COMMAND_TIMEOUT
        };
        OleDbDataReader dr = cmd.ExecuteReader();
        // The reader is counted first so the array can be sized exactly, then the command is
        // executed again to read the rows into it; GetPricingDataSet fills each element in place
        // through ref.
        int count = pub.sdr_sql.GetDataReaderCount(dr);
        if (count != 0)
        {
          Prices = new Pricing[count];
          count = 0;
          dr = cmd.ExecuteReader();
          while (dr.Read())
          {
            GetPricingDataSet(ref Prices[count], dr);
            ++count;
          }
          dr.Close();
        }
        pub.sdr_sql.CloseRead(cmd, dr);
      }
      catch (Exception ex)
      {
        pub.sr.TrapError(ex, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
      }
      finally
      {
        pub.sdr_sql.CloseCnn(cnn, ref wasopen, Web);
      }
      return Prices;
    }

    /// <summary>
    /// Saves price through a DataSet round trip. All selects every company row of the CID, so the
    /// settings spread to all of them (see PopPricingDataSet); otherwise only the one company row
    /// is touched. Returns true once Update has run and false after an error, with the message in
    /// err.
    /// </summary>
    public bool SavePricing(
      int CID,
      int CompanyID,
      ref Pricing price,
      bool All,
      OleDbConnection cnn,
      bool Web,
      ref string err)
    {
      bool wasopen = false;
      string sql = null;
      if (All)
        sql = "SELECT * FROM tbl_Pricing WHERE CID = " + CID;
      else
        sql = "SELECT * FROM tbl_Pricing WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
      try
      {
        pub.sdr_sql.OpenCnn(cnn, ref wasopen, Web);
        DataSet ds = new DataSet();
        OleDbDataAdapter da = new OleDbDataAdapter(sql, cnn);
        // The command builder derives the UPDATE and INSERT statements from the SELECT, so
        // da.Update can either write changed rows or insert the row added when none existed.
        OleDbCommandBuilder cmdbuilder = new OleDbCommandBuilder(da);
        da.Fill(ds, DB_TABLE);
        PopPricingDataSet(ref ds, price, Web);
        da.Update(ds, DB_TABLE);
        pub.sdr_sql.CloseSave(da, cmdbuilder, ds);
        return true;
      }
      catch (Exception ex)
      {
        pub.sr.TrapError(ex, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
      }
      finally
      {
        pub.sdr_sql.CloseCnn(cnn, ref wasopen, Web);
      }
      return false;
    }

    /// <summary>
    /// Sets the five labor rates on every tblLabor row of the CID whose Fixed column is 0, and
    /// stamps Updated with today's date. The method returns true in every case; any error from the
    /// statement is only reported through err.
    /// </summary>
    public bool UpdateLaborRates(
      int CID,
      decimal Level1,
      decimal Level2,
      decimal Level3,
      decimal Retail,
      decimal List,
      OleDbConnection cnn,
      bool Web,
      ref string err)
    {
      string sql = null;
      // Fixed = 0 limits the update to rows not flagged as fixed.
      string whereClause = " WHERE CID = " + CID + " AND Fixed = 0 ";
      // Decimals are formatted with the invariant culture so the SQL always uses a dot, e.g. 85.5
      // becomes "85.5" even where the local culture writes "85,5". The SQL Server branch passes an
      // ISO date and time through CONVERT; the other branch uses a #yyyy-MM-dd# date literal.
      if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
        sql = "UPDATE tblLabor SET RateLevel1 = " + Level1.ToString(CultureInfo.InvariantCulture) + ", RateLevel2 = " + Level2.ToString(CultureInfo.InvariantCulture) + ", RateLevel3 = " + Level3.ToString(CultureInfo.InvariantCulture) + ", RateRetail = " + Retail.ToString(CultureInfo.InvariantCulture) + ", RateList = " + List.ToString(CultureInfo.InvariantCulture) + ", Updated = CONVERT(DATETIME, '" + DateTime.Today.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "')" + whereClause;
      else
        sql = "UPDATE tblLabor SET RateLevel1 = " + Level1.ToString(CultureInfo.InvariantCulture) + ", RateLevel2 = " + Level2.ToString(CultureInfo.InvariantCulture) + ", RateLevel3 = " + Level3.ToString(CultureInfo.InvariantCulture) + ", RateRetail = " + Retail.ToString(CultureInfo.InvariantCulture) + ", RateList = " + List.ToString(CultureInfo.InvariantCulture) + ", Updated = #" + DateTime.Now.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "#" + whereClause;
      pub.sdr_sql.ExecuteQuery(CID, sql, cnn, false, Web, ref err);
      return true;
    }

    /// <summary>
    /// Reprices each item selected by where using a part or tire matrix: it reads every item's ID
    /// and Cost, runs CalcMatrix for the chosen price level, and issues one UPDATE per item. where
    /// must start with " WHERE", as built by UpdatePricing, because the per-item statement appends
    /// " AND IDColumn = id" to it.
    /// </summary>
    private bool UpdateMatrixPricing(
      int CID,
      int CompanyID,
      string table,
      string column,
      string IDColumn,
      int PriceLevelID,
      string where,
      bool UseMargins,
      OleDbConnection cnn,
      bool Web,
      ref string err)
    {
      bool wasopen = false;
      cPartMatrix.PartMatrix matrix = new cPartMatrix.PartMatrix();
      string sql = "SELECT " + IDColumn + ", Cost FROM " + table + where;
      try
      {
        pub.sdr_sql.OpenCnn(cnn, ref wasopen, Web);
        // Tire rows (IDColumn "TireID") use the tire matrix, fetched by passing true; every other
        // table uses the part matrix.
        if (IDColumn == "TireID")
          matrix = pub.cPartMatrix.GetPartMatrix(CID, CompanyID, cnn, true, Web, ref err);
        else
          matrix = pub.cPartMatrix.GetPartMatrix(CID, CompanyID, cnn, false, Web, ref err);
        OleDbCommand cmd = new OleDbCommand(sql, cnn)
        {
          CommandTimeout = pub.COMMAND_TIMEOUT
        };
        OleDbDataReader dr = cmd.ExecuteReader();
        while (dr.Read())
        {
          int ItemID = Convert.ToInt32(dr[IDColumn]);
          decimal cost = Convert.ToDecimal(dr["Cost"]);
          // PriceLevelID is 1 to 3 for the named levels, 4 for Retail, 5 for List and 0 for Cost,
          // as set by UpdatePricing; UseMargins is passed through to CalcMatrix unchanged.
          decimal val = pub.cPartMatrix.CalcMatrix(matrix, cost, PriceLevelID, UseMargins);
          // sql is reused for each UPDATE, so if an error is trapped, the statement reported is
          // the last one built.
          sql = "UPDATE " + table + " SET " + column + " = " + val.ToString(CultureInfo.InvariantCulture) + where + " AND " + IDColumn + " = " + ItemID;
          pub.sdr_sql.ExecuteQuery(CID, sql, cnn, false, Web, ref err);
        }
        pub.sdr_sql.CloseRead(cmd, dr);
      }
      catch (Exception ex)
      {
        pub.sr.TrapError(ex, CID, ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
      }
      finally
      {
        pub.sdr_sql.CloseCnn(cnn, ref wasopen, Web);
      }
      return true;
    }

    /// <summary>
    /// Rewrites one price column in one inventory table for a CID, either with a fixed markup over
    /// a base column or through the price matrices. Item picks the table, Value the column being
    /// set, Compute the base column, and MinCost/MaxCost plus Column/IsLike narrow which rows
    /// change. Returns false only when a cost bound or the markup is not a number; otherwise true.
    /// </summary>
    public bool UpdatePricing(
      int CID,
      int CompanyID,
      string Item,
      string Value,
      string Compute,
      string Markup,
      bool UseMatrix,
      string MinCost,
      string MaxCost,
      string Column,
      string IsLike,
      Pricing price,
      bool All,
      bool UseMargins,
      OleDbConnection cnn,
      bool Web,
      ref string err)
    {
      string table = null;
      string IDColumn = null;
      if (Item == Properties.Resources.sParts)
      {
        table = "tblPartStat";
        IDColumn = "PartID";
      }
      if (Item == Properties.Resources.sTires)
      {
        table = "tblTireStat";
        IDColumn = "TireID";
      }
      if (Item == Properties.Resources.sSubletLabor)
      {
        table = "tblSubletStat";
        IDColumn = "SubletID";
      }
      if (Item == Properties.Resources.sFluids)
      {
        table = "tblFluidStat";
        IDColumn = "FluidID";
      }
      // Misc parts are filtered by CID alone, so All is forced on for them regardless of the
      // caller's choice.
      if (Item == Properties.Resources.sMiscParts)
      {
        table = "tblMiscPart";
        IDColumn = "MiscPartID";
        All = true;
      }
      string column = null;
      int PriceLevelID = 0;
      // The checks are independent ifs, so if Value equals more than one label, the later check
      // wins: a custom level name equal to the Retail label ends up as column Retail with
      // PriceLevelID 4.
      if (Value == Properties.Resources.sCost)
        column = "Cost";
      if (Value == price.Level1)
      {
        column = "Level1";
        PriceLevelID = 1;
      }
      if (Value == price.Level2)
      {
        column = "Level2";
        PriceLevelID = 2;
      }
      if (Value == price.Level3)
      {
        column = "Level3";
        PriceLevelID = 3;
      }
      if (Value == Properties.Resources.sRetail)
      {
        column = "Retail";
        PriceLevelID = 4;
      }
      if (Value == Properties.Resources.sMfgList)
      {
        column = "List";
        PriceLevelID = 5;
      }
      // value is the base column used in the markup formula; it is not used when UseMatrix is set.
      string value = null;
      if (Compute == Properties.Resources.sCost)
        value = "Cost";
      if (Compute == Properties.Resources.sRetail)
        value = "Retail";
      if (Compute == Properties.Resources.sMfgList)
        value = "List";
      string where = null;
      // The cost range is applied only when both bounds are given, and both ends are inclusive.
      // Each bound is reparsed so only a plain decimal reaches the SQL text.
      if (MinCost.Length != 0 && MaxCost.Length != 0)
      {
        string minCost;
        string maxCost;
        if (!TryFormatSqlNumber(MinCost, out minCost) || !TryFormatSqlNumber(MaxCost, out maxCost))
        {
          pub.sr.TrapError(new FormatException(), CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
          return false;
        }
        where = " Cost >= " + minCost + " AND Cost <= " + maxCost;
      }
      // Adds a prefix match on the named column: Column "PartNo" with IsLike "AB" gives
      // LEFT([PartNo], 2) = 'AB'. A closing bracket in the name is doubled to stay inside the
      // brackets, and quotes in the prefix are doubled for the SQL literal.
      if (Column.Length != 0 && IsLike.Length != 0)
      {
        if (where != null)
          where += " AND";
        where = where + " LEFT([" + Column.Replace("]", "]]") + "], " + IsLike.Length + ") = '" + IsLike.Replace("'", "''") + "'";
      }
      // The partial filter is then prefixed with the CID, and with the CompanyID unless All is
      // set, producing the final clause that begins with " WHERE".
      if (All)
      {
        if (where != null)
          where = " WHERE CID = " + CID + " AND" + where;
        else
          where = " WHERE CID = " + CID;
      }
      else if (where != null)
        where = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND" + where;
      else
        where = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
      if (UseMatrix)
      {
        // The matrix path discards UpdateMatrixPricing's return value, and this method still
        // returns true.
        UpdateMatrixPricing(CID, CompanyID, table, column, IDColumn, PriceLevelID, where, UseMargins, cnn, Web, ref err);
      }
      else
      {
        string markup;
        if (!TryFormatSqlNumber(Markup, out markup))
        {
          pub.sr.TrapError(new FormatException(), CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
          return false;
        }
        // For Markup "25", Compute Cost and Value Retail on parts, the statement is UPDATE
        // tblPartStat SET Retail = ((25/100) * Cost) + Cost followed by the WHERE clause.
        string sql = "UPDATE " + table + " SET " + column + " = ((" + markup + "/100) * " + value + ") + " + value + where;
        pub.sdr_sql.ExecuteQuery(CID, sql, cnn, false, Web, ref err);
      }
      return true;
    }

    /// <summary>
    /// Parses text as an invariant-culture decimal and writes it back in invariant form, so "
    /// 1,250.5" becomes "1250.5". NumberStyles.Number allows surrounding spaces, a leading sign,
    /// thousands separators and a decimal point. Null or non-numeric text returns false with number
    /// set to null.
    /// </summary>
    private static bool TryFormatSqlNumber(string text, out string number)
    {
      decimal d;
      if (text != null && decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out d))
      {
        number = d.ToString(CultureInfo.InvariantCulture);
        return true;
      }
      number = null;
      return false;
    }

    /// <summary>
    /// Fills a Windows Forms combo with the eight port labels from resources; it has no blank
    /// entry, so a port must be picked.
    /// </summary>
    public void PopCommPort(ComboBox combo)
    {
      combo.Items.Clear();
      combo.Items.Add(Properties.Resources.sCom1);
      combo.Items.Add(Properties.Resources.sCom2);
      combo.Items.Add(Properties.Resources.sCom3);
      combo.Items.Add(Properties.Resources.sCom4);
      combo.Items.Add(Properties.Resources.sCom5);
      combo.Items.Add(Properties.Resources.sCom6);
      combo.Items.Add(Properties.Resources.sCom7);
      combo.Items.Add(Properties.Resources.sCom8);
    }

    /// <summary>
    /// Web version of the port list; the empty first item lets a web user choose no port, which is
    /// the empty CashCommPort that PopPricingDataSet sends through EmptyToDBNull.
    /// </summary>
    public void PopCommPort(DropDownList ddl)
    {
      ddl.Items.Clear();
      ddl.Items.Add("");
      ddl.Items.Add(Properties.Resources.sCom1);
      ddl.Items.Add(Properties.Resources.sCom2);
      ddl.Items.Add(Properties.Resources.sCom3);
      ddl.Items.Add(Properties.Resources.sCom4);
      ddl.Items.Add(Properties.Resources.sCom5);
      ddl.Items.Add(Properties.Resources.sCom6);
      ddl.Items.Add(Properties.Resources.sCom7);
      ddl.Items.Add(Properties.Resources.sCom8);
    }
  }
}
