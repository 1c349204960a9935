/*
 * Loads and saves the tbl_Var row for a CID and CompanyID pair, and lists its five variable names
 * in Windows and web lists. GetVariables and GetVariablesArray run a SELECT through an
 * OleDbDataReader and pass each row to GetVariablesDataSet, which copies the columns into a
 * Variables struct. SaveVariables fills a DataSet through an OleDbDataAdapter, has
 * PopVariablesDataSet write the struct into the loaded rows, and sends them back with commands
 * from an OleDbCommandBuilder. Each database method opens the connection through
 * pub.sdr_sql.OpenCnn and closes it in finally. On an exception it reports through
 * pub.sr.TrapError into err instead of throwing.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Reflection;

using System.Web.Security;
using System.Windows.Forms;
using System.Web.UI.WebControls;

namespace rw.dll
{
    public class cVariables
    {
        /// <summary>
        /// One tbl_Var row holds the row keys, the Web flag, the Updated text and five slots. Each
        /// slot has a name, a calc flag, an amount, a percent flag and a max. Calc1 to Calc5 are
        /// stored in the UseCalc1 to UseCalc5 columns.
        /// </summary>
        public struct Variables
        {
            #region "DataStructures"
            public int CID;
            public int CompanyID;
            public string Var1;
            public bool Calc1;
            public float Var1Amt;
            public bool Var1Percent;
            public float Var1Max;
            public string Var2;
            public bool Calc2;
            public float Var2Amt;
            public bool Var2Percent;
            public float Var2Max;
            public string Var3;
            public bool Calc3;
            public float Var3Amt;
            public bool Var3Percent;
            public float Var3Max;
            public string Var4;
            public bool Calc4;
            public float Var4Amt;
            public bool Var4Percent;
            public float Var4Max;
            public string Var5;
            public bool Calc5;
            public float Var5Amt;
            public bool Var5Percent;
            public float Var5Max;
            public bool Web;
            public string Updated;
            #endregion
        }

        // Variables DATABASE TABLE
        private const string DB_TABLE = "tbl_Var";
        public enum PriceCode { Level1 = 1, Level2 = 2, Level3 = 3, Retail = 4, List = 5 }
        
        /// <summary>
        /// Copies the reader's current row into var by column name, so the caller must already have
        /// called Read. Text columns go through ToString, so a DBNull name comes back as an empty
        /// string. Convert on a DBNull in an int, bool or amount column throws
        /// InvalidCastException, which the calling method's catch turns into an err message.
        /// Amounts and maxima are converted to decimal first and then narrowed to float, so a
        /// stored value with many decimal places may not read back exactly.
        /// </summary>
        private void GetVariablesDataSet(ref Variables var, OleDbDataReader dr)
        {
            // GET VARIABLES
            var.CID = Convert.ToInt32(dr["CID"]);
            var.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            var.Var1 = dr["Var1"].ToString();
            var.Calc1 = Convert.ToBoolean(dr["UseCalc1"]);
            var.Var1Amt = (float)Convert.ToDecimal(dr["Var1Amt"]);
            var.Var1Percent = Convert.ToBoolean(dr["Var1Percent"]);
            var.Var1Max = (float)Convert.ToDecimal(dr["Var1Max"]);
            var.Var2 = dr["Var2"].ToString();
            var.Calc2 = Convert.ToBoolean(dr["UseCalc2"]);
            var.Var2Amt = (float)Convert.ToDecimal(dr["Var2Amt"]);
            var.Var2Percent = Convert.ToBoolean(dr["Var2Percent"]);
            var.Var2Max = (float)Convert.ToDecimal(dr["Var2Max"]);
            var.Var3 = dr["Var3"].ToString();
            var.Calc3 = Convert.ToBoolean(dr["UseCalc3"]);
            var.Var3Amt = (float)Convert.ToDecimal(dr["Var3Amt"]);
            var.Var3Percent = Convert.ToBoolean(dr["Var3Percent"]);
            var.Var3Max = (float)Convert.ToDecimal(dr["Var3Max"]);
            var.Var4 = dr["Var4"].ToString();
            var.Calc4 = Convert.ToBoolean(dr["UseCalc4"]);
            var.Var4Amt = (float)Convert.ToDecimal(dr["Var4Amt"]);
            var.Var4Percent = Convert.ToBoolean(dr["Var4Percent"]);
            var.Var4Max = (float)Convert.ToDecimal(dr["Var4Max"]);
            var.Var5 = dr["Var5"].ToString();
            var.Calc5 = Convert.ToBoolean(dr["UseCalc5"]);
            var.Var5Amt = (float)Convert.ToDecimal(dr["Var5Amt"]);
            var.Var5Percent = Convert.ToBoolean(dr["Var5Percent"]);
			var.Var5Max = (float)Convert.ToDecimal(dr["Var5Max"]);
            var.Web = Convert.ToBoolean(dr["Web"]);
            var.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// Writes var into every row the adapter loaded. If nothing was loaded, it adds one new row
        /// keyed by var.CID and var.CompanyID, which SaveVariables sets to its CID and CompanyID.
        /// </summary>
        private void PopVariablesDataSet(ref DataSet ds, Variables var, bool Web)
        {
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                //NEW RECORD

                DataRow dr = ds.Tables[DB_TABLE].NewRow();
                // The new row is added before its keys are set, so Rows[0] refers to it. The loop
                // below then fills its other columns the same way as any loaded row.
                ds.Tables[DB_TABLE].Rows.Add(dr);
                ds.Tables[DB_TABLE].Rows[0]["CID"] = var.CID;
                ds.Tables[DB_TABLE].Rows[0]["CompanyID"] = var.CompanyID;
            }

            // SET VALUES HERE
            for (int i = 0; i <= ds.Tables[DB_TABLE].Rows.Count - 1; i++)
            {
                // Only the names pass through EmptyToDBNull; the flags, amounts and maxima are
                // stored as given.
                ds.Tables[DB_TABLE].Rows[i]["Var1"] = pub.sr.EmptyToDBNull(var.Var1);
                ds.Tables[DB_TABLE].Rows[i]["UseCalc1"] = var.Calc1;
                ds.Tables[DB_TABLE].Rows[i]["Var1Amt"] = var.Var1Amt;
                ds.Tables[DB_TABLE].Rows[i]["Var1Percent"] = var.Var1Percent;
                ds.Tables[DB_TABLE].Rows[i]["Var1Max"] = var.Var1Max;

                ds.Tables[DB_TABLE].Rows[i]["Var2"] = pub.sr.EmptyToDBNull(var.Var2);
                ds.Tables[DB_TABLE].Rows[i]["UseCalc2"] = var.Calc2;
                ds.Tables[DB_TABLE].Rows[i]["Var2Amt"] = var.Var2Amt;
                ds.Tables[DB_TABLE].Rows[i]["Var2Percent"] = var.Var2Percent;
                ds.Tables[DB_TABLE].Rows[i]["Var2Max"] = var.Var2Max;

                ds.Tables[DB_TABLE].Rows[i]["Var3"] = pub.sr.EmptyToDBNull(var.Var3);
                ds.Tables[DB_TABLE].Rows[i]["UseCalc3"] = var.Calc3;
                ds.Tables[DB_TABLE].Rows[i]["Var3Amt"] = var.Var3Amt;
                ds.Tables[DB_TABLE].Rows[i]["Var3Percent"] = var.Var3Percent;
                ds.Tables[DB_TABLE].Rows[i]["Var3Max"] = var.Var3Max;

                ds.Tables[DB_TABLE].Rows[i]["Var4"] = pub.sr.EmptyToDBNull(var.Var4);
                ds.Tables[DB_TABLE].Rows[i]["UseCalc4"] = var.Calc4;
                ds.Tables[DB_TABLE].Rows[i]["Var4Amt"] = var.Var4Amt;
                ds.Tables[DB_TABLE].Rows[i]["Var4Percent"] = var.Var4Percent;
                ds.Tables[DB_TABLE].Rows[i]["Var4Max"] = var.Var4Max;

                ds.Tables[DB_TABLE].Rows[i]["Var5"] = pub.sr.EmptyToDBNull(var.Var5);
                ds.Tables[DB_TABLE].Rows[i]["UseCalc5"] = var.Calc5;
                ds.Tables[DB_TABLE].Rows[i]["Var5Amt"] = var.Var5Amt;
                ds.Tables[DB_TABLE].Rows[i]["Var5Percent"] = var.Var5Percent;
                // The Web column takes the method's Web argument, not var.Web.
                ds.Tables[DB_TABLE].Rows[i]["Web"] = Web;
                ds.Tables[DB_TABLE].Rows[i]["Var5Max"] = var.Var5Max; 
            }
        }

        /// <summary>
        /// Returns the first row that matches both CID and CompanyID. If no row matches, or the
        /// query fails before a row is copied, the result is a default Variables with zero keys,
        /// null names, false flags and zero amounts. If a conversion throws partway through a row,
        /// the fields already copied stay set and err carries the message.
        /// </summary>
        public Variables GetVariables(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {
            Variables var = new Variables();

            // bCnnOpen is passed by ref to both OpenCnn and CloseCnn, which carry the connection's
            // open state between the two calls.
            bool bCnnOpen = false;
            string strSQL = "SELECT * FROM tbl_Var WHERE CID = " + CID
                + " AND CompanyID = " + CompanyID;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bCnnOpen, Web);
                OleDbCommand oCmd = new OleDbCommand(strSQL, cnn);
                oCmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader drRow = oCmd.ExecuteReader();

                // The break means at most one row is read; any further matches are ignored.
                while (drRow.Read())
                {
                    GetVariablesDataSet(ref var, drRow);
                    break;
                }

                pub.sdr_sql.CloseRead(oCmd, drRow);
            }
            catch (Exception sqlerr)
            {
                pub.sr.TrapError(sqlerr, CID, this.ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bCnnOpen, Web);
            }

            return var;
        }

        /// <summary>
        /// A zero CID returns every row in the table, and a zero CompanyID returns every company
        /// under the CID. For example, CID 7 with CompanyID 0 selects all tbl_Var rows with CID 7.
        /// Returns null, not an empty array, when nothing matches or the query fails.
        /// </summary>
        public Variables[] GetVariablesArray(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {
            Variables[] var = null;

            bool bCnnOpen = false;
            string strSQL;
            strSQL = null;

            if (CID != 0)
            {
                if (CompanyID != 0)
                {
                    strSQL = "SELECT * FROM tbl_Var WHERE CID = " + CID
                        + " AND CompanyID = " + CompanyID;
                }
                else
                {
                    strSQL = "SELECT * FROM tbl_Var WHERE CID = " + CID;
                }
            }
            else
            {
                strSQL = "SELECT * FROM tbl_Var";
            }

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bCnnOpen, Web);
                OleDbCommand oCmd = new OleDbCommand(strSQL, cnn);
                oCmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader drRow = oCmd.ExecuteReader();

                // A data reader reads forward only, so after counting rows to size the array, the
                // command is run a second time to read the rows from the start.
                int iCount = pub.sdr_sql.GetDataReaderCount(drRow);
                if (iCount != 0)
                {
                    var = new Variables[iCount];

                    // iCount is reused as the fill index, starting again from 0.
                    iCount = 0;
                    drRow = oCmd.ExecuteReader();
                    while (drRow.Read())
                    {
                        // Passing var[iCount] by ref writes straight into the array element;
                        // because Variables is a struct, a copy would be lost.
                        GetVariablesDataSet(ref var[iCount], drRow);
                        iCount += 1;
                    }

                    drRow.Close();
                }

                pub.sdr_sql.CloseRead(oCmd, drRow);
            }
            catch (Exception sqlerr)
            {
                pub.sr.TrapError(sqlerr, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bCnnOpen, Web);
            }

            return var;
        }

        /// <summary>
        /// With All false, only the row for CID and CompanyID is loaded and written. With All true,
        /// every row for CID is loaded and each gets the same values; for example, CID 7 with rows
        /// for companies 1, 2 and 3 updates all three. Returns true only after Update succeeds,
        /// otherwise false with err set.
        /// </summary>
        public bool SaveVariables(int CID, int CompanyID, ref Variables var, bool All, OleDbConnection cnn, bool Web, ref string err)
        {
            bool bCnnOpen = false;

            string strSQL;
            strSQL = null;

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
                pub.sdr_sql.OpenCnn(cnn, ref bCnnOpen, Web);
                DataSet ds = new DataSet();
                OleDbDataAdapter adapt = new OleDbDataAdapter(strSQL, cnn);
                // The command builder derives the insert and update commands that adapt.Update
                // uses from the SELECT. For that, the table must expose a primary key or a unique
                // column.
                OleDbCommandBuilder cb = new OleDbCommandBuilder(adapt);

                adapt.Fill(ds, DB_TABLE);
                // Variables is a struct, so varKeyed is a copy. The caller's var keeps its own CID
                // and CompanyID even though it is passed by ref, while the copy supplies the
                // parameter keys for any new row.
                Variables varKeyed = var;
                varKeyed.CID = CID;
                varKeyed.CompanyID = CompanyID;
                PopVariablesDataSet(ref ds, varKeyed, Web);
                adapt.Update(ds, DB_TABLE);

                pub.sdr_sql.CloseSave(adapt, cb, ds);
                return true;
            }
            catch (Exception saveerr)
            {
                pub.sr.TrapError(saveerr, CID, this.ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bCnnOpen, Web);
            }

            return false;
        }

        /// <summary>
        /// Adds the five names in slot order, with Var1 at index 0 and Var5 at index 4, so a
        /// selected index is the slot number minus one.
        /// </summary>
        public void PopVariableCombo(System.Windows.Forms.ComboBox combo, cVariables.Variables var)
        {
            combo.Items.Clear();
            combo.Items.Add(var.Var1);
            combo.Items.Add(var.Var2);
            combo.Items.Add(var.Var3);
            combo.Items.Add(var.Var4);
            combo.Items.Add(var.Var5);
        }

        /// <summary>
        /// A blank first entry stands for no selection and moves every name down one place, so Var1
        /// is at index 1 and Var5 at index 5. Adding a string sets both the item's text and its
        /// value to that string.
        /// </summary>
        public void PopVariableDropDown(System.Web.UI.WebControls.DropDownList ddl, cVariables.Variables var)
        {
            ddl.Items.Clear();
            ddl.Items.Add("");
            ddl.Items.Add(var.Var1);
            ddl.Items.Add(var.Var2);
            ddl.Items.Add(var.Var3);
            ddl.Items.Add(var.Var4);
            ddl.Items.Add(var.Var5);
        }
    }
}
