/*
 * Moves one set of tax rates per CID and CompanyID pair between the tbl_Tax table, the Tax struct
 * and the ASP.NET session. Reads go through an OleDbDataReader into GetTaxDataSet. Saves fill a
 * DataSet, let PopTaxDataSet overwrite its first row, and push it back through an adapter with a
 * command builder. Session copies live under two key sets, plain and "Save"-prefixed, and
 * CheckForTaxChanges compares two structs rate by rate. Every database method opens and closes the
 * caller's connection through pub.sdr_sql with a local flag, and hands exceptions to
 * pub.sr.TrapError with the err reference instead of throwing.
 */
using System.Data.OleDb;

namespace rw.dll
{
    using System;
    using System.Data;
    using System.Reflection;
    using System.Web;

    /// <summary>
    /// Holds no instance state, so one instance can serve any number of calls; every method works
    /// only on its arguments, the session and the database.
    /// </summary>
    public class cTax
    {
        /// <summary>
        /// Names the DataTable inside the DataSet used by SaveTax and PopTaxDataSet; the SELECT
        /// strings spell the table name out separately, so a rename has to touch both.
        /// </summary>
        private const string DB_TABLE = "tbl_Tax";
        // cCust.Customer.Taxable: 0 exempt, 1 the first rates, 2 the second (S*) rates
        public enum enumTaxStatus { Ep = 1, EpNo = 2 }

        /// <summary>
        /// One row of tbl_Tax: a key pair, seventeen rates, the same seventeen again under an S
        /// prefix, and two bookkeeping fields. As a struct it is copied on assignment and on
        /// passing, which is why the fill helpers take it by ref.
        /// </summary>
        public struct Tax
        {
            /// <summary>
            /// Together with CompanyID this selects the row; every keyed query filters on the pair,
            /// and a newly inserted row takes its key from these two fields.
            /// </summary>
            public int CID;
            public int CompanyID;
            public float Parts;
            public float Labor;
            public float Sublet;
            public float Fluids;
            public float MiscParts;
            public float HazWaste;
            public float Var1;
            public float Var2;
            public float Var3;
            public float Var4;
            public float Var5;
            public float Tires;
            public float RdHaz;
            public float StDisp;
            public float DispFee;
            public float FET;
            public float TireVar;
            /// <summary>
            /// From here the S-prefixed fields mirror the first group one for one, and each method
            /// in this class handles the two groups in the same order.
            /// </summary>
            public float SParts;
            public float SLabor;
            public float SSublet;
            public float SFluids;
            public float SMiscParts;
            public float SHazWaste;
            public float SVar1;
            public float SVar2;
            public float SVar3;
            public float SVar4;
            public float SVar5;
            public float STires;
            public float SRdHaz;
            public float SStDisp;
            public float SDispFee;
            public float SFET;
            public float STireVar;
            /// <summary>
            /// Filled from the Web column on read, but PopTaxDataSet writes its Web argument rather
            /// than this field, and the session methods do not store it.
            /// </summary>
            public bool Web;
            /// <summary>
            /// Kept as text: read with ToString and written back through pub.sr.EmptyToDBNull.
            /// </summary>
            public string Updated;
        }

