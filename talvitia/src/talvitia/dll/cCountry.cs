/*
 * Reads, saves, deletes and looks up countries in tblCountry over a caller-supplied
 * OleDbConnection, and fills WinForms and web list controls from the results. Database methods
 * build SQL text and open the connection through pub.sdr_sql.OpenCnn with a CloseCnn flag, which
 * is handed to pub.sdr_sql.CloseCnn in a finally block. On an exception they pass the query to
 * pub.sr.TrapError with the err reference instead of throwing. Reader rows become Countries
 * structs through GetCountryDataSet, and SaveCountry writes through PopCountryDataSet. The General
 * Code helpers search a Countries array linearly and return an empty Countries when nothing
 * matches.
 */
using System;
using System.Windows.Forms;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.OleDb;

namespace talvitia.dll
{
    public partial class cCountry
    {
        #region Code
        public bool CheckDupCountry(string Country, OleDbConnection cnn, bool Web, ref string err)
        {
            // SqlText doubles any quote in the name before it is embedded; the result of
            // CheckSQLTrue for this query is returned unchanged.
            string req = "SELECT * FROM tblCountry WHERE Country = '" + SqlText(Country) + "'";

            return pub.sdr_sql.CheckSQLTrue(req, cnn, Web, ref err);
        }

        public bool CheckDupCountryCode(string Code, OleDbConnection cnn, bool Web, ref string err)
        {
            // Same check on the CountryCode column; a null Code becomes an empty string in the
            // concatenation, so the query compares against ''.
            string req = "SELECT * FROM tblCountry WHERE CountryCode = '" + SqlText(Code) + "'";

            return pub.sdr_sql.CheckSQLTrue(req, cnn, Web, ref err);
        }

        public bool DeleteCountry(int CountryID, OleDbConnection cnn, bool Web, ref string err)
        {
            // CountryID is an int, so it is concatenated without quoting or escaping.
            string req = "DELETE FROM tblCountry WHERE CountryID = " + CountryID;
            pub.sdr_sql.ExecuteQuery(req, cnn, false, Web, ref err);

            return true;
        }

        public Countries GetCountry(int CountryID, OleDbConnection cnn, bool Web, ref string err)
        {
            Countries country = new Countries();
            bool CloseCnn = false;
            string req = "SELECT * FROM tblCountry WHERE CountryID = " + CountryID;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref CloseCnn, Web);

