/*
 * Stores and reads holiday records in tbl_Holiday through OleDb, keyed by CID and HolidayID, and
 * decides whether a given day is a holiday or a closing day. Reader rows become Holidays structs
 * through GetHolidayDataSet. SaveHoliday sends a struct back through PopHolidayDataSet into a
 * one-row DataSet, which a command builder then writes. The methods that query directly open the
 * passed connection with pub.sdr_sql.OpenCnn, close it in finally, and report exceptions through
 * pub.sr.TrapError and the ref err string instead of throwing. HolidayIDs 1 to 15 are tied to
 * dates computed for each year. Other IDs rely on their stored Date text, and location filtering
 * matches pipe-delimited Stores lists.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.Web.UI.WebControls;

using System.Data.OleDb;

namespace rw.dll
{
    public class cHoliday
    {
        /************************************************************************/

        public struct Holidays
        {
            /// <summary>
            /// Together with HolidayID, this forms the key that every query in the class uses to
            /// find a record.
            /// </summary>
            public int CID;
            /// <summary>
            /// IDs 1 to 15 are matched by CheckHoliday and GetHolidayDate to dates calculated for
            /// each year. Any other ID is dated only by the Date field.
            /// </summary>
            public int HolidayID;
            public string Holiday;
            public string ShortName;
            /// <summary>
            /// Holds the HolidayDate column's ToString text, so its format depends on the column
            /// type and the current culture. It is an empty string when the column is null.
            /// </summary>
            public string Date;
            /// <summary>
            /// When true, CheckHolidayClosed compares only month and day, so the stored year is
            /// ignored. When false, the full short date string must match.
            /// </summary>
            public bool Recurring;
            public bool Closed;
            public bool Locked;
            /// <summary>
            /// A list of company IDs, each wrapped in pipes such as "|12|". An empty list means the
            /// holiday applies to every location.
            /// </summary>
            public string Stores;
            /// <summary>
            /// SaveHoliday writes the Web parameter to the Web column, not this field.
            /// </summary>
            public bool Web;
            public string Updated;
        }

        /************************************************************************/

        const string DB_TABLE = "tbl_Holiday";

        public int Record = 0;

        /************************************************************************/

        private void GetHolidayDataSet(ref Holidays holiday, OleDbDataReader dr)
        {
            // Convert.ToInt32 and Convert.ToBoolean throw on a DBNull value, while ToString turns
            // a null text column into an empty string.
            holiday.CID = Convert.ToInt32(dr["CID"]);
            holiday.HolidayID = Convert.ToInt32(dr["HolidayID"]);
            holiday.Holiday = dr["Holiday"].ToString();
            holiday.ShortName = dr["ShortName"].ToString();
            holiday.Date = dr["HolidayDate"].ToString();
            holiday.Recurring = Convert.ToBoolean(dr["Recurring"]);
            holiday.Closed = Convert.ToBoolean(dr["Closed"]);
            holiday.Locked = Convert.ToBoolean(dr["Locked"]);
            holiday.Stores = dr["Stores"].ToString();
            holiday.Web = Convert.ToBoolean(dr["Web"]);
            holiday.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// Fills row 0 of the DataSet that SaveHoliday loaded. The key columns are written only
        /// when the query found no row, so an existing record keeps its CID and HolidayID, and a
        /// new row gets the keys already set by SaveHoliday.
        /// </summary>
        private void PopHolidayDataSet(ref DataSet ds, Holidays holiday, bool Web)
        {
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow drow = ds.Tables[DB_TABLE].NewRow();
                // The row is added before its columns are set, so every later assignment can
                // address it as Rows[0] in both the insert and the update case.
                ds.Tables[DB_TABLE].Rows.Add(drow);
                ds.Tables[DB_TABLE].Rows[0]["CID"] = holiday.CID;
                ds.Tables[DB_TABLE].Rows[0]["HolidayID"] = holiday.HolidayID;
            }

            // Trim is called on Holiday and ShortName, so a null value throws here. SaveHoliday
            // catches that and returns false.
            ds.Tables[DB_TABLE].Rows[0]["Holiday"] = holiday.Holiday.Trim();
            ds.Tables[DB_TABLE].Rows[0]["ShortName"] = holiday.ShortName.Trim();
            // Date, Stores and Updated pass through pub.sr.EmptyToDBNull before storing, while the
            // text fields above are stored trimmed as they are.
            ds.Tables[DB_TABLE].Rows[0]["HolidayDate"] = pub.sr.EmptyToDBNull(holiday.Date);
            ds.Tables[DB_TABLE].Rows[0]["Recurring"] = holiday.Recurring;
            ds.Tables[DB_TABLE].Rows[0]["Closed"] = holiday.Closed;
            ds.Tables[DB_TABLE].Rows[0]["Locked"] = holiday.Locked;
            ds.Tables[DB_TABLE].Rows[0]["Stores"] = pub.sr.EmptyToDBNull(holiday.Stores);
            ds.Tables[DB_TABLE].Rows[0]["Web"] = Web;
            ds.Tables[DB_TABLE].Rows[0]["Updated"] = pub.sr.EmptyToDBNull(holiday.Updated);
        }

        /************************************************************************/

        public bool CheckDupHoliday(int CID, int HolidayID, string Holiday, OleDbConnection cnn, bool Web, ref string err)
        {
            // Looks for another record of the same CID with this holiday name. Single quotes are
            // doubled so the name stays inside the SQL literal, and a null name is searched as an
            // empty string. Excluding the record's own HolidayID lets an edit keep its name
            // without matching itself.
            string sSQL = "SELECT * FROM tbl_Holiday WHERE CID = " + CID + " AND Holiday = '" + (Holiday ?? "").Replace("'", "''") + "' AND NOT HolidayID = " + HolidayID;

            return pub.sdr_sql.CheckSQLTrue(CID, sSQL, cnn, Web, ref err);
        }

        public bool CheckDupShortName(int CID, int HolidayID, string ShortName, OleDbConnection cnn, bool Web, ref string err)
        {
            // Works like CheckDupHoliday, but compares ShortName instead of the holiday name.
            string sSQL = "SELECT * FROM tbl_Holiday WHERE CID = " + CID + " AND ShortName = '" + (ShortName ?? "").Replace("'", "''") + "' AND NOT HolidayID = " + HolidayID;

            return pub.sdr_sql.CheckSQLTrue(CID, sSQL, cnn, Web, ref err);
        }

        public bool DeleteHoliday(int CID, int HolidayID, OleDbConnection cnn, bool Web, ref string err)
        {
            // Removes only the record that matches both CID and HolidayID.
            string sSQL = "DELETE FROM tbl_Holiday WHERE CID = " + CID + " AND HolidayID = " + HolidayID;

            pub.sdr_sql.ExecuteQuery(CID, sSQL, cnn, false, Web, ref err);

            // The return value is true on every path, so callers must inspect err to learn whether
            // the delete failed.
            return true;
        }

        public Holidays GetHoliday(int CID, int HolidayID, OleDbConnection cnn, bool Web, ref string err)
        {
            // The default struct has HolidayID 0. That is what comes back when no row matches or
            // an exception is trapped, and callers such as CheckHolidayClosed test for it.
            Holidays holiday = new Holidays();

            bool ConnectionCreated = false;

            string sSQL = "SELECT * FROM tbl_Holiday WHERE CID = " + CID + " AND HolidayID = " + HolidayID;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref ConnectionCreated, Web);

                OleDbCommand cmd = new OleDbCommand(sSQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                // Only the first row is copied. The break ends the loop after one pass even if the
                // query returned more rows.
                while (dr.Read())
                {
                    GetHolidayDataSet(ref holiday, dr);
                    break;
                }

                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, this.ToString(), MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref ConnectionCreated, Web);
            }

            return holiday;
        }

        /// <summary>
        /// Loads every holiday for one CID, or for all CIDs when CID is 0, sorted by ShortName. The
        /// result stays null when there are no rows or when an error is trapped.
        /// </summary>
        public Holidays[] GetHolidayArray(int CID, OleDbConnection cnn, bool Web, ref string err)
        {
            Holidays[] holiday = null;

            bool ConnectionCreated = false;

            string sSQL = null;

            if (CID != 0)
            {
                sSQL = "SELECT * FROM tbl_Holiday WHERE CID = " + CID + " ORDER BY ShortName";
            }
            else
            {
                sSQL = "SELECT * FROM tbl_Holiday ORDER BY ShortName";
            }

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref ConnectionCreated, Web);

                OleDbCommand cmd = new OleDbCommand(sSQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                // Sizes the array from a counting pass over the first reader. The command is then
                // executed again and its rows are copied in order, with Limit reused as the write
                // index.
                int Limit = pub.sdr_sql.GetDataReaderCount(dr);
                if (Limit != 0)
                {
                    holiday = new Holidays[Limit];

                    Limit = 0;
                    dr = cmd.ExecuteReader();

                    while (dr.Read())
                    {
                        GetHolidayDataSet(ref holiday[Limit], dr);
                        Limit++;
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, this.ToString(), MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref ConnectionCreated, Web);
            }

            return holiday;
        }

        /// <summary>
        /// Does the same loading as the CID-only overload. When AllLoc is false, it then passes the
        /// array to GetStoreHolidayOnly, so the result can shrink, or become null, to the holidays
        /// for CompanyID.
        /// </summary>
        public Holidays[] GetHolidayArray(int CID, int CompanyID, bool AllLoc, bool ML, OleDbConnection cnn, bool Web, ref string err)
        {
            bool ConnectionCreated = false;

            Holidays[] holiday = null;

            string sSQL = "SELECT * FROM tbl_Holiday WHERE CID = " + CID + " ORDER BY ShortName";

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref ConnectionCreated, Web);

                OleDbCommand cmd = new OleDbCommand(sSQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                int Limit = pub.sdr_sql.GetDataReaderCount(dr);
                if (Limit != 0)
                {
                    holiday = new Holidays[Limit];

                    Limit = 0;
                    dr = cmd.ExecuteReader();

                    while (dr.Read())
                    {
                        GetHolidayDataSet(ref holiday[Limit], dr);
                        Limit++;
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);

                // The filter runs after the reader is closed. It works on the array in memory, so
                // if it fails, TrapError receives the same sSQL even though the query succeeded.
                if (!AllLoc)
                {
                    GetStoreHolidayOnly(ref holiday, CompanyID, ML);
                }
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref ConnectionCreated, Web);
            }

            return holiday;
        }

        /// <summary>
        /// Builds one struct per grid row by reading that row's HolidayID cell and calling
        /// GetHoliday for each one. The order of the result follows the row order of the
        /// DataGridView.
        /// </summary>
        public Holidays[] GetHolidayArray(int CID, DataGridView dgv, OleDbConnection cnn)
        {
            Holidays[] holiday = null;
            bool ConnectionCreated = false;

            // err is local, so any error text from GetHoliday or TrapError stays inside this
            // method. The caller only sees the returned array.
            string err = null;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref ConnectionCreated, false);

                // The array is allocated before the loop. If an exception stops the loop, the
                // slots not yet filled stay default structs with HolidayID 0.
                holiday = new Holidays[dgv.Rows.Count];

                for (int i = 0; i <= dgv.Rows.Count - 1; i++)
                {
                    // Convert.ToInt32 of a null cell value gives 0, which makes GetHoliday return
                    // a default struct for that row.
                    holiday[i] = GetHoliday(CID, Convert.ToInt32(dgv.Rows[i].Cells["HolidayID"].Value), cnn, false, ref err);
                }
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, this.ToString(), MethodBase.GetCurrentMethod().Name, null, false, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref ConnectionCreated, false);
            }

            return holiday;
        }

        /// <summary>
        /// The web version of the grid overload. Each row's HolidayID is read from the
        /// CommandArgument of its "lbOpen" LinkButton.
        /// </summary>
        public Holidays[] GetHolidayArray(int CID, GridView gv, OleDbConnection cnn, ref string err)
        {
            Holidays[] holiday = null;
            bool ConnectionCreated = false;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref ConnectionCreated, true);

                holiday = new Holidays[gv.Rows.Count];

                for (int i = 0; i <= gv.Rows.Count - 1; i++)
                {
                    // A row without an "lbOpen" control gives a null lb. The cast or the next line
                    // then throws, and the catch returns the array filled up to that row.
                    LinkButton lb = (LinkButton)gv.Rows[i].FindControl("lbOpen");

                    holiday[i] = GetHoliday(CID, Convert.ToInt32(lb.CommandArgument), cnn, true, ref err);
                }
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, this.ToString(), MethodBase.GetCurrentMethod().Name, null, true, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref ConnectionCreated, true);
            }

            return holiday;
        }

        public void PopHolidayGV(int CID, int CompanyID, bool AllLoc, bool ML, GridView gv, OleDbConnection cnn, ref string err)
        {
            // The query depends only on CID. Every holiday for that CID is handed to PopGV, sorted
            // by ShortName.
            string sSQL = "SELECT * FROM tbl_Holiday WHERE CID = " + CID + " ORDER BY ShortName";

            pub.sdr_sql.PopGV(CID, sSQL, gv, cnn, ref err);
        }

        /// <summary>
        /// Inserts or updates a single record and returns true only if the whole sequence finishes
        /// without an exception. holiday is passed by ref, so after an insert the caller gets back
        /// the new CID and HolidayID.
        /// </summary>
        public bool SaveHoliday(int CID, ref Holidays holiday, OleDbConnection cnn, bool Web, ref string err)
        {
            bool ConnectionCreated = false;

            string sSQL = null;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref ConnectionCreated, Web);

                // A HolidayID of 0 marks a new record. It is given this CID and the ID one above
                // the value returned by GetMaxID, so the select below finds no row and
                // PopHolidayDataSet adds one.
                if (holiday.HolidayID == 0)
                {
                    holiday.CID = CID;
                    holiday.HolidayID = pub.sdr_sql.GetMaxID(CID, true, DB_TABLE, "HolidayID", 0, 100, cnn, Web, ref err) + 1;
                }

                sSQL = "SELECT * FROM tbl_Holiday WHERE CID = " + CID + " AND HolidayID = " + holiday.HolidayID;

                DataSet ds = new DataSet();
                OleDbDataAdapter da = new OleDbDataAdapter(sSQL, cnn);

                // The builder attaches itself to the adapter and produces the INSERT or UPDATE
                // that da.Update runs, based on whether the row was added or changed.
                OleDbCommandBuilder builder = new OleDbCommandBuilder(da);

                da.Fill(ds, DB_TABLE);

                PopHolidayDataSet(ref ds, holiday, Web);

                da.Update(ds, DB_TABLE);

                pub.sdr_sql.CloseSave(da, builder, ds);
                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, this.ToString(), MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref ConnectionCreated, Web);
            }

            return false;
        }

        /// <summary>
        /// Maps a date to one of the fifteen computed holidays. When one matches, it returns the
        /// array entry with that fixed HolidayID, or a default struct if the array has no such
        /// entry. Otherwise it returns a default struct with HolidayID 0. The dates are built from
        /// Year rather than dt.Year, and equality is exact, so dt must fall at midnight.
        /// </summary>
        public Holidays CheckHoliday(Holidays[] arrHoliday, DateTime dt, int Year)
        {
            Holidays holday = new Holidays();

            // The month is checked first, so a holiday's date is computed only when dt falls in
            // that holiday's month. Holidays that share a month cannot fall on the same day, for
            // example the fourth Thursday of November is never the 11th.
            if (dt.Month == 12 && dt == GetChristmasDay(Year))
            {
                return GetHolidayFromArray(arrHoliday, 1);
            }
            else if (dt.Month == 1 && dt == GetNewYearsDay(Year))
            {
                return GetHolidayFromArray(arrHoliday, 2);
            }
            else if (dt.Month == 11 && dt == GetThanksgiving(Year))
            {
                return GetHolidayFromArray(arrHoliday, 3);
            }
            else if (dt.Month == 7 && dt == GetIndependenceDay(Year))
            {
                return GetHolidayFromArray(arrHoliday, 4);
            }
            else if (dt.Month == 1 && dt == GetMLKDay(Year))
            {
                return GetHolidayFromArray(arrHoliday, 5);
            }
            else if (dt.Month == 2 && dt == GetPresidentsDay(Year))
            {
                return GetHolidayFromArray(arrHoliday, 6);
            }
            else if (dt.Month == 5 && dt == GetMemorialDay(Year))
            {
                return GetHolidayFromArray(arrHoliday, 7);
            }
            else if (dt.Month == 9 && dt == GetLaborDay(Year))
            {
                return GetHolidayFromArray(arrHoliday, 8);
            }
            else if (dt.Month == 10 && dt == GetColumbusDay(Year))
            {
                return GetHolidayFromArray(arrHoliday, 9);
            }
            else if (dt.Month == 11 && dt == GetVeterensDay(Year))
            {
                return GetHolidayFromArray(arrHoliday, 10);
            }
            else if (dt.Month == 2 && dt == GetValentinesDay(Year))
            {
                return GetHolidayFromArray(arrHoliday, 11);
            }
            else if (dt.Month == 3 && dt == GetStPatricksDay(Year))
            {
                return GetHolidayFromArray(arrHoliday, 12);
            }
            else if (dt.Month == 5 && dt == GetMothersDay(Year))
            {
                return GetHolidayFromArray(arrHoliday, 13);
            }
            else if (dt.Month == 6 && dt == GetFathersDay(Year))
            {
                return GetHolidayFromArray(arrHoliday, 14);
            }
            else if (dt.Month == 10 && dt == GetHalloween(Year))
            {
                return GetHolidayFromArray(arrHoliday, 15);
            }

            return holday;
        }

        /// <summary>
        /// Returns true when dt is a closing day. It checks two things in turn: a computed holiday
        /// in the array marked Closed, then any stored entry marked Closed whose date matches. A
        /// null array means nothing is closed.
        /// </summary>
        public bool CheckHolidayClosed(DateTime dt, int Year, Holidays[] arrHoliday)
        {
            if (arrHoliday == null)
            {
                return false;
            }

            Holidays holiday = CheckHoliday(arrHoliday, dt, Year);

            // HolidayID 0 means CheckHoliday found no computed holiday, or the array has no entry
            // for it.
            if (holiday.HolidayID != 0 && holiday.Closed)
            {
                return true;
            }

            for (int i = 0; i <= arrHoliday.Length - 1; i++)
            {
                // A one-off date matches only if its stored text equals the short date string for
                // today's culture. A stored "1/5/2024 12:00:00 AM" would not equal "1/5/2024".
                if (arrHoliday[i].Date == dt.Date.ToShortDateString() && !arrHoliday[i].Recurring)
                {
                    if (arrHoliday[i].Closed)
                    {
                        return true;
                    }
                }
                else
                {
                    // The else branch also handles non-recurring entries whose text did not match.
                    // This test skips them, along with recurring entries that have no date.
                    if (arrHoliday[i].Date.Length != 0 && arrHoliday[i].Recurring)
                    {
                        // A recurring entry is parsed here and compared by month and day only.
                        // Text that does not parse throws to the caller, because this method has
                        // no catch.
                        DateTime d = Convert.ToDateTime(arrHoliday[i].Date);

                        if (d.Month == dt.Month && d.Day == dt.Day)
                        {
                            if (arrHoliday[i].Closed)
                            {
                                return true;
                            }
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// A date counts as past only once today is strictly after it, so the holiday itself still
        /// counts as upcoming on its own day.
        /// </summary>
        private bool CheckHolidayPast(string Date)
        {
            bool HolidayPast = false;

            if (DateTime.Now.Date > Convert.ToDateTime(Date).Date)
            {
                HolidayPast = true;
            }

            return HolidayPast;
        }

        /// <summary>
        /// Returns the next upcoming date of a holiday as MM/dd/yy text. IDs 1 to 15 use the
        /// calculated date for this year, or for next year once it has passed. Any other ID takes
        /// the month and day from Date.
        /// </summary>
        public string GetHolidayDate(int ID, string Date)
        {
            switch (ID)
            {
                default:
                    // Keeps the month and day, applies the current year, and parses the result
                    // again. A stored 03/10 checked in June becomes 03/10 of this year, which has
                    // passed, so one year is added. The parse uses the current culture, which must
                    // read month first.
                    Date = Convert.ToDateTime(Date).ToString("MM/dd");
                    Date = Date + "/" + DateTime.Now.Year;
                    Date = Convert.ToDateTime(Date).ToString("MM/dd/yy");
                    if (CheckHolidayPast(Date))
                    {
                        Date = Convert.ToDateTime(Date).AddYears(1).ToString("MM/dd/yy");
                    }
                    break;
                case 1:
                    // Each case below follows the same pattern: compute the date for this year,
                    // and if it has passed, compute it again for next year. The calculation is not
                    // just shifted, because dates such as Thanksgiving move to a different day
                    // each year.
                    Date = GetChristmasDay(DateTime.Now.Year).ToString("MM/dd/yy");
                    if (CheckHolidayPast(Date))
                    {
                        Date = GetChristmasDay(DateTime.Now.AddYears(1).Year).ToString("MM/dd/yy");
                    }
                    break;
                case 2:
                    Date = GetNewYearsDay(DateTime.Now.Year).ToString("MM/dd/yy");
                    if (CheckHolidayPast(Date))
                    {
                        Date = GetNewYearsDay(DateTime.Now.AddYears(1).Year).ToString("MM/dd/yy");
                    }
                    break;
                case 3:
                    Date = GetThanksgiving(DateTime.Now.Year).ToString("MM/dd/yy");
                    if (CheckHolidayPast(Date))
                    {
                        Date = GetThanksgiving(DateTime.Now.AddYears(1).Year).ToString("MM/dd/yy");
                    }
                    break;
                case 4:
                    Date = GetIndependenceDay(DateTime.Now.Year).ToString("MM/dd/yy");
                    if (CheckHolidayPast(Date))
                    {
                        Date = GetIndependenceDay(DateTime.Now.AddYears(1).Year).ToString("MM/dd/yy");
                    }
                    break;
                case 5:
                    Date = GetMLKDay(DateTime.Now.Year).ToString("MM/dd/yy");
                    if (CheckHolidayPast(Date))
                    {
                        Date = GetMLKDay(DateTime.Now.AddYears(1).Year).ToString("MM/dd/yy");
                    }
                    break;
                case 6:
                    Date = GetPresidentsDay(DateTime.Now.Year).ToString("MM/dd/yy");
                    if (CheckHolidayPast(Date))
                    {
                        Date = GetPresidentsDay(DateTime.Now.AddYears(1).Year).ToString("MM/dd/yy");
                    }
                    break;
                case 7:
                    Date = GetMemorialDay(DateTime.Now.Year).ToString("MM/dd/yy");
                    if (CheckHolidayPast(Date))
                    {
                        Date = GetMemorialDay(DateTime.Now.AddYears(1).Year).ToString("MM/dd/yy");
                    }
                    break;
                case 8:
                    Date = GetLaborDay(DateTime.Now.Year).ToString("MM/dd/yy");
                    if (CheckHolidayPast(Date))
                    {
                        Date = GetLaborDay(DateTime.Now.AddYears(1).Year).ToString("MM/dd/yy");
                    }
                    break;
                case 9:
                    Date = GetColumbusDay(DateTime.Now.Year).ToString("MM/dd/yy");
                    if (CheckHolidayPast(Date))
                    {
                        Date = GetColumbusDay(DateTime.Now.AddYears(1).Year).ToString("MM/dd/yy");
                    }
                    break;
                case 10:
                    Date = GetVeterensDay(DateTime.Now.Year).ToString("MM/dd/yy");
                    if (CheckHolidayPast(Date))
                    {
                        Date = GetVeterensDay(DateTime.Now.AddYears(1).Year).ToString("MM/dd/yy");
                    }
                    break;
                case 11:
                    Date = GetValentinesDay(DateTime.Now.Year).ToString("MM/dd/yy");
                    if (CheckHolidayPast(Date))
                    {
                        Date = GetValentinesDay(DateTime.Now.AddYears(1).Year).ToString("MM/dd/yy");
                    }
                    break;
                case 12:
                    Date = GetStPatricksDay(DateTime.Now.Year).ToString("MM/dd/yy");
                    if (CheckHolidayPast(Date))
                    {
                        Date = GetStPatricksDay(DateTime.Now.AddYears(1).Year).ToString("MM/dd/yy");
                    }
                    break;
                case 13:
                    Date = GetMothersDay(DateTime.Now.Year).ToString("MM/dd/yy");
                    if (CheckHolidayPast(Date))
                    {
                        Date = GetMothersDay(DateTime.Now.AddYears(1).Year).ToString("MM/dd/yy");
                    }
                    break;
                case 14:
                    Date = GetFathersDay(DateTime.Now.Year).ToString("MM/dd/yy");
                    if (CheckHolidayPast(Date))
                    {
                        Date = GetFathersDay(DateTime.Now.AddYears(1).Year).ToString("MM/dd/yy");
                    }
                    break;
                case 15:
                    Date = GetHalloween(DateTime.Now.Year).ToString("MM/dd/yy");
                    if (CheckHolidayPast(Date))
                    {
                        Date = GetHalloween(DateTime.Now.AddYears(1).Year).ToString("MM/dd/yy");
                    }
                    break;
            }

            return Date;
        }

        /// <summary>
        /// Linear search that returns the first entry whose HolidayID matches. A null array or a
        /// missing ID gives a default struct with HolidayID 0.
        /// </summary>
        private Holidays GetHolidayFromArray(Holidays[] arrHoliday, int HolidayID)
        {
            Holidays holiday = new Holidays();

            for (int i = 0; arrHoliday != null && i <= arrHoliday.Length - 1; i++)
            {
                if (HolidayID == arrHoliday[i].HolidayID)
                {
                    holiday = arrHoliday[i];
                    break;
                }
            }

            return holiday;
        }

        /// <summary>
        /// Removes the rows whose Stores list is not empty and does not contain "|CompanyID|". When
        /// ML is false, nothing is removed.
        /// </summary>
        public void GetStoreHolidayOnly(DataTable dt, int CompanyID, bool ML)
        {
            if (dt != null)
            {
                // The loop runs backwards, so if Delete removes a row that was only added, the
                // rows still to be visited keep their indexes.
                for (int i = dt.Rows.Count - 1; i >= 0; i--)
                {
                    DataRow dr = dt.Rows[i];

                    string Stores = dr["Stores"].ToString();

                    if (ML && Stores != null && Stores != "")
                    {
                        // Padding with pipes stops partial matches, so company 2 does not match
                        // "|12|".
                        if (Stores.IndexOf("|" + CompanyID.ToString() + "|") == -1)
                        {
                            dr.Delete();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds a new array with only the holidays that apply to CompanyID, using the same Stores
        /// rule as the DataTable overload. If nothing qualifies, or the input is empty, holiday
        /// becomes null rather than an empty array.
        /// </summary>
        public void GetStoreHolidayOnly(ref Holidays[] holiday, int CompanyID, bool ML)
        {
            Holidays[] arrHoliday = null;

            if (holiday != null)
            {
                for (int i = 0; i <= holiday.Length - 1; i++)
                {
                    if (ML && holiday[i].Stores != null && holiday[i].Stores != "")
                    {
                        if (holiday[i].Stores.IndexOf("|" + CompanyID.ToString() + "|") == -1)
                        {
                            continue;
                        }
                    }

                    if (arrHoliday == null)
                    {
                        arrHoliday = new Holidays[1];
                    }
                    else
                    {
                        // The array grows by one slot for each kept entry, which keeps the entries
                        // in their original order.
                        Array.Resize(ref arrHoliday, arrHoliday.Length + 1);
                    }
                    arrHoliday[arrHoliday.Length - 1] = holiday[i];
                }
                holiday = arrHoliday;
            }
        }

        public DateTime GetChristmasDay(int Year)
        {
            // The date is parsed from a month-first string with the current culture. The other
            // fixed-date methods depend on the same parsing.
            return Convert.ToDateTime("12/25/" + Year);
        }

        public DateTime GetColumbusDay(int Year)
        {
            int counter = 0;
            // Starts the day before October 1 so that the first AddDays lands on the 1st. It stops
            // on the second Monday: if October 1 is a Monday, the result is the 8th.
            DateTime dt = Convert.ToDateTime("10/01/" + Year).AddDays(-1);

            for (int i = 0; i <= 30; i++)
            {
                dt = dt.AddDays(1);
                if (dt.DayOfWeek == DayOfWeek.Monday)
                {
                    counter++;
                }
                if (counter == 2)
                {
                    break;
                }
            }

            return dt;
        }

        public DateTime GetFathersDay(int Year)
        {
            int counter = 0;
            // Finds the third Sunday of June. If June 1 is a Sunday, the count reaches 3 on the
            // 15th.
            DateTime dt = Convert.ToDateTime("06/01/" + Year).AddDays(-1);

            for (int i = 0; i <= 30; i++)
            {
                dt = dt.AddDays(1);
                if (dt.DayOfWeek == DayOfWeek.Sunday)
                {
                    counter++;
                }
                if (counter == 3)
                {
                    break;
                }
            }

            return dt;
        }

        public DateTime GetHalloween(int Year)
        {
            return Convert.ToDateTime("10/31/" + Year);
        }

        public DateTime GetIndependenceDay(int Year)
        {
            return Convert.ToDateTime("07/04/" + Year);
        }

        public DateTime GetLaborDay(int Year)
        {
            // Returns September 1 as it is when that day is a Monday. Otherwise it steps forward
            // to the first Monday, so a Tuesday start gives the 7th.
            DateTime dt = Convert.ToDateTime("9/01/" + Year);

            if (dt.DayOfWeek != DayOfWeek.Monday)
            {
                for (int i = 0; i <= 30; i++)
                {
                    dt = dt.AddDays(1);
                    if (dt.DayOfWeek == DayOfWeek.Monday)
                    {
                        break;
                    }
                }
            }

            return dt;
        }

        public DateTime GetMemorialDay(int Year)
        {
            // Walks backward from May 31 to the last Monday in May. If the 31st is a Sunday, one
            // step back lands on Monday the 25th. The test before the step covers the case where
            // the 31st is itself a Monday.
            DateTime dt = Convert.ToDateTime("5/31/" + Year);

            for (int i = 31; i >= 0; i--)
            {
                if (dt.DayOfWeek == DayOfWeek.Monday)
                {
                    break;
                }

                dt = dt.AddDays(-1);
                if (dt.DayOfWeek == DayOfWeek.Monday)
                {
                    break;
                }
            }

            return dt;
        }

        public DateTime GetMLKDay(int Year)
        {
            int counter = 0;
            // Finds the third Monday of January. If January 1 is a Monday, the count reaches 3 on
            // the 15th.
            DateTime dt = Convert.ToDateTime("1/01/" + Year).AddDays(-1);

            for (int i = 0; i <= 30; i++)
            {
                dt = dt.AddDays(1);
                if (dt.DayOfWeek == DayOfWeek.Monday)
                {
                    counter++;
                }
                if (counter == 3)
                {
                    break;
                }
            }

            return dt;
        }

        public DateTime GetMothersDay(int Year)
        {
            int counter = 0;
            // Finds the second Sunday of May. If May 1 is a Sunday, the loop stops on the 8th.
            DateTime dt = Convert.ToDateTime("05/01/" + Year).AddDays(-1);

            for (int i = 0; i <= 30; i++)
            {
                dt = dt.AddDays(1);
                if (dt.DayOfWeek == DayOfWeek.Sunday)
                {
                    counter++;
                }
                if (counter == 2)
                {
                    break;
                }
            }

            return dt;
        }

        public DateTime GetNewYearsDay(int Year)
        {
            return Convert.ToDateTime("01/01/" + Year);
        }

        public DateTime GetPresidentsDay(int Year)
        {
            int counter = 0;
            // Finds the third Monday of February. That day always falls between the 15th and the
            // 21st, so the 31-step loop ends well inside the month.
            DateTime dt = Convert.ToDateTime("2/01/" + Year).AddDays(-1);

            for (int i = 0; i <= 30; i++)
            {
                dt = dt.AddDays(1);
                if (dt.DayOfWeek == DayOfWeek.Monday)
                {
                    counter++;
                }
                if (counter == 3)
                {
                    break;
                }
            }

            return dt;
        }

        public DateTime GetStPatricksDay(int Year)
        {
            return Convert.ToDateTime("03/17/" + Year);
        }

        public DateTime GetThanksgiving(int Year)
        {
            int counter = 0;
            // Finds the fourth Thursday of November. If November 1 is a Friday, the Thursdays fall
            // on the 7th, 14th, 21st and 28th, so the 28th is returned.
            DateTime dt = Convert.ToDateTime("11/01/" + Year).AddDays(-1);

            for (int i = 0; i <= 30; i++)
            {
                dt = dt.AddDays(1);
                if (dt.DayOfWeek == DayOfWeek.Thursday)
                {
                    counter++;
                }
                if (counter == 4)
                {
                    break;
                }
            }

            return dt;
        }

        public DateTime GetVeterensDay(int Year)
        {
            return Convert.ToDateTime("11/11/" + Year);
        }

        public DateTime GetValentinesDay(int Year)
        {
            return Convert.ToDateTime("02/14/" + Year);
        }

        /************************************************************************/
    }
}
