/*
 * Reads, saves and deletes model-year rows, each a YearID with a VIN code, and copies them into
 * the Years struct. From arrays of these it fills WinForms and ASP.NET lists. The reading and
 * saving methods open the connection through pub.sdr_sql, map each row with GetYearDataSet and
 * close the connection in finally. Exceptions go to pub.sr.TrapError together with the SQL and the
 * ref err string. SaveYear pairs a data adapter with PopYearDataSet to insert or update one row. A
 * VIN decoder turns the 7th and 10th characters into a calendar year, and an XML request/response
 * pair lets a web page fetch the year list over HTTP as base64 text.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Data.Common;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Linq;
using System.IO;

namespace jalrivo.dll
{
    public class cYear
    {
        public Years year;

        /// <summary>
        /// YearID is both the key and the year value itself: lookups by year text and the XML
        /// response both use it as the year. Code holds the VINCode column.
        /// </summary>
        public struct Years
        {
            public int YearID;
            public string Code;
        }

        /// <summary>
        /// Used in every SQL statement and as the DataSet table name. PopYearDataSet finds its
        /// table by this name, so Fill must use the same one.
        /// </summary>
        const string DB_TABLE = "tblModelYear";

        #region "DataSet Functions"


        /// <summary>
        /// Copies the YearID and VINCode columns of the reader's current row into the struct passed
        /// by ref. With ref, an array slot can be filled in place.
        /// </summary>
        void GetYearDataSet(ref Years year, OleDbDataReader dr)
        {
            year.YearID = Convert.ToInt32(dr["YearID"]);
            year.Code = dr["VINCode"].ToString();
        }


        /// <summary>
        /// Expects the DataSet to hold at most the one row selected by YearID. When it is empty, a
        /// new row is added and keyed, so the adapter inserts it; otherwise the existing row is
        /// edited and later updated. VINCode is set in both cases.
        /// </summary>
        void PopYearDataSet(ref DataSet ds, Years year)
        {
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow newrow = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(newrow);
                ds.Tables[DB_TABLE].Rows[0]["YearID"] = year.YearID;
            }
            ds.Tables[DB_TABLE].Rows[0]["VINCode"] = pub.sr.EmptyToDBNull(year.Code);
        }


        /// <summary>
        /// Runs a SELECT for the given YearID; the result comes from pub.sdr_sql.CheckSQLTrue for
        /// that query.
        /// </summary>
        public bool CheckDupYearID(int YearID, OleDbConnection cnn, bool Web, ref string err)
        {
            string sql = "SELECT * FROM " + DB_TABLE + " WHERE YearID = " + YearID;
            return pub.sdr_sql.CheckSQLTrue(sql, cnn, Web, ref err);
        }


        /// <summary>
        /// The return value is true in every case and does not show whether a row was removed;
        /// anything ExecuteQuery reports goes through err.
        /// </summary>
        public bool DeleteYear(int YearID, OleDbConnection cnn, bool Web, ref string err)
        {
            string sql = "DELETE FROM " + DB_TABLE + " WHERE YearID = " + YearID;
            pub.sdr_sql.ExecuteQuery(sql, cnn, false, Web, ref err);
            return true;
        }


        /// <summary>
        /// Returns a default Years, with YearID 0 and Code null, when no row matches or the query
        /// fails.
        /// </summary>
        public Years GetYear(int YearID, OleDbConnection cnn, bool Web, ref string err)
        {
            Years year = new Years();
            bool cnnOpen = false;
            string sql;
            sql = "SELECT * FROM " + DB_TABLE + " WHERE YearID = " + YearID;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                // Only the first row is mapped; break stops after it.
                while (dr.Read()) { GetYearDataSet(ref year, dr); break; }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), MethodInfo.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally { pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web); }
            return year;
        }


        /// <summary>
        /// Rows come newest first, by YearID descending. An empty table or a failure returns null,
        /// not an empty array.
        /// </summary>
        public Years[] GetYearArray(OleDbConnection cnn, bool Web, ref string err)
        {
            Years[] year = null;
            bool cnnOpen = false;
            string sql;
            sql = "SELECT * FROM " + DB_TABLE + " ORDER BY YearID DESC";
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                // The rows are counted first so the array can be sized exactly. The command is
                // then executed again to read them.
                int count = pub.sdr_sql.GetDataReaderCount(dr);
                if (count != 0)
                {
                    year = new Years[count];
                    count = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // count doubles as the write index, so rows fill slots 0 to count-1 in
                        // query order.
                        GetYearDataSet(ref year[count], dr);
                        count++;
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), MethodInfo.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally { pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web); }
            return year;
        }

        //Used only for reading in XML from an AAIA template
        public Years[] GetYearArrayExport(OleDbConnection cnn, bool Web, ref string err)
        {
            Years[] year = null;
            bool cnnOpen = false;
            string sql;
            sql = "SELECT * FROM " + DB_TABLE + " ORDER BY YearID";
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                int count = pub.sdr_sql.GetDataReaderCount(dr);
                if (count != 0)
                {
                    year = new Years[count];
                    // A status form is shown only when there are rows.
                    pub.fAAIAReadStat = new fAAIAReadStat();
                    pub.fAAIAReadStat.Show();
                    pub.fAAIAReadStat.pbCurrent.Maximum = year.Length;
                    count = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetYearDataSet(ref year[count], dr);
                        count++;
                        // The progress bar and status text advance once per row, for example
                        // "Reading Years (3 of 40)". DoEvents lets the form repaint during the
                        // loop.
                        pub.fAAIAReadStat.pbCurrent.Value = count;
                        pub.fAAIAReadStat.tbStatus.Text = "Reading Years (" + count.ToString() + " of " + pub.fAAIAReadStat.pbCurrent.Maximum + ")";
                        Application.DoEvents();
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
                // The form exists only when rows were found, so the null check skips closing when
                // none were read.
                if (pub.fAAIAReadStat != null)
                {
                    pub.fAAIAReadStat.Close();
                    pub.fAAIAReadStat.Dispose();
                    pub.fAAIAReadStat = null;
                }
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), MethodInfo.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally { pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web); }
            return year;
        }


        /// <summary>
        /// Fills a grid binding with just the YearID and VINCode columns through
        /// pub.sdr_sql.PopDGV.
        /// </summary>
        public bool PopYearDGV(ref DataSet ds, ref DataView dv, OleDbConnection cnn)
        {
            string sql = "SELECT YearID, VINCode FROM " + DB_TABLE;
            return pub.sdr_sql.PopDGV(sql, ref ds, ref dv, cnn);
        }


        /// <summary>
        /// The SELECT by YearID lets the command builder derive INSERT and UPDATE commands for this
        /// table. PopYearDataSet then either adds or edits the row, and Update writes it. Returns
        /// true on success and false after an exception has been trapped into err.
        /// </summary>
        public bool SaveYear(ref Years year, OleDbConnection cnn, bool Web, ref string err)
        {
            string sql = null;
            bool cnnOpen = false;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                sql = "SELECT * FROM " + DB_TABLE + " WHERE YearID = " + year.YearID;
                OleDbDataAdapter da = new OleDbDataAdapter(sql, cnn);
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                DataSet ds = new DataSet();
                da.Fill(ds, DB_TABLE);
                PopYearDataSet(ref ds, year);
                da.Update(ds, DB_TABLE);
                pub.sdr_sql.CloseSave(da, cb, ds);
                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), MethodInfo.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally { pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web); }
            return false;
        }
        #endregion



        //Decodes VIN Year Designator
        //1980 thru 2009: [7th Digit] numeric, [10th Digit] = [Year Code]
        //2010 thru 2024: [7th Digit] a letter, [10th Digit] = [Year Code]
        public int GetYearFromCode(string VIN)
        {
            // Stays 0 when the 10th character matches no case, including lowercase letters and
            // letters missing from the tables. The VIN must have at least 10 characters, or
            // Substring throws.
            int year = 0;
            // A non-numeric 7th character selects the 2010-2024 table. For example, 7th character
            // A with 10th character C gives 2012, while 7th character 5 with 10th character C
            // gives 1982.
            if (!pub.sr.IsNumeric(VIN.Substring(6, 1)))
            {
                switch (VIN.Substring(9, 1))
                {
                    case "A": year = 2010; break;
                    case "B": year = 2011; break;
                    case "C": year = 2012; break;
                    case "D": year = 2013; break;
                    case "E": year = 2014; break;
                    case "F": year = 2015; break;
                    case "G": year = 2016; break;
                    case "H": year = 2017; break;
                    case "J": year = 2018; break;
                    case "K": year = 2019; break;
                    case "L": year = 2020; break;
                    case "M": year = 2021; break;
                    case "N": year = 2022; break;
                    case "P": year = 2023; break;
                    case "R": year = 2024; break;
                }
            }
            else
            {
                switch (VIN.Substring(9, 1))
                {
                    case "A": year = 1980; break;
                    case "B": year = 1981; break;
                    case "C": year = 1982; break;
                    case "D": year = 1983; break;
                    case "E": year = 1984; break;
                    case "F": year = 1985; break;
                    case "G": year = 1986; break;
                    case "H": year = 1987; break;
                    case "J": year = 1988; break;
                    case "K": year = 1989; break;
                    case "L": year = 1990; break;
                    case "M": year = 1991; break;
                    case "N": year = 1992; break;
                    case "P": year = 1993; break;
                    case "R": year = 1994; break;
                    case "S": year = 1995; break;
                    case "T": year = 1996; break;
                    case "V": year = 1997; break;
                    case "W": year = 1998; break;
                    case "X": year = 1999; break;
                    case "Y": year = 2000; break;
                    case "1": year = 2001; break;
                    case "2": year = 2002; break;
                    case "3": year = 2003; break;
                    case "4": year = 2004; break;
                    case "5": year = 2005; break;
                    case "6": year = 2006; break;
                    case "7": year = 2007; break;
                    case "8": year = 2008; break;
                    case "9": year = 2009; break;
                }
            }
            return year;
        }


        /// <summary>
        /// Matches Code against each entry's Code without regard to case and returns the first hit.
        /// Both strings must be non-null for ToUpper. With no match, it returns a default Years
        /// with YearID 0.
        /// </summary>
        public Years GetYearFromCode(Years[] arrYear, string Code)
        {
            Years year = new Years();
            if (arrYear != null)
                for (int i = 0; i <= arrYear.Length - 1; i++)
                    if (Code.ToUpper() == arrYear[i].Code.ToUpper()) return arrYear[i];
            return year;
        }


        /// <summary>
        /// Compares the text to each YearID's decimal string, so "2015" finds YearID 2015.
        /// </summary>
        public Years GetYearFromString(Years[] arrYear, string Year)
        {
            Years year = new Years();
            // An empty Year is replaced with "U/K" before matching. That text cannot equal an
            // integer's digits, so an empty Year returns the default Years.
            if (Year == "") Year = "U/K";

            if (arrYear != null)
                for (int i = 0; i <= arrYear.Length - 1; i++)
                    if (Year.ToUpper() == arrYear[i].YearID.ToString().ToUpper()) return arrYear[i];
            return year;
        }


        /// <summary>
        /// Adds YearID values as integer items in array order, with no blank entry; a null array
        /// leaves the combo empty.
        /// </summary>
        public void PopYearCombo(ComboBox combo, Years[] arrYear)
        {
            combo.Items.Clear();
            if (arrYear != null)
                for (int i = 0; i <= arrYear.Length - 1; i++)
                    combo.Items.Add(arrYear[i].YearID);
        }

        public void PopYearDropDown(DropDownList ddl, Years[] arrYear)
        {
            ddl.Items.Clear();
            // A leading blank item means no year is chosen. It is added even when the array is
            // null.
            ddl.Items.Add("");
            if (arrYear != null)
                for (int i = 0; i <= arrYear.Length - 1; i++)
                    ddl.Items.Add(arrYear[i].YearID.ToString());
        }


        #region "XML Request / Response"

        public string CreateYearArrayRequest()
        {
            XmlDocument doc = new XmlDocument();
            XmlElement el = null;

            XmlDeclaration declaration = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
            doc.AppendChild(declaration);

            // The request carries a single Years element with the text "Auto".
            XmlElement root = doc.CreateElement("SDRYearArrayRequest");
            doc.AppendChild(root);

            el = doc.CreateElement("Years");
            el.InnerText = "Auto";
            root.AppendChild(el);


            // The document is serialized into a StringWriter, and that string is returned.
            System.IO.StringWriter sw = new System.IO.StringWriter();
            XmlTextWriter xw = new XmlTextWriter(sw);
            doc.WriteTo(xw);

            return sw.ToString();
        }


        /// <summary>
        /// A null array yields only the root element. Each Year group gets YearID and Year
        /// children, both set from YearID, which DecodeYearArrayResponse reads back.
        /// </summary>
        public string CreateYearArrayResponse(Years[] arr)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement el = null;

            XmlDeclaration declaration = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
            doc.AppendChild(declaration);

            XmlElement root = doc.CreateElement("SDRYearArrayResponse");
            doc.AppendChild(root);

            if (arr != null)
                for (int i = 0; i <= arr.Length - 1; i++)
                {
                    XmlElement grp = doc.CreateElement("Year");
                    root.AppendChild(grp);

                    el = doc.CreateElement("YearID");
                    el.InnerText = arr[i].YearID.ToString();
                    grp.AppendChild(el);

                    el = doc.CreateElement("Year");
                    el.InnerText = arr[i].YearID.ToString();
                    grp.AppendChild(el);
                }

            System.IO.StringWriter sw = new System.IO.StringWriter();
            XmlTextWriter xw = new XmlTextWriter(sw);
            doc.WriteTo(xw);

            return sw.ToString();
        }


        /// <summary>
        /// Returns null when the root has no Year elements or parsing fails. On failure, err
        /// becomes the method name followed by the exception message.
        /// </summary>
        public Years[] DecodeYearArrayResponse(string xml, ref string err)
        {
            Years[] arr = null;

            try
            {
                TextReader tr = new StringReader(xml);
                XDocument doc = XDocument.Load(tr);

                if (doc.Root != null)
                    foreach (XElement el in doc.Root.Elements("Year"))
                    {
                        // The array grows by one slot per element; Array.Resize copies it each
                        // time.
                        if (arr == null) arr = new Years[1];
                        else System.Array.Resize(ref arr, arr.Length + 1);

                        // Only YearID is filled, so decoded entries keep Code null. A Year element
                        // without a YearID child makes the cast throw, which lands in the catch.
                        arr[arr.Length - 1].YearID = (int)el.Element("YearID");
                    }
            }
            catch (Exception ex)
            {
                err = System.Reflection.MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
            }

            return arr;
        }



        /// <summary>
        /// Base64-encodes the request, posts it, decodes the base64 reply and parses it. The same
        /// err string is passed through each step.
        /// </summary>
        public void PopYearDropDownHTTP(DropDownList ddl, ref string err)
        {
            string body = pub.sr.EncodeBase64String(this.CreateYearArrayRequest());

            string xml = pub.sdr_web.HttpPost("http://vehicle-service.example/year.veh", body, true, ref err);

            xml = pub.sr.DecodeBase64String(xml);

            Years[] arr = this.DecodeYearArrayResponse(xml, ref err);

            // Runs even when the fetch or decode fails: the list is then cleared and holds only
            // the blank entry.
            this.PopYearDropDown(ddl, arr);
        }

        #endregion
    }
}