                OleDbCommand cmd = new OleDbCommand(req, cnn);
                cmd.CommandTimeout = cMELRATORVehicle.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                // The break keeps only the first row. With no matching row the struct keeps its
                // defaults, CountryID 0 and null Country and Code, and an error before the copy
                // returns the same defaults.
                while (dr.Read())
                {
                    GetCountryDataSet(ref country, dr);
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, req, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref CloseCnn, Web);
            }
            return country;
        }

        public Countries[] GetCountryArray(OleDbConnection cnn, bool Web, ref string err)
        {
            Countries[] arrCountry = null;
            bool CloseCnn = false;
            string strCmd = "SELECT * FROM tblCountry ORDER BY Country";

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref CloseCnn, Web);

                OleDbCommand cmd = new OleDbCommand(strCmd, cnn);
                cmd.CommandTimeout = cMELRATORVehicle.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                // The rows are counted first so the array can be sized exactly, then the query is
                // run again to fill it; for example, 3 rows give a length-3 array filled at x = 0,
                // 1, 2. No rows, or an error, leave the result null rather than an empty array.
                int x = pub.sdr_sql.GetDataReaderCount(dr);

                if (x != 0)
                {
                    arrCountry = new Countries[x];
                    x = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetCountryDataSet(ref arrCountry[x], dr);
                        x++;
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strCmd, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref CloseCnn, Web);
            }

            return arrCountry;
        }

        public Countries[] GetCountryArrayExport(OleDbConnection cnn, bool Web, ref string err)
        {
            Countries[] arrCountry = null;
            bool CloseCnn = false;
            // Same as GetCountryArray but ordered by CountryID and reporting progress on
            // pub.fDBExporter.
            string strCmd = "SELECT * FROM tblCountry ORDER BY CountryID";

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref CloseCnn, Web);

                OleDbCommand cmd = new OleDbCommand(strCmd, cnn);
                cmd.CommandTimeout = cMELRATORVehicle.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                int x = pub.sdr_sql.GetDataReaderCount(dr);

                if (x != 0)
                {
                    arrCountry = new Countries[x];
                    // After row x the bar shows x of the row count, for example "Reading Countries
                    // (2 of 5)"; DoEvents lets the form process pending messages such as repaints
                    // between rows.
                    pub.fDBExporter.pbCurrent.Maximum = arrCountry.Length;
                    x = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetCountryDataSet(ref arrCountry[x], dr);
                        x++;
                        // Show progress
                        pub.fDBExporter.pbCurrent.Value = x;
                        pub.fDBExporter.tbStatus.Text = "Reading Countries (" + x + " of " + pub.fDBExporter.pbCurrent.Maximum + ")";
                        Application.DoEvents();
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
                // pbTotal advances once per call, also when the table is empty, but not when an
                // exception skips this line.
                pub.fDBExporter.pbTotal.Value += 1;
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strCmd, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref CloseCnn, Web);
            }

            return arrCountry;
        }

        public bool PopCountryDGV(ref DataSet ds, ref DataView dv, OleDbConnection cnn)
        {
            // Three columns, unordered; PopDGV fills ds and dv and its result is returned.
            string req = "SELECT CountryID, Country, CountryCode FROM tblCountry";

            return pub.sdr_sql.PopDGV(req, ref ds, ref dv, cnn);
        }

        public bool SaveCountry(ref Countries country, OleDbConnection cnn, bool Web, ref string err)
        {
            string req = null;
            bool CloseCnn = false;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref CloseCnn, Web);

                // A zero CountryID marks a new country, which gets the highest existing CountryID
                // plus one (41 gives 42). Because country is passed by ref, the caller sees that
                // ID even if a later step fails.
                if (country.CountryID == 0)
                    country.CountryID = pub.sdr_sql.GetMaxID(DB_TABLE, "CountryID", 0, 0, cnn, Web, ref err) + 1;
                req = "SELECT * FROM tblCountry WHERE CountryID = " + country.CountryID;
                // The command builder derives INSERT and UPDATE commands from this single-table
                // SELECT, so the same Fill, PopCountryDataSet and Update sequence inserts when no
                // row had the ID and updates that row otherwise.
                OleDbDataAdapter adapter = new OleDbDataAdapter(req, cnn);
                OleDbCommandBuilder bldr = new OleDbCommandBuilder(adapter);
                System.Data.DataSet ds = new System.Data.DataSet();
                adapter.Fill(ds, DB_TABLE);
                PopCountryDataSet(ref ds, country);
                adapter.Update(ds, DB_TABLE);
                pub.sdr_sql.CloseSave(adapter, bldr, ds);

                return true;
            }
            catch (Exception ex)
            {
                // Errors are recorded in err and the method falls through to return false, with
                // the connection still closed in finally.
                pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, req, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref CloseCnn, Web);
            }
            return false;
        }

        private static string SqlText(string value)
        {
            // Doubling single quotes keeps the text inside a quoted SQL literal, so Cote d'Ivoire
            // becomes Cote d''Ivoire; null passes through and becomes an empty string when
            // concatenated.
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion

        #region General Code
        public Countries GetCountryFromID(Countries[] country, int CountryID)
        {
            // Linear search for the first element with this CountryID; a null array or no match
            // returns a new Countries with CountryID 0 and null strings.
            Countries c = new Countries();
            if (country != null)
            {
                for (int i = 0; i <= country.Length - 1; i++)
                {
                    if (country[i].CountryID == CountryID)
                    {
                        c = country[i];
                        break;
                    }
                }
            }
            return c;
        }

        public Countries GetCountryFromCode(Countries[] country, string Code)
        {
            Countries c = new Countries();
            if (country != null)
            {
                for (int i = 0; i <= country.Length - 1; i++)
                {
                    // String == is ordinal and case-sensitive, so "us" does not match "US"; a null
                    // Code only matches elements whose Code is null.
                    if (Code == country[i].Code)
                    {
                        return country[i];
                    }
                }
            }
            return c;
        }

        public Countries GetCountryFromName(Countries[] country, string Country)
        {
            Countries c = new Countries();
            if (country != null)
            {
                for (int i = 0; i <= country.Length - 1; i++)
                {
                    if (country[i].Country == Country)
                    {
                        c = country[i];
                        break;
                    }
                }
            }
            return c;
        }

        public void PopCountryCombo(System.Windows.Forms.ComboBox combo, Countries[] arrCountry, int Type)
        {
            combo.Items.Clear();
            if (arrCountry != null)
            {
                for (int i = 0; i <= arrCountry.Length - 1; i++)
                {
                    // Type 0 adds names and Type 1 adds codes, and any other value leaves the
                    // cleared combo empty; item i lines up with arrCountry[i].
                    switch (Type)
                    {
                        case 0:
                            combo.Items.Add(arrCountry[i].Country);
                            break;
                        case 1:
                            combo.Items.Add(arrCountry[i].Code);
                            break;
                    }
                }
            }
        }

        public void PopCountryDropDown(DropDownList ddl, Countries[] arrCountry, int Type)
        {
            ddl.Items.Clear();
            // The leading blank item shifts positions by one: list item i+1 shows arrCountry[i],
            // and index 0 is the blank.
            ddl.Items.Add("");
            if (arrCountry != null)
            {
                for (int i = 0; i <= arrCountry.Length - 1; i++)
                {
                    switch (Type)
                    {
                        case 0:
                            ddl.Items.Add(arrCountry[i].Country);
                            break;
                        case 1:
                            ddl.Items.Add(arrCountry[i].Code);
                            break;
                    }
                }
            }
        }
        #endregion
    }
}
