/*
 * Reads spring-type configurations from an OLE DB connection into SpringTypeConfig values and
 * turns arrays of them into de-duplicated choices for desktop combo boxes or web drop-down lists.
 * Both read queries map rows through GetSpringTypeConfigDataSet. They open the connection with
 * OpenCnn and close it in a finally block with the same flag, reporting failures through TrapError
 * into err rather than throwing. A typical path is GetSpringTypeArray for one vehicle, body and
 * engine, then a populate method to fill the lists, then GetSpringTypeID to turn the chosen front
 * and rear back into an ID.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Windows.Forms;
using System.Web.UI.WebControls;


namespace jalrivo.dll
{
    /// <summary>
    /// Reads the tblSpringTypeConfig lookup table (front and rear spring types of a vehicle
    /// configuration) and fills desktop and web lists from it.
    /// </summary>
    public class cSpringType
    {
        /// <summary>
        /// A value type, so the by-ref mapping below fills the caller's variable or array element
        /// in place rather than a copy.
        /// </summary>
        public struct SpringTypeConfig
        {
            public int SpringTypeConfigID;
            public string Front;    // Coil, Leaf, Torsion Bar, Air, etc.
            public string Rear;
        }

        private const string DB_TABLE = "tblSpringTypeConfig";

        public SpringTypeConfig springType = new SpringTypeConfig();

        #region Populate SpringTypeConfig Dataset

        /// <summary>
        /// Copies the reader's current row, so the caller must already have called Read. A DBNull
        /// spring type becomes an empty string through ToString, while a DBNull ID makes
        /// Convert.ToInt32 throw.
        /// </summary>
        private void GetSpringTypeConfigDataSet(ref SpringTypeConfig springType, OleDbDataReader dr)
        {
            springType.SpringTypeConfigID = Convert.ToInt32(dr["SpringTypeConfigID"]);
            springType.Front = dr["FrontSpringType"].ToString();
            springType.Rear = dr["RearSpringType"].ToString();
        }

        #endregion Populate SpringTypeConfig Dataset
        #region Delete SpringTypeConfig

        /// <summary>
        /// Errors are reported only through err, as set by ExecuteQuery, and the returned value is
        /// true on every path, so callers must inspect err.
        /// </summary>
        public Boolean DeleteSpringTypeConfig(int SpringTypeConfigID, OleDbConnection cnn, Boolean Web, ref string err)
        {
            string sql = "DELETE FROM tblSpringTypeConfig WHERE SpringTypeConfigID = " + SpringTypeConfigID;
            pub.sdr_sql.ExecuteQuery(sql, cnn, false, Web, ref err);
            return true;
        }

        #endregion Delete SpringTypeConfig
        #region Retreive SpringTypeConfig

        /// <summary>
        /// When no row has the ID, or the query fails, the result is a default struct: ID 0 with
        /// Front and Rear null.
        /// </summary>
        public SpringTypeConfig GetSpringTypeConfig(int SpringTypeConfigID, OleDbConnection cnn, Boolean Web, ref string err)
        {
            // Returns the SpringTypeConfig with the specified SpringTypeConfigID

            SpringTypeConfig springType = new SpringTypeConfig();
            Boolean blnCnnOpen = false;

            string sql = "SELECT * FROM tblSpringTypeConfig WHERE SpringTypeConfigID = " + SpringTypeConfigID;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref blnCnnOpen, Web);

                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    GetSpringTypeConfigDataSet(ref springType, dr);
                    break;
                }

                pub.sdr_sql.CloseRead(cmd, dr);
            }

            catch (Exception exc)
            {
                pub.sr.TrapError(exc, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }

            finally
            {
                // Runs on success and after a trapped exception alike, passing back the flag
                // OpenCnn set so the closing matches the opening.
                pub.sdr_sql.CloseCnn(cnn, ref blnCnnOpen, Web);
            }

            return springType;
        }

        /// <summary>
        /// DISTINCT collapses the repeated rows that appear when several vehicle configurations
        /// share one spring configuration. Returns null, not an empty array, when nothing matches
        /// or the query fails; GetSpringTypeID and both populate methods accept null.
        /// </summary>
        public SpringTypeConfig[] GetSpringTypeArray(int VehicleID, int BodyConfigID, int EngineConfigID, OleDbConnection cnn, Boolean Web, ref string err)
        {
            // Returns an array of SpringTypeConfig for the specified Vehicle, BodyID, and EngineID

            SpringTypeConfig[] arrSpringType = null;
            Boolean blnCnnOpen = false;

            string sql = "SELECT DISTINCT FrontSpringType, RearSpringType, tblSpringTypeConfig.SpringTypeConfigID " +
                         "FROM tblSpringTypeConfig " +
                         "INNER JOIN tblVehicleConfig ON tblSpringTypeConfig.SpringTypeConfigID = tblVehicleConfig.SpringTypeConfigID " +
                         "WHERE VehicleID = " + VehicleID + " AND BodyStyleConfigID = " + BodyConfigID + " AND EngineConfigID = " + EngineConfigID;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref blnCnnOpen, Web);

                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                // The array is sized from this count, and the command is then executed a second
                // time to read the rows into it.
                int i = pub.sdr_sql.GetDataReaderCount(dr);

                if (i != 0)
                {
                    arrSpringType = new SpringTypeConfig[i];
                    i = 0;
                    dr = cmd.ExecuteReader();

                    while (dr.Read())
                    {
                        // Passing the array element by ref writes into the slot itself, which
                        // works because elements of a struct array are variables.
                        GetSpringTypeConfigDataSet(ref arrSpringType[i], dr);
                        i++;
                    }

                    dr.Close();
                }

                pub.sdr_sql.CloseRead(cmd, dr);
            }

            catch (Exception exc)
            {
                pub.sr.TrapError(exc, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }

            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref blnCnnOpen, Web);
            }

            return arrSpringType;
        }

        #endregion Retreive SpringTypeConfig
        #region Populate SpringTypeConfig DGV

        /// <summary>
        /// Loads every configuration, unfiltered, into the caller's DataSet and DataView for a
        /// grid.
        /// </summary>
        public Boolean PopSpringTypeConfigDGV(ref DataSet ds, ref DataView dv, OleDbConnection cnn)
        {
            string sql = "SELECT SpringTypeConfigID, FrontSpringType, RearSpringType FROM tblSpringTypeConfig";
            return pub.sdr_sql.PopDGV(sql, ref ds, ref dv, cnn);
        }

        #endregion Populate SpringTypeConfig DGV
        #region Populate SpringTypeConfig

        /// <summary>
        /// Case-insensitive match on both spring types; returns 0 when nothing matches.
        /// </summary>
        public int GetSpringTypeID(SpringTypeConfig[] arrSpringType, string Front, string Rear)
        {
            // The first matching entry wins. Example: with entries {3, "Coil", "Leaf"} and {5,
            // "Air", "Air"}, Front "COIL" and Rear "leaf" compare as COIL/LEAF on both sides and
            // return 3, while Front "Coil" with Rear "Air" matches neither and returns 0.
            int intSpringTypeConfigID = 0;

            if (arrSpringType != null)
            {
                for (var i = 0; i <= arrSpringType.Length - 1; i++)
                {
                    if (arrSpringType[i].Front.ToUpper() == Front.ToUpper() && arrSpringType[i].Rear.ToUpper() == Rear.ToUpper())
                    {
                        intSpringTypeConfigID = arrSpringType[i].SpringTypeConfigID;
                        break;
                    }
                }
            }

            return intSpringTypeConfigID;
        }

        /// <summary>
        /// Adds each distinct front and rear spring type once, compared without case.
        /// </summary>
        public void PopSpringTypeCombos(ComboBox comboFront, ComboBox comboRear, SpringTypeConfig[] arrSpringType)
        {
            // Clearing first lets the method be called again for another vehicle without keeping
            // earlier choices.
            comboFront.Items.Clear();
            comboRear.Items.Clear();
            if (arrSpringType != null)
            {
                for (var i = 0; i <= arrSpringType.Length - 1; i++)
                {
                    // Front and rear are de-duplicated separately, so each list gets one item per
                    // distinct value even when the pairs differ.
                    AddDistinct(comboFront.Items, arrSpringType[i].Front);
                    AddDistinct(comboRear.Items, arrSpringType[i].Rear);
                }
            }
        }

        /// <summary>
        /// Web version of PopSpringTypeCombos with the same de-duplication rules.
        /// </summary>
        public void PopSpringTypeDropDowns(DropDownList ddlFront, DropDownList ddlRear, SpringTypeConfig[] arrSpringType)
        {
            ddlFront.Items.Clear();
            ddlRear.Items.Clear();
            if (arrSpringType != null)
            {
                for (var i = 0; i <= arrSpringType.Length - 1; i++)
                {
                    // Both the lookup and the added item go through SpringText, so the check is
                    // made on the text exactly as it is displayed.
                    if (ddlFront.Items.FindByText(SpringText(arrSpringType[i].Front)) == null)
                    {
                        ddlFront.Items.Add(SpringText(arrSpringType[i].Front));
                    }
                    if (ddlRear.Items.FindByText(SpringText(arrSpringType[i].Rear)) == null)
                    {
                        ddlRear.Items.Add(SpringText(arrSpringType[i].Rear));
                    }
                }
            }
        }

        /// <summary>
        /// Compares the raw value against the displayed items in lower case, so it still finds
        /// items that SpringText upper-cased. Example: with items ["COIL"], value "Coil" matches as
        /// "coil" and nothing is added; value "Leaf" finds no match and is added as "LEAF" when
        /// upper-casing is on.
        /// </summary>
        private void AddDistinct(ComboBox.ObjectCollection items, string value)
        {
            for (var x = 0; x <= items.Count - 1; x++)
            {
                if (value.ToLower() == items[x].ToString().ToLower())
                {
                    return;
                }
            }
            items.Add(SpringText(value));
        }

        /// <summary>
        /// Returns the value upper-cased when pub.UpperCaseVehicle is set and unchanged otherwise;
        /// GetSpringTypeID does its own upper-casing instead of relying on this.
        /// </summary>
        private string SpringText(string value)
        {
            return pub.UpperCaseVehicle ? value.ToUpper() : value;
        }

        #endregion Populate SpringTypeConfig
    }
}