        /// <summary>
        /// Copies the current reader row into tax field by field; the caller must already have
        /// called Read. Every rate goes through decimal and then float, so a stored 0.0825 comes
        /// back as the nearest float, good to about seven significant digits. A DBNull in any
        /// numeric column makes the Convert call throw InvalidCastException, which reaches the
        /// caller's catch.
        /// </summary>
        private void GetTaxDataSet(ref Tax tax, OleDbDataReader dr)
        {
            tax.CID = Convert.ToInt32(dr["CID"]);
            tax.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            tax.Parts = (float)Convert.ToDecimal(dr["Parts"]);
            tax.Labor = (float)Convert.ToDecimal(dr["Labor"]);
            tax.Sublet = (float)Convert.ToDecimal(dr["Sublet"]);
            tax.Fluids = (float)Convert.ToDecimal(dr["Fluids"]);
            tax.MiscParts = (float)Convert.ToDecimal(dr["MiscParts"]);
            tax.HazWaste = (float)Convert.ToDecimal(dr["HazWaste"]);
            tax.Var1 = (float)Convert.ToDecimal(dr["Var1"]);
            tax.Var2 = (float)Convert.ToDecimal(dr["Var2"]);
            tax.Var3 = (float)Convert.ToDecimal(dr["Var3"]);
            tax.Var4 = (float)Convert.ToDecimal(dr["Var4"]);
            tax.Var5 = (float)Convert.ToDecimal(dr["Var5"]);
            tax.Tires = (float)Convert.ToDecimal(dr["Tires"]);
            tax.RdHaz = (float)Convert.ToDecimal(dr["RdHaz"]);
            tax.StDisp = (float)Convert.ToDecimal(dr["StDisp"]);
            tax.DispFee = (float)Convert.ToDecimal(dr["DispFee"]);
            tax.FET = (float)Convert.ToDecimal(dr["FET"]);
            tax.TireVar = (float)Convert.ToDecimal(dr["TireVar"]);
            tax.SParts = (float)Convert.ToDecimal(dr["SParts"]);
            tax.SLabor = (float)Convert.ToDecimal(dr["SLabor"]);
            tax.SSublet = (float)Convert.ToDecimal(dr["SSublet"]);
            tax.SFluids = (float)Convert.ToDecimal(dr["SFluids"]);
            tax.SMiscParts = (float)Convert.ToDecimal(dr["SMiscParts"]);
            tax.SHazWaste = (float)Convert.ToDecimal(dr["SHazWaste"]);
            tax.SVar1 = (float)Convert.ToDecimal(dr["SVar1"]);
            tax.SVar2 = (float)Convert.ToDecimal(dr["SVar2"]);
            tax.SVar3 = (float)Convert.ToDecimal(dr["SVar3"]);
            tax.SVar4 = (float)Convert.ToDecimal(dr["SVar4"]);
            tax.SVar5 = (float)Convert.ToDecimal(dr["SVar5"]);
            tax.STires = (float)Convert.ToDecimal(dr["STires"]);
            tax.SRdHaz = (float)Convert.ToDecimal(dr["SRdHaz"]);
            tax.SStDisp = (float)Convert.ToDecimal(dr["SStDisp"]);
            tax.SDispFee = (float)Convert.ToDecimal(dr["SDispFee"]);
            tax.SFET = (float)Convert.ToDecimal(dr["SFET"]);
            tax.STireVar = (float)Convert.ToDecimal(dr["STireVar"]);
            tax.Web = Convert.ToBoolean(dr["Web"]);
            tax.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// Writes tax into the first row of the DB_TABLE table of ds, which must already exist, as
        /// Fill creates it. When the query matched nothing, a row is added and given its key, so
        /// the adapter later inserts; otherwise the existing row is edited and the adapter updates
        /// it.
        /// </summary>
        private void PopTaxDataSet(ref DataSet ds, Tax tax, bool Web)
        {
            // Only an empty table gets a new row, and the key columns are set only here, so an
            // existing row keeps its CID and CompanyID.
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow row = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(row);
                ds.Tables[DB_TABLE].Rows[0]["CID"] = tax.CID;
                ds.Tables[DB_TABLE].Rows[0]["CompanyID"] = tax.CompanyID;
            }
            // If the SELECT matched several rows, only the first is changed and the rest are left
            // as they are.
            ds.Tables[DB_TABLE].Rows[0]["Parts"] = tax.Parts;
            ds.Tables[DB_TABLE].Rows[0]["Labor"] = tax.Labor;
            ds.Tables[DB_TABLE].Rows[0]["Sublet"] = tax.Sublet;
            ds.Tables[DB_TABLE].Rows[0]["Fluids"] = tax.Fluids;
            ds.Tables[DB_TABLE].Rows[0]["MiscParts"] = tax.MiscParts;
            ds.Tables[DB_TABLE].Rows[0]["HazWaste"] = tax.HazWaste;
            ds.Tables[DB_TABLE].Rows[0]["Var1"] = tax.Var1;
            ds.Tables[DB_TABLE].Rows[0]["Var2"] = tax.Var2;
            ds.Tables[DB_TABLE].Rows[0]["Var3"] = tax.Var3;
            ds.Tables[DB_TABLE].Rows[0]["Var4"] = tax.Var4;
            ds.Tables[DB_TABLE].Rows[0]["Var5"] = tax.Var5;
            ds.Tables[DB_TABLE].Rows[0]["Tires"] = tax.Tires;
            ds.Tables[DB_TABLE].Rows[0]["RdHaz"] = tax.RdHaz;
            ds.Tables[DB_TABLE].Rows[0]["StDisp"] = tax.StDisp;
            ds.Tables[DB_TABLE].Rows[0]["DispFee"] = tax.DispFee;
            ds.Tables[DB_TABLE].Rows[0]["FET"] = tax.FET;
            ds.Tables[DB_TABLE].Rows[0]["TireVar"] = tax.TireVar;
            ds.Tables[DB_TABLE].Rows[0]["SParts"] = tax.SParts;
            ds.Tables[DB_TABLE].Rows[0]["SLabor"] = tax.SLabor;
            ds.Tables[DB_TABLE].Rows[0]["SSublet"] = tax.SSublet;
            ds.Tables[DB_TABLE].Rows[0]["SFluids"] = tax.SFluids;
            ds.Tables[DB_TABLE].Rows[0]["SMiscParts"] = tax.SMiscParts;
            ds.Tables[DB_TABLE].Rows[0]["SHazWaste"] = tax.SHazWaste;
            ds.Tables[DB_TABLE].Rows[0]["SVar1"] = tax.SVar1;
            ds.Tables[DB_TABLE].Rows[0]["SVar2"] = tax.SVar2;
            ds.Tables[DB_TABLE].Rows[0]["SVar3"] = tax.SVar3;
            ds.Tables[DB_TABLE].Rows[0]["SVar4"] = tax.SVar4;
            ds.Tables[DB_TABLE].Rows[0]["SVar5"] = tax.SVar5;
            ds.Tables[DB_TABLE].Rows[0]["STires"] = tax.STires;
            ds.Tables[DB_TABLE].Rows[0]["SRdHaz"] = tax.SRdHaz;
            ds.Tables[DB_TABLE].Rows[0]["SStDisp"] = tax.SStDisp;
            ds.Tables[DB_TABLE].Rows[0]["SDispFee"] = tax.SDispFee;
            ds.Tables[DB_TABLE].Rows[0]["SFET"] = tax.SFET;
            ds.Tables[DB_TABLE].Rows[0]["STireVar"] = tax.STireVar;
            // Takes the Web argument, not tax.Web, so the caller decides this column on every
            // save.
            ds.Tables[DB_TABLE].Rows[0]["Web"] = Web;
            ds.Tables[DB_TABLE].Rows[0]["Updated"] = pub.sr.EmptyToDBNull(tax.Updated);
        }


        #region Save methods

        /// <summary>
        /// Builds a Tax from session values written by SetTaxToSession with the same SaveTax flag.
        /// Web and Updated are not read and stay at their defaults, false and null.
        /// </summary>
        public cTax.Tax GetTaxFromSession(bool SaveTax)
        {
            cTax.Tax tax= new cTax.Tax();
            // Left null when SaveTax is false; concatenating null yields just the suffix, so keys
            // read "TaxCID" for the plain copy and "SaveTaxCID" for the saved one.
            string strSave = null;

            if (SaveTax == true)
            {
                strSave = "Save";
            }

            // A missing session key gives null, and Convert.ToInt32 and Convert.ToDecimal turn
            // null into 0, so an empty session yields a Tax whose numbers are all zero instead of
            // an error. Values stored by SetTaxToSession are boxed floats, and converting them to
            // decimal keeps about seven significant digits.
            tax.CID = Convert.ToInt32(HttpContext.Current.Session[strSave + "TaxCID"]);
            tax.CompanyID = Convert.ToInt32(HttpContext.Current.Session[strSave + "TaxCompanyID"]);
            tax.Parts = (float)Convert.ToDecimal(HttpContext.Current.Session[strSave + "TaxParts"]);
            tax.Labor = (float)Convert.ToDecimal(HttpContext.Current.Session[strSave + "TaxLabor"]);
            tax.Sublet = (float)Convert.ToDecimal(HttpContext.Current.Session[strSave + "TaxSublet"]);
            tax.Fluids = (float)Convert.ToDecimal(HttpContext.Current.Session[strSave + "TaxFluids"]);
            tax.MiscParts = (float)Convert.ToDecimal(HttpContext.Current.Session[strSave + "TaxMiscParts"]);
            tax.HazWaste = (float)Convert.ToDecimal(HttpContext.Current.Session[strSave + "TaxHazWaste"]);
            tax.Var1 = (float)Convert.ToDecimal(HttpContext.Current.Session[strSave + "TaxVar1"]);
            tax.Var2 = (float)Convert.ToDecimal(HttpContext.Current.Session[strSave + "TaxVar2"]);
            tax.Var3 = (float)Convert.ToDecimal(HttpContext.Current.Session[strSave + "TaxVar3"]);
            tax.Var4 = (float)Convert.ToDecimal(HttpContext.Current.Session[strSave + "TaxVar4"]);
            tax.Var5 = (float)Convert.ToDecimal(HttpContext.Current.Session[strSave + "TaxVar5"]);
            tax.Tires = (float)Convert.ToDecimal(HttpContext.Current.Session[strSave + "TaxTires"]);
            tax.RdHaz = (float)Convert.ToDecimal(HttpContext.Current.Session[strSave + "TaxRdHaz"]);
            tax.StDisp = (float)Convert.ToDecimal(HttpContext.Current.Session[strSave + "TaxStDisp"]);
            tax.DispFee = (float)Convert.ToDecimal(HttpContext.Current.Session[strSave + "TaxDispFee"]);
            tax.FET = (float)Convert.ToDecimal(HttpContext.Current.Session[strSave + "TaxFET"]);
            tax.TireVar = (float)Convert.ToDecimal(HttpContext.Current.Session[strSave + "TaxTireVar"]);
            tax.SParts = (float)Convert.ToDecimal(HttpContext.Current.Session[strSave + "TaxSParts"]);
            tax.SLabor = (float)Convert.ToDecimal(HttpContext.Current.Session[strSave + "TaxSLabor"]);
            tax.SSublet = (float)Convert.ToDecimal(HttpContext.Current.Session[strSave + "TaxSSublet"]);
            tax.SFluids = (float)Convert.ToDecimal(HttpContext.Current.Session[strSave + "TaxSFluids"]);
            tax.SMiscParts = (float)Convert.ToDecimal(HttpContext.Current.Session[strSave + "TaxSMiscParts"]);
            tax.SHazWaste = (float)Convert.ToDecimal(HttpContext.Current.Session[strSave + "TaxSHazWaste"]);
            tax.SVar1 = (float)Convert.ToDecimal(HttpContext.Current.Session[strSave + "TaxSVar1"]);
            tax.SVar2 = (float)Convert.ToDecimal(HttpContext.Current.Session[strSave + "TaxSVar2"]);
            tax.SVar3 = (float)Convert.ToDecimal(HttpContext.Current.Session[strSave + "TaxSVar3"]);
            tax.SVar4 = (float)Convert.ToDecimal(HttpContext.Current.Session[strSave + "TaxSVar4"]);
            tax.SVar5 = (float)Convert.ToDecimal(HttpContext.Current.Session[strSave + "TaxSVar5"]);
            tax.STires = (float)Convert.ToDecimal(HttpContext.Current.Session[strSave + "TaxSTires"]);
            tax.SRdHaz = (float)Convert.ToDecimal(HttpContext.Current.Session[strSave + "TaxSRdHaz"]);
            tax.SStDisp = (float)Convert.ToDecimal(HttpContext.Current.Session[strSave + "TaxSStDisp"]);
            tax.SDispFee = (float)Convert.ToDecimal(HttpContext.Current.Session[strSave + "TaxSDispFee"]);
            tax.SFET = (float)Convert.ToDecimal(HttpContext.Current.Session[strSave + "TaxSFET"]);
            tax.STireVar = (float)Convert.ToDecimal(HttpContext.Current.Session[strSave + "TaxSTireVar"]);

            return tax;
        }

        /// <summary>
        /// Stores every field of tax except Web under the key prefix chosen by SaveTax, overwriting
        /// whatever was there. It also writes Updated, which GetTaxFromSession does not read back.
        /// </summary>
        public void SetTaxToSession(cTax.Tax tax, bool SaveTax)
        {
            // Same prefix rule as GetTaxFromSession: null for the plain keys, "Save" for the saved
            // ones; both methods must use identical key spellings for a round trip.
            string strSave = null;

            if (SaveTax == true)
            {
                strSave = "Save";
            }

            HttpContext.Current.Session[strSave + "TaxCID"] = tax.CID;
            HttpContext.Current.Session[strSave + "TaxCompanyID"] = tax.CompanyID;
            HttpContext.Current.Session[strSave + "TaxParts"] = tax.Parts;
            HttpContext.Current.Session[strSave + "TaxLabor"] = tax.Labor;
            HttpContext.Current.Session[strSave + "TaxSublet"] = tax.Sublet;
            HttpContext.Current.Session[strSave + "TaxFluids"] = tax.Fluids;
            HttpContext.Current.Session[strSave + "TaxMiscParts"] = tax.MiscParts;
            HttpContext.Current.Session[strSave + "TaxHazWaste"] = tax.HazWaste;
            HttpContext.Current.Session[strSave + "TaxVar1"] = tax.Var1;
            HttpContext.Current.Session[strSave + "TaxVar2"] = tax.Var2;
            HttpContext.Current.Session[strSave + "TaxVar3"] = tax.Var3;
            HttpContext.Current.Session[strSave + "TaxVar4"] = tax.Var4;
            HttpContext.Current.Session[strSave + "TaxVar5"] = tax.Var5;
            HttpContext.Current.Session[strSave + "TaxTires"] = tax.Tires;
            HttpContext.Current.Session[strSave + "TaxRdHaz"] = tax.RdHaz;
            HttpContext.Current.Session[strSave + "TaxStDisp"] = tax.StDisp;
            HttpContext.Current.Session[strSave + "TaxDispFee"] = tax.DispFee;
            HttpContext.Current.Session[strSave + "TaxFET"] = tax.FET;
            HttpContext.Current.Session[strSave + "TaxTireVar"] = tax.TireVar;
            HttpContext.Current.Session[strSave + "TaxSParts"] = tax.SParts;
            HttpContext.Current.Session[strSave + "TaxSLabor"] = tax.SLabor;
            HttpContext.Current.Session[strSave + "TaxSSublet"] = tax.SSublet;
            HttpContext.Current.Session[strSave + "TaxSFluids"] = tax.SFluids;
            HttpContext.Current.Session[strSave + "TaxSMiscParts"] = tax.SMiscParts;
            HttpContext.Current.Session[strSave + "TaxSHazWaste"] = tax.SHazWaste;
            HttpContext.Current.Session[strSave + "TaxSVar1"] = tax.SVar1;
            HttpContext.Current.Session[strSave + "TaxSVar2"] = tax.SVar2;
            HttpContext.Current.Session[strSave + "TaxSVar3"] = tax.SVar3;
            HttpContext.Current.Session[strSave + "TaxSVar4"] = tax.SVar4;
            HttpContext.Current.Session[strSave + "TaxSVar5"] = tax.SVar5;
            HttpContext.Current.Session[strSave + "TaxSTires"] = tax.STires;
            HttpContext.Current.Session[strSave + "TaxSRdHaz"] = tax.SRdHaz;
            HttpContext.Current.Session[strSave + "TaxSStDisp"] = tax.SStDisp;
            HttpContext.Current.Session[strSave + "TaxSDispFee"] = tax.SDispFee;
            HttpContext.Current.Session[strSave + "TaxSFET"] = tax.SFET;
            HttpContext.Current.Session[strSave + "TaxSTireVar"] = tax.STireVar;
            HttpContext.Current.Session[strSave + "TaxUpdated"] = tax.Updated;
        }
        #endregion

        #region SQL database methods

        /// <summary>
        /// Returns the row for the CID and CompanyID pair, or a default Tax with every number zero
        /// when no row matches or the query fails. A failure is handed to TrapError along with the
        /// err reference.
        /// </summary>
        public cTax.Tax GetTax(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {
            cTax.Tax tax= new cTax.Tax();
            // Passed by reference to both OpenCnn and CloseCnn, so the closing call sees what the
            // opening call recorded.
            bool bools = false;
            // Filters on both keys exactly; zero is used here as a literal value, unlike
            // GetTaxArray, where zero widens the filter.
            string strSQL = "SELECT * FROM tbl_Tax WHERE CID = " + CID + " AND CompanyID = " + CompanyID;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bools, Web);

                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;

                OleDbDataReader dr = cmd.ExecuteReader();

                // Reads at most one row: the break leaves the loop after the first, so any further
                // rows for the pair are ignored.
                while (dr.Read())
                {
                    this.GetTaxDataSet(ref tax, dr);
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                // Runs on success and failure alike, so the connection is handed back even when
                // ExecuteReader throws.
                pub.sdr_sql.CloseCnn(cnn, ref bools, Web);
            }
            return tax;
        }

        /// <summary>
        /// Returns every matching row as an array, or null when nothing matches or an error occurs,
        /// so callers must test for null before indexing.
        /// </summary>
        public cTax.Tax[] GetTaxArray(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {
            cTax.Tax[] tax = null;
            bool bools = false;
            string strSQL = null;
            
            // Zero acts as a wildcard: CID 0 selects the whole table, and CompanyID 0 with a
            // nonzero CID selects all companies for that CID. For example, CID 7 with CompanyID 0
            // gives WHERE CID = 7.
            if (CID != 0)
            {
                if (CompanyID != 0)
                {
                    strSQL = "SELECT * FROM tbl_Tax WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
                }
                else
                {
                    strSQL = "SELECT * FROM tbl_Tax WHERE CID = " + CID;
                }
            }
            else
            {
                strSQL = "SELECT * FROM tbl_Tax";
            }

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bools, Web);

                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                // The rows are counted first to size the array, and the command is then executed a
                // second time to fill it, so the query runs twice per call.
                int count = pub.sdr_sql.GetDataReaderCount(dr);
                if (count != 0)
                {
                    tax = new cTax.Tax[count];
                    count = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // Passes the array slot by ref so GetTaxDataSet fills the element in
                        // place; a struct copy would be filled and then lost.
                        this.GetTaxDataSet(ref tax[count], dr);
                        count++;
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
                // Discards any partly filled array, so an exception always leads to a null result.
                tax = null;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bools, Web);
            }
            return tax;
        }

        /// <summary>
        /// Inserts or updates the tax row for CID and CompanyID. Returns true once da.Update
        /// succeeds, and false after TrapError handles an exception. A new row takes its key from
        /// tax.CID and tax.CompanyID, not from the parameters, so a caller inserting must keep them
        /// equal.
        /// </summary>
        public bool SaveTax(int CID, int CompanyID, ref cTax.Tax tax, OleDbConnection cnn, bool Web, ref string err)
        {
            bool bools = false;
            string strSQL = "SELECT * FROM tbl_Tax WHERE CID = " + CID + " AND CompanyID = " + CompanyID;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bools, Web);

                DataSet ds = new DataSet();
                OleDbDataAdapter da = new OleDbDataAdapter(strSQL, cnn);
                // OleDbCommandBuilder derives the INSERT and UPDATE commands from the SELECT when
                // Update runs, which needs the SELECT to return the table's key columns. It must
                // be created before da.Update.
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);

                // Fill leaves the table either empty or holding the matching rows, and that
                // decides in PopTaxDataSet between an insert and an update.
                da.Fill(ds, DB_TABLE);
                this.PopTaxDataSet(ref ds, tax, Web);

                da.Update(ds, DB_TABLE);
                pub.sdr_sql.CloseSave(da, cb, ds);
                // Returning here still runs the finally block, so the connection is closed before
                // the caller gets true.
                return true;
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bools, Web);
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Returns true as soon as one of the 34 rate fields differs between the two structs, and
        /// false if none does; CID, CompanyID, Web and Updated are not compared. The test is exact
        /// float inequality, so two rates that went through different rounding count as a change,
        /// and a NaN rate always differs from itself.
        /// </summary>
        public bool CheckForTaxChanges(cTax.Tax tax, cTax.Tax saveTax)
        {
            if (tax.Labor != saveTax.Labor)
            {
                return true;
            }

            if (tax.Parts != saveTax.Parts)
            {
                return true;
            }

            if (tax.Sublet != saveTax.Sublet)
            {
                return true;
            }

            if (tax.Fluids != saveTax.Fluids)
            {
                return true;
            }

            if (tax.MiscParts != saveTax.MiscParts)
            {
                return true;
            }

            if (tax.HazWaste != saveTax.HazWaste)
            {
                return true;
            }

            if (tax.Var1 != saveTax.Var1)
            {
                return true;
            }

            if (tax.Var2 != saveTax.Var2)
            {
                return true;
            }

            if (tax.Var3 != saveTax.Var3)
            {
                return true;
            }

            if (tax.Var4 != saveTax.Var4)
            {
                return true;
            }

            if (tax.Var5 != saveTax.Var5)
            {
                return true;
            }

            if (tax.Tires != saveTax.Tires)
            {
                return true;
            }

            if (tax.RdHaz != saveTax.RdHaz)
            {
                return true;
            }

            if (tax.StDisp != saveTax.StDisp)
            {
                return true;
            }

            if (tax.DispFee != saveTax.DispFee)
            {
                return true;
            }

            if (tax.FET != saveTax.FET)
            {
                return true;
            }

            if (tax.TireVar != saveTax.TireVar)
            {
                return true;
            }

            // The S group is checked in the same order as the first, Labor before Parts; the order
            // only affects which difference stops the scan, not the result.
            if (tax.SLabor != saveTax.SLabor)
            {
                return true;
            }

            if (tax.SParts != saveTax.SParts)
            {
                return true;
            }

            if (tax.SSublet != saveTax.SSublet)
            {
                return true;
            }

            if (tax.SFluids != saveTax.SFluids)
            {
                return true;
            }

            if (tax.SMiscParts != saveTax.SMiscParts)
            {
                return true;
            }

            if (tax.SHazWaste != saveTax.SHazWaste)
            {
                return true;
            }

            if (tax.SVar1 != saveTax.SVar1)
            {
                return true;
            }

            if (tax.SVar2 != saveTax.SVar2)
            {
                return true;
            }

            if (tax.SVar3 != saveTax.SVar3)
            {
                return true;
            }

            if (tax.SVar4 != saveTax.SVar4)
            {
                return true;
            }

            if (tax.SVar5 != saveTax.SVar5)
            {
                return true;
            }

            if (tax.STires != saveTax.STires)
            {
                return true;
            }

            if (tax.SRdHaz != saveTax.SRdHaz)
            {
                return true;
            }

            if (tax.SStDisp != saveTax.SStDisp)
            {
                return true;
            }

            if (tax.SDispFee != saveTax.SDispFee)
            {
                return true;
            }

            if (tax.SFET != saveTax.SFET)
            {
                return true;
            }

            if (tax.STireVar != saveTax.STireVar)
            {
                return true;
            }

            return false;
        }
    }
}
