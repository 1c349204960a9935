/*
 * Loads, imports, exports and prints vehicle recall records held in an OleDb database. The import
 * reads a tab-separated file and empties the five recall tables. For each line whose make passes
 * verification, it finds or inserts the lookup rows (manufacturer, responsible manufacturer,
 * component, influenced-by) through in-memory caches held in instance fields, then inserts the
 * recall row. The read methods open the connection, run one query and close it again through
 * pub.sdr_sql, and they report failures through TrapError and the err reference instead of
 * throwing. Printing stores the records and paging state in fields that the PrintPage handler
 * reads, so PrintRecall must set them before any page is drawn.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.IO;
using sdr.dll;

namespace jalrivo.dll
{
    public class cRecall
    {
        /// <summary>
        /// Records the page handler draws. PrintRecall sets this either to a one-element array
        /// holding the chosen record or to the caller's whole array.
        /// </summary>
        private Recalls[] arrRecall;
        /// <summary>
        /// Component rows inserted during the current import, searched by case-insensitive name so
        /// a repeated component reuses its ID instead of getting a second row. ImportRecallData
        /// resets it to null.
        /// </summary>
        private Components[] arrComp = null;
        /// <summary>
        /// Influenced-by rows inserted during the current import. It works like arrComp and is
        /// reset with it at the start of ImportRecallData.
        /// </summary>
        private InfluencedBys[] arrInfluencedBy = null;
		/// <summary>
		/// Manufacturer rows inserted during the current import. GetManID searches it, and
		/// SaveRecallImport appends to it after each insert into tblManufacturer.
		/// </summary>
		private cMfr.Manufacturer[] arrMan = null;
		/// <summary>
		/// Responsible-manufacturer rows inserted during the current import. They share the
		/// Manufacturer struct but live in tblManResponsible, so they keep their own ID sequence.
		/// </summary>
		private cMfr.Manufacturer[] arrManResp = null;
        /// <summary>
        /// Make list loaded once at the start of an import and passed to pub.cMake for verification
        /// and ID lookup of every line.
        /// </summary>
        private cMake.Makes[] arrMake = null;
        /// <summary>
        /// Model list loaded once at the start of an import and passed to pub.cModel.GetModelID for
        /// each saved recall.
        /// </summary>
        private cModel.Models[] arrModel = null;
        /// <summary>
        /// Total page count shown in each page header. It starts at 1 and grows by one per
        /// continuation page, but only during the counting pass.
        /// </summary>
        private int MaxPage = 1;
        /// <summary>
        /// Page number drawn in the header. The handler advances it per page and puts it back to 1
        /// after the last record.
        /// </summary>
        private int PageNo = 1;
        /// <summary>
        /// Passed by reference to pub.print.Print, which can change it. It is forced true for web
        /// output and cleared after a preview pass that switched to PDF.
        /// </summary>
        private bool Preview = false;
        /// <summary>
        /// True while pages are only being counted. The page handler grows MaxPage only while this
        /// is set, so the output pass reuses the counted total.
        /// </summary>
        private bool CountPages = true;
        /// <summary>
        /// Index of the next record to draw. It persists across PrintPage calls so each call
        /// continues where the previous page stopped, and it returns to 0 after the last record.
        /// </summary>
        private int iRec = 0;
        /// <summary>
        /// Length of the array the caller passed to PrintRecall. The header prints it even when
        /// only one record is printed.
        /// </summary>
        private int TotalCount = 0;
        /// <summary>
        /// Whether output goes to a PDF document instead of a PrintDocument page. pub.print.Print
        /// can set it by reference after a preview.
        /// </summary>
        private bool PDF = false;
        private bool Email = false;
        private bool Web=false;
        /// <summary>
        /// Error text collected by the print helpers. PrintRecall copies it to the caller's Err
        /// when it is not null.
        /// </summary>
        private string err=null;
        /// <summary>
        /// PDF document the page handler draws into when PDF is set. PrintRecall replaces it before
        /// each pass so one pass's pages never carry into the next.
        /// </summary>
        private C1.C1Pdf.C1PdfDocument pdf = new C1.C1Pdf.C1PdfDocument();

        /// <summary>
        /// Creates a new cSDR from pub.app and pub.debug as they are at this moment and registers
        /// this instance in pub.cRecall. Methods here call pub.sr, so this constructor has to run
        /// before any of them.
        /// </summary>
        public cRecall()
		{
			pub.sr = new cSDR(pub.app, pub.debug);
			pub.cRecall = this;
		}

		/// <summary>
		/// Id and name pair for one row of tblComponentR.
		/// </summary>
		public struct Components
		{
			public int ComponentID;
			public string Comp;
		}

        /// <summary>
        /// Id and name pair for one row of tblInfluencedBy.
        /// </summary>
        public struct InfluencedBys
        {
            public int InfluencedByID;
            public string InfluencedBy;
        }

        /// <summary>
        /// One recall with both lookup IDs and display names. The fields filled depend on the
        /// reader: GetRecallDataSet fills the IDs plus make and model names, GetRecallArray fills
        /// the display names without IDs, and the import fills names first and IDs during save.
        /// </summary>
        public struct Recalls
        {
            public int RecallID;
            public int RecordID;
            public string NHTSACampNo;
            public string Year;
            public cMake.Makes make;
            public cModel.Models model;
            public string ManCampNo;
            public int CompID;
            public string Comp;
            public cMfr.Manufacturer man;
            public string BegDate;
            public string EndDate;
            public string RecallType;
            public int AffectedNo;
            public string DateNotified;
            public int InfluencedByID;
            public string InfluencedBy;
            public cMfr.Manufacturer manResp;
            public string RecallDate;
            public string DateAdded;
            public string PartNo;
            public string FMVSS;
            public string Defect;
            public string Consequence;
            public string CorrectiveAction;
        }

        /// <summary>
        /// Copies the reader's current row into comp. Convert.ToInt32 throws on a DBNull
        /// ComponentID, and the calling method's catch reports that through TrapError.
        /// </summary>
        private void GetComponentRDataSet(ref Components comp, OleDbDataReader dr)
		{
            comp.ComponentID = Convert.ToInt32(dr["ComponentID"]);
            comp.Comp = dr["Component"].ToString();
        }

		/// <summary>
		/// Copies the reader's current row into influencedBy. It has the same DBNull behaviour as
		/// the component reader.
		/// </summary>
		private void GetInfluencedByDataSet(ref InfluencedBys influencedBy, OleDbDataReader dr)
		{
			influencedBy.InfluencedByID = Convert.ToInt32(dr["InfluencedByID"]);
			influencedBy.InfluencedBy = dr["InfluencedBy"].ToString();
		}

        /// <summary>
        /// Fills a Manufacturer from the ManufacturerID and Manufacturer columns of
        /// tblManufacturer.
        /// </summary>
        private void GetManufacturerDataSet(ref cMfr.Manufacturer man, OleDbDataReader dr)
		{
            man.MfrID = Convert.ToInt32(dr["ManufacturerID"]);
            man.Mfr = dr["Manufacturer"].ToString();
        }

        /// <summary>
        /// Reuses the Manufacturer struct for tblManResponsible, whose columns are ManResponsibleID
        /// and ManResponsible.
        /// </summary>
        private void GetManResponsibleDataSet(ref cMfr.Manufacturer manResp, OleDbDataReader dr)
        {
            manResp.MfrID = Convert.ToInt32(dr["ManResponsibleID"]);
            manResp.Mfr = dr["ManResponsible"].ToString();
        }

        /// <summary>
        /// Maps every tblRecall column into recall. tblRecall holds only IDs for component,
        /// manufacturer, responsible manufacturer and influenced-by, so Comp, man.Mfr, manResp.Mfr
        /// and InfluencedBy stay empty. Any numeric column holding DBNull throws.
        /// </summary>
        private void GetRecallDataSet(ref Recalls recall, OleDbDataReader dr)
        {
            recall.RecallID = Convert.ToInt32(dr["RecallID"]);
            recall.RecordID = Convert.ToInt32(dr["RecordID"]);
            recall.NHTSACampNo = dr["NHTSACampNo"].ToString();
            recall.Year = dr["YearID"].ToString();
            recall.make.MakeID = Convert.ToInt32(dr["MakeID"]);
            recall.make.Make = dr["Make"].ToString();
            recall.model.ModelID = Convert.ToInt32(dr["ModelID"]);
            recall.model.Model = dr["Model"].ToString();
            recall.ManCampNo = dr["ManCampNo"].ToString();
            recall.CompID = Convert.ToInt32(dr["ComponentID"]);
            recall.man.MfrID = Convert.ToInt32(dr["ManufacturerID"]);
            recall.BegDate = dr["BegManDate"].ToString();
            recall.EndDate = dr["EndManDate"].ToString();
            recall.RecallType = dr["RecallType"].ToString();
            recall.AffectedNo = Convert.ToInt32(dr["AffectedNo"]);
            recall.DateNotified = dr["DateNotified"].ToString();
            recall.InfluencedByID = Convert.ToInt32(dr["InfluencedByID"]);
            recall.manResp.MfrID = Convert.ToInt32(dr["ManResponsibleID"]);
            recall.RecallDate = dr["RecallDate"].ToString();
            recall.DateAdded = dr["DateAdded"].ToString();
            recall.PartNo = dr["PartNo"].ToString();
            recall.FMVSS = dr["FMVSS"].ToString();
            recall.Defect = dr["Defect"].ToString();
            recall.Consequence = dr["Consequence"].ToString();
            recall.CorrectiveAction = dr["CorrectiveAction"].ToString();
        }

        /// <summary>
        /// Inserts or updates in place. The dataset comes from a query by ComponentID, so it holds
        /// that row or none. With none, a new row is added and keyed, so the adapter's Update
        /// inserts it; otherwise row 0 is edited and its key is left alone.
        /// </summary>
        private void PopComponentRDataSet(ref DataSet ds, Components comp)
		{
			if (ds.Tables["tblComponentR"].Rows.Count == 0)
			{
				DataRow row = ds.Tables["tblComponentR"].NewRow();
				ds.Tables["tblComponentR"].Rows.Add(row);
				ds.Tables["tblComponentR"].Rows[0]["ComponentID"] = comp.ComponentID;
			}
			ds.Tables["tblComponentR"].Rows[0]["Component"] = comp.Comp;
        }

        /// <summary>
        /// Same insert-or-update pattern as PopComponentRDataSet, keyed on InfluencedByID.
        /// </summary>
        private void PopInfluencedByDataSet(ref DataSet ds, InfluencedBys influencedBy)
        {
            if (ds.Tables["tblInfluencedBy"].Rows.Count == 0)
            {
                DataRow row = ds.Tables["tblInfluencedBy"].NewRow();
                ds.Tables["tblInfluencedBy"].Rows.Add(row);
                ds.Tables["tblInfluencedBy"].Rows[0]["InfluencedByID"] = influencedBy.InfluencedByID;
            }
            ds.Tables["tblInfluencedBy"].Rows[0]["InfluencedBy"] = influencedBy.InfluencedBy;
        }

        /// <summary>
        /// Same insert-or-update pattern, keyed on ManufacturerID.
        /// </summary>
        private void PopManufacturerDataSet(ref DataSet ds, cMfr.Manufacturer man)
        {
            if (ds.Tables["tblManufacturer"].Rows.Count == 0)
            {
                DataRow row = ds.Tables["tblManufacturer"].NewRow();
                ds.Tables["tblManufacturer"].Rows.Add(row);
                ds.Tables["tblManufacturer"].Rows[0]["ManufacturerID"] = man.MfrID;
            }
            ds.Tables["tblManufacturer"].Rows[0]["Manufacturer"] = man.Mfr;
        }

        /// <summary>
        /// Same insert-or-update pattern, keyed on ManResponsibleID.
        /// </summary>
        private void PopManResponsibleDataSet(ref DataSet ds, cMfr.Manufacturer manResp)
        {
            if (ds.Tables["tblManResponsible"].Rows.Count == 0)
            {
                DataRow row = ds.Tables["tblManResponsible"].NewRow();
                ds.Tables["tblManResponsible"].Rows.Add(row);
                ds.Tables["tblManResponsible"].Rows[0]["ManResponsibleID"] = manResp.MfrID;
            }
            ds.Tables["tblManResponsible"].Rows[0]["ManResponsible"] = manResp.Mfr;
        }

        /// <summary>
        /// Fills or updates row 0 of tblRecall the same way as the lookup populators. IDs, Make,
        /// Model, RecallType and AffectedNo are written directly, and the optional text and date
        /// fields go through pub.sr.EmptyToDBNull.
        /// </summary>
        private void PopRecallDataSet(ref DataSet ds, Recalls recall)
        {
            if (ds.Tables["tblRecall"].Rows.Count == 0)
            {
                DataRow row = ds.Tables["tblRecall"].NewRow();
                ds.Tables["tblRecall"].Rows.Add(row);
                ds.Tables["tblRecall"].Rows[0]["RecallID"] = recall.RecallID;
            }
            ds.Tables["tblRecall"].Rows[0]["RecordID"] = recall.RecordID;
            ds.Tables["tblRecall"].Rows[0]["NHTSACampNo"] = recall.NHTSACampNo;
            ds.Tables["tblRecall"].Rows[0]["YearID"] = recall.Year;
            ds.Tables["tblRecall"].Rows[0]["MakeID"] = recall.make.MakeID;
            ds.Tables["tblRecall"].Rows[0]["Make"] = recall.make.Make;
            ds.Tables["tblRecall"].Rows[0]["ModelID"] = recall.model.ModelID;
            ds.Tables["tblRecall"].Rows[0]["Model"] = recall.model.Model;
            ds.Tables["tblRecall"].Rows[0]["ManCampNo"] = pub.sr.EmptyToDBNull(recall.ManCampNo);
            ds.Tables["tblRecall"].Rows[0]["ComponentID"] = recall.CompID;
            ds.Tables["tblRecall"].Rows[0]["ManufacturerID"] = recall.man.MfrID;
            ds.Tables["tblRecall"].Rows[0]["BegManDate"] = pub.sr.EmptyToDBNull(recall.BegDate);
            ds.Tables["tblRecall"].Rows[0]["EndManDate"] = pub.sr.EmptyToDBNull(recall.EndDate);
            ds.Tables["tblRecall"].Rows[0]["RecallType"] = recall.RecallType;
            ds.Tables["tblRecall"].Rows[0]["AffectedNo"] = recall.AffectedNo;
            ds.Tables["tblRecall"].Rows[0]["DateNotified"] = pub.sr.EmptyToDBNull(recall.DateNotified);
            ds.Tables["tblRecall"].Rows[0]["InfluencedByID"] = recall.InfluencedByID;
            ds.Tables["tblRecall"].Rows[0]["ManResponsibleID"] = recall.manResp.MfrID;
            ds.Tables["tblRecall"].Rows[0]["RecallDate"] = pub.sr.EmptyToDBNull(recall.RecallDate);
            ds.Tables["tblRecall"].Rows[0]["DateAdded"] = pub.sr.EmptyToDBNull(recall.DateAdded);
            ds.Tables["tblRecall"].Rows[0]["PartNo"] = pub.sr.EmptyToDBNull(recall.PartNo);
            ds.Tables["tblRecall"].Rows[0]["FMVSS"] = pub.sr.EmptyToDBNull(recall.FMVSS);
            ds.Tables["tblRecall"].Rows[0]["Defect"] = pub.sr.EmptyToDBNull(recall.Defect);
            ds.Tables["tblRecall"].Rows[0]["Consequence"] = pub.sr.EmptyToDBNull(recall.Consequence);
            ds.Tables["tblRecall"].Rows[0]["CorrectiveAction"] = pub.sr.EmptyToDBNull(recall.CorrectiveAction);
        }

        /// <summary>
        /// Stores the application and connection in pub before building fRecall, which receives
        /// only the vehicle strings. ShowDialog blocks until the form closes, and the form is then
        /// disposed.
        /// </summary>
        public void ShowRecall(Form Owner, cSDR.Application app, OleDbConnection cnn, string Year, string Make, string Model)
        {
            pub.app = app;
            pub.vehCnn.cnn = cnn;
            fRecall frmRecall = new fRecall(Year, Make, Model);
            frmRecall.ShowDialog(Owner);
            frmRecall.Dispose();
            frmRecall = null;
        }

        /// <summary>
        /// Returns every recall for one year, make and model, with lookup names taken from the
        /// nested inner joins; null means no rows or an error. The year becomes an integer through
        /// GetNumericValueInt and is written into the SQL text, so "2005" gives "WHERE YearID =
        /// 2005". Make and model are bound to the two ? markers.
        /// </summary>
        public Recalls[] GetRecallArray(string Year, string Make, string Model, OleDbConnection cnn, bool Web, ref string err)
        {
            Recalls[] arr = null;
            bool flg = false;
			int i;

			i = pub.sr.GetNumericValueInt(Year);
			string sSQL = "SELECT * FROM tblManufacturer INNER JOIN (tblManResponsible INNER JOIN (tblInfluencedBy INNER JOIN (tblComponentR INNER JOIN tblRecall ON tblComponentR.ComponentID = tblRecall.ComponentID) ON tblInfluencedBy.InfluencedByID = tblRecall.InfluencedByID) ON tblManResponsible.ManResponsibleID = tblRecall.ManResponsibleID) ON tblManufacturer.ManufacturerID = tblRecall.ManufacturerID WHERE YearID = " + i.ToString() + " AND Make = ? AND Model = ? ORDER BY Component";

            try
            {
                // flg comes back by reference and is handed to CloseCnn in the finally block, so
                // the open and close calls stay paired on every exit path.
                pub.sdr_sql.OpenCnn(cnn, ref flg, Web);
                OleDbCommand cmd = new OleDbCommand(sSQL, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                // OleDb binds ? markers by position and ignores the names, so these two calls must
                // stay in the order Make, Model. A null argument is sent as DBNull, and an
                // equality test against NULL matches no row.
                cmd.Parameters.AddWithValue("@Make", (object)Make ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@Model", (object)Model ?? DBNull.Value);
                OleDbDataReader dr = cmd.ExecuteReader();
                // Counting walks the first reader, so a second ExecuteReader is needed before the
                // rows can be read into an array sized to the count.
                int cnt = pub.sdr_sql.GetDataReaderCount(dr);
                if (cnt != 0)
                {
                    arr = new Recalls[cnt];
                    cnt = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
						arr[cnt].Year = i.ToString();
                        arr[cnt].make.Make = Make;
                        arr[cnt].model.Model = Model;
                        // Only display names are copied, and RecallID and the lookup IDs stay 0.
                        // The result suits display and printing, not saving back.
                        arr[cnt].RecordID = Convert.ToInt32(dr["RecordID"]);
                        arr[cnt].NHTSACampNo = dr["NHTSACampNo"].ToString();
						arr[cnt].Year = dr["YearID"].ToString();
						arr[cnt].make.Make = dr["Make"].ToString();
						arr[cnt].model.Model = dr["Model"].ToString();
						arr[cnt].ManCampNo = dr["ManCampNo"].ToString();
						arr[cnt].Comp = dr["Component"].ToString();
						arr[cnt].man.Mfr = dr["Manufacturer"].ToString();
						arr[cnt].BegDate = dr["BegManDate"].ToString();
						arr[cnt].EndDate = dr["EndManDate"].ToString();
						arr[cnt].RecallType = dr["RecallType"].ToString();
						// Convert.ToInt32 throws on DBNull, and the catch below then returns
						// whatever arr held so far.
						arr[cnt].AffectedNo = Convert.ToInt32(dr["AffectedNo"]);
						arr[cnt].DateNotified = dr["DateNotified"].ToString();
						arr[cnt].InfluencedBy = dr["InfluencedBy"].ToString();
						arr[cnt].manResp.Mfr = dr["ManResponsible"].ToString();
						arr[cnt].RecallDate = dr["RecallDate"].ToString();
						arr[cnt].DateAdded = dr["DateAdded"].ToString();
						arr[cnt].PartNo = dr["PartNo"].ToString();
						arr[cnt].FMVSS = dr["FMVSS"].ToString();
						arr[cnt].Defect = dr["Defect"].ToString();
						arr[cnt].Consequence = dr["Consequence"].ToString();
						arr[cnt].CorrectiveAction = dr["CorrectiveAction"].ToString();
						cnt++;
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                // Errors go to TrapError together with the SQL text and the err reference rather
                // than being rethrown.
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref flg, Web);
            }
            return arr;
        }
		
		/// <summary>
		/// Counts the recalls matching the same year, make and model filter as GetRecallArray. The
		/// result is 0 when nothing matches or the query fails.
		/// </summary>
		public int GetRecallCount(string year, string make, string model, OleDbConnection cnn, bool Web, ref string err)
        {
            int i = 0;
            bool flg = false;
            string sSQL = "SELECT Count(RecallID) AS Total FROM tblRecall WHERE YearID = " + pub.sr.GetNumericValueInt(year).ToString() + " AND Make = ? AND Model = ?";
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref flg, Web);
                OleDbCommand cmd = new OleDbCommand(sSQL, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                cmd.Parameters.AddWithValue("@Make", (object)make ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@Model", (object)model ?? DBNull.Value);
                OleDbDataReader dr = cmd.ExecuteReader();
                // The query returns a single row, and the break stops after reading its Total.
                while (dr.Read())
                {
                    i = Convert.ToInt32(dr["Total"]);
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref flg, Web);
            }
            return i;
        }

        /// <summary>
        /// Returns the distinct make ID and name pairs recorded for one year, sorted by name. The
        /// result is null when the year has none or on error.
        /// </summary>
        public cMake.Makes[] GetRecallMakeArray(string Year, OleDbConnection cnn, bool Web, ref string err)
        {
            cMake.Makes[] arr = null;
            bool flg = false;
            string sSQL = "SELECT DISTINCT MakeID, Make FROM tblRecall WHERE YearID = " + pub.sr.GetNumericValueInt(Year).ToString() + " ORDER BY Make";

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref flg, Web);
                OleDbCommand cmd = new OleDbCommand(sSQL, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                // The array grows by one element per row. Array.Resize allocates a new array and
                // copies the old elements, and the new row is written into the last slot.
                while (dr.Read())
                {
                    if (arr == null)
                    {
                        arr = new cMake.Makes[1];
                    }
                    else
                    {
                        Array.Resize(ref arr, arr.Length + 1);
                    }
                    arr[arr.Length - 1].MakeID = Convert.ToInt32(dr["MakeID"]);
                    arr[arr.Length - 1].Make = dr["Make"].ToString();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref flg, Web);
            }
            return arr;
        }

        /// <summary>
        /// Returns the distinct model ID and name pairs for one year and make, sorted by name. Make
        /// is the only bound parameter, and a null make sends DBNull.
        /// </summary>
        public cModel.Models[] GetRecallModelArray(string Year, string Make, OleDbConnection cnn, bool Web, ref string err)
        {
            cModel.Models[] arr = null;
            bool flg = false;
            string sSQL = "SELECT DISTINCT ModelID, Model FROM tblRecall WHERE YearID = " + pub.sr.GetNumericValueInt(Year).ToString() + " AND Make = ? ORDER BY Model";

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref flg, Web);
                OleDbCommand cmd = new OleDbCommand(sSQL, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                cmd.Parameters.AddWithValue("@Make", (object)Make ?? DBNull.Value);
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    if (arr == null)
                    {
                        arr = new cModel.Models[1];
                    }
                    else
                    {
                        Array.Resize(ref arr, arr.Length + 1);
                    }
                    arr[arr.Length - 1].ModelID = Convert.ToInt32(dr["ModelID"]);
                    arr[arr.Length - 1].Model = dr["Model"].ToString();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref flg, Web);
            }
            return arr;
        }

        /// <summary>
        /// Returns the distinct years in tblRecall, newest first. The SELECT names YEARID while the
        /// reader asks for "YearID". That still resolves because OleDbDataReader retries a failed
        /// case-sensitive name lookup without case.
        /// </summary>
        public cYear.Years[] GetRecallYearArray(OleDbConnection cnn, bool Web, ref string err)
        {
            cYear.Years[] arr = null;
            bool flg = false;
            string sSQL = "SELECT DISTINCT YEARID FROM tblRecall ORDER BY YearID DESC";

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref flg, Web);
                OleDbCommand cmd = new OleDbCommand(sSQL, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    if (arr == null)
                    {
                        arr = new cYear.Years[1];
                    }
                    else
                    {
                        Array.Resize(ref arr, arr.Length + 1);
                    }
                    arr[arr.Length - 1].YearID = Convert.ToInt32(dr["YearID"]);
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref flg, Web);
            }
            return arr;
        }

		/// <summary>
		/// Finds the cached ID for an influenced-by name and returns 0 when there is no match or no
		/// cache. An empty name is looked up as "U/K". The loop reads the arrInfluencedBy field.
		/// The comparison ignores case through ToUpper, so "recall" matches a cached "RECALL".
		/// </summary>
		private int GetInfluencedByID(InfluencedBys[] arrInfuluencedBy, string InfluencedBy)
        {
            int i = 0;
            if (InfluencedBy == "")
            {
                InfluencedBy = "U/K";
            }
            if (arrInfluencedBy != null)
            {
                for (int c = 0; c <= arrInfluencedBy.Length - 1; c++)
                {
                    // A match returns at once, so only the first cache entry with a given name
                    // counts. SaveRecallImport never appends a name it already found.
                    if (InfluencedBy.ToUpper() == arrInfluencedBy[c].InfluencedBy.ToUpper())
                    {
                        return arrInfluencedBy[c].InfluencedByID;
                    }
                }
            }
            return i;
        }
		
        /// <summary>
        /// Finds the arrMan ID for a manufacturer name by case-insensitive match, with empty
        /// treated as "U/K". A return of 0 tells SaveRecallImport to insert a new manufacturer.
        /// </summary>
        private int GetManID(string Man)
        {
            int i = 0;
            if (Man == "")
            {
                Man = "U/K";
            }
            if (arrMan != null)
            {
                for (int c = 0; c <= arrMan.Length - 1; c++)
                {
                    if (Man.ToUpper() == arrMan[c].Mfr.ToUpper())
                    {
                        return arrMan[c].MfrID;
                    }
                }
            }
            return i;
        }

        /// <summary>
        /// Same lookup as GetManID, over arrManResp, for the responsible manufacturer.
        /// </summary>
        private int GetManRespID(string ManResp)
        {
            int i = 0;
            if (ManResp == "")
            {
                ManResp = "U/K";
            }
            if (arrManResp != null)
            {
                for (int c = 0; c <= arrManResp.Length - 1; c++)
                {
                    if (ManResp.ToUpper() == arrManResp[c].Mfr.ToUpper())
                    {
                        return arrManResp[c].MfrID;
                    }
                }
            }
            return i;
        }

        /// <summary>
        /// Same lookup, over the array passed in, which hides the arrComp field inside this method.
        /// SaveRecallImport passes the field itself.
        /// </summary>
        private int GetComponentID(Components[] arrComp, string Comp)
        {
            int i = 0;
            if (Comp == "")
            {
                Comp = "U/K";
            }
            if (arrComp != null)
            {
                for (int c = 0; c <= arrComp.Length - 1; c++)
                {
                    if (Comp.ToUpper() == arrComp[c].Comp.ToUpper())
                    {
                        return arrComp[c].ComponentID;
                    }
                }
            }
            return i;
        }

        /// <summary>
        /// Replaces all recall data with the contents of the tab-separated file at path Data, and
        /// returns false only when an exception escapes. The connection is opened once here and
        /// stays open, because SaveRecallImport writes through it without opening it. The make and
        /// model lists are loaded before the tables are emptied.
        /// </summary>
        public bool ImportRecallData(string Data, bool Validate, OleDbConnection cnn, bool Web, ref string err)
        {
            bool flg1 = false;
            string sLine;
            int iCnt = 0;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref flg1, Web);
                arrMake = pub.cMake.GetMakeArray(cnn, Web, ref err);
                arrModel = pub.cModel.GetModelArray(cnn, Web, ref err);
                string sSQL;
                // tblRecall is emptied before the lookup tables its ID columns point to.
                sSQL = "DELETE FROM tblRecall";
                pub.sdr_sql.ExecuteQuery(sSQL, cnn, false, Web, ref err);
                sSQL = "DELETE FROM tblComponentR";
                pub.sdr_sql.ExecuteQuery(sSQL, cnn, false, Web, ref err);
                sSQL = "DELETE FROM tblManResponsible";
                pub.sdr_sql.ExecuteQuery(sSQL, cnn, false, Web, ref err);
                sSQL = "DELETE FROM tblManufacturer";
                pub.sdr_sql.ExecuteQuery(sSQL, cnn, false, Web, ref err);
                sSQL = "DELETE FROM tblInfluencedBy";
                pub.sdr_sql.ExecuteQuery(sSQL, cnn, false, Web, ref err);
                // The caches are cleared together with the tables, so each import rebuilds its
                // lookup rows and IDs from scratch.
                arrComp = null;
                arrInfluencedBy = null;
                arrMan = null;
                arrManResp = null;

                // The first pass only counts lines so the progress bar can be given its maximum
                // before the real pass starts.
                StreamReader sr = new StreamReader(Data);
                while ((sLine = sr.ReadLine()) != null)
                {
                    iCnt++;
                }
                sr.Close();
                // pub.fNHTSAImporter must already exist, since progress is reported through its
                // controls.
                pub.fNHTSAImporter.pbCurrent.Value = 0;
                pub.fNHTSAImporter.pbCurrent.Maximum = iCnt;
                iCnt = 0;

                sr = new StreamReader(Data);
                while ((sLine = sr.ReadLine()) != null)
                {
                    char[] chars = { '\t' };
                    // Every line needs at least 22 tab-separated fields. A shorter line makes an
                    // index below throw, and the outer catch ends the whole import with false,
                    // leaving rows saved before it in place.
                    string[] arr = sLine.Split(chars);
                    Recalls recall;
                    recall = new Recalls();
                    // RecallID is the 1-based line number over all lines, so the third line gets
                    // RecallID 3. Lines skipped by make verification leave gaps in the sequence.
                    recall.RecallID = iCnt + 1;
                    // A non-numeric RecordID is ignored and left at 0, and the line is still
                    // imported.
                    try
                    {
                        recall.RecordID = Convert.ToInt32(arr[0]);
                    }
                    catch
                    {
                    }
                    recall.NHTSACampNo = arr[1].Trim();
                    recall.make.Make = arr[2].Trim();
                    recall.model.Model = arr[3].Trim();
                    recall.Year = arr[4].Trim();
                    recall.ManCampNo = arr[5].Trim();
                    recall.Comp = arr[6].Trim();
                    recall.man.Mfr = arr[7].Trim();
                    recall.BegDate = arr[8].Trim();
                    recall.EndDate = arr[9].Trim();
                    recall.RecallType = arr[10].Trim();
                    // A non-numeric affected count likewise leaves AffectedNo at 0 without
                    // stopping the line.
                    try
                    {
                        recall.AffectedNo = Convert.ToInt32(arr[11].Trim());
                    }
                    catch
                    {
                    }
                    recall.DateNotified = arr[12].Trim();
                    recall.InfluencedBy = arr[13].Trim();
                    recall.manResp.Mfr = arr[14].Trim();
                    recall.RecallDate = arr[15].Trim();
                    recall.DateAdded = arr[16].Trim();
                    recall.PartNo = arr[17].Trim();
                    recall.FMVSS = arr[18].Trim();
                    recall.Defect = arr[19].Trim();
                    recall.Consequence = arr[20].Trim();
                    recall.CorrectiveAction = arr[21].Trim();
                    // The make is passed by reference, so verification can change it before
                    // saving. A line that fails verification is not saved, but it still advances
                    // the counter and the progress bar.
                    if (pub.cMake.VerifyMake(arrMake, ref recall.make, Validate))
                    {
                        // Each date field goes through pub.partners.CheckDate before being
                        // written.
                        recall.BegDate = pub.partners.CheckDate(recall.BegDate);
                        recall.EndDate = pub.partners.CheckDate(recall.EndDate);
                        recall.DateNotified = pub.partners.CheckDate(recall.DateNotified);
                        recall.RecallDate = pub.partners.CheckDate(recall.RecallDate);
                        recall.DateAdded = pub.partners.CheckDate(recall.DateAdded);
                        // The save is called with Web false and pub.err. Its boolean result is not
                        // checked, so a failed line does not change this method's return value.
                        SaveRecallImport(ref recall, cnn, false, ref pub.err);
                    }
                    iCnt++;
                    pub.fNHTSAImporter.pbCurrent.Value = pub.fNHTSAImporter.pbCurrent.Value + 1;
                    // Status text shows the running line count against the bar maximum, for
                    // example "Importing Recall - (12 of 500)".
                    pub.fNHTSAImporter.tbStatus.Text = "Importing Recall - (" + iCnt.ToString() + " of " + pub.fNHTSAImporter.pbCurrent.Maximum + ")";
                    // DoEvents lets the window repaint and handle input during the long loop on
                    // the UI thread.
                    Application.DoEvents();
                }
                sr.Close();
                sr = null;

                // pbTotal advances by one when the whole file is done, independently of the
                // per-line bar.
                pub.fNHTSAImporter.pbTotal.Value = pub.fNHTSAImporter.pbTotal.Value + 1;
                Application.DoEvents();

                // True means the file was read to the end. Individual saves may still have failed.
                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
                return false;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref flg1, Web);
            }
        }

        /// <summary>
        /// Resolves each lookup name to an ID, inserting the lookup row when the name is new, and
        /// then inserts the recall row. The connection must already be open, since this method
        /// neither opens nor closes it. recall is passed by reference, so the caller sees the U/K
        /// defaults, the backtick replacements and the IDs assigned here.
        /// </summary>
        public bool SaveRecallImport(ref Recalls recall, OleDbConnection cnn, bool Web, ref string err)
        {
            string sSQL = null;

            if (recall.make.Make == "")
            {
                recall.make.Make = "U/K";
            }
            // Apostrophes become backticks. The lookup names are later placed inside single-quoted
            // literals in hand-built INSERT statements, and a stray ' would end the literal.
            recall.make.Make = recall.make.Make.Replace("'", "`");
            // Make and model IDs come from the lists loaded at import start. The name is passed by
            // reference, so the lookup can change it.
            recall.make.MakeID = pub.cMake.GetMakeID(arrMake, ref recall.make.Make);
            if (recall.model.Model == "")
            {
                recall.model.Model = "U/K";
            }
            recall.model.Model = recall.model.Model.Replace("'", "`");
            recall.model.ModelID = pub.cModel.GetModelID(arrModel, ref recall.model.Model);
            if (recall.man.Mfr == "")
            {
                recall.man.Mfr = "U/K";
            }
            recall.man.Mfr = recall.man.Mfr.Replace("'", "`");
            // ID 0 means the name was neither inserted earlier in this import nor found in the
            // cache.
            recall.man.MfrID = GetManID(recall.man.Mfr);
            if (recall.man.MfrID == 0)
            {
                // The new ID is one above the table's current highest, so with a highest
                // ManufacturerID of 4 the new row gets 5.
                recall.man.MfrID = pub.sdr_sql.GetMaxID("tblManufacturer", "ManufacturerID", 0, 0, cnn, Web, ref err) + 1;
                sSQL = "INSERT INTO tblManufacturer (ManufacturerID, Manufacturer) VALUES (" + recall.man.MfrID + ",'" + recall.man.Mfr + "')";
                pub.sdr_sql.ExecuteQuery(sSQL, cnn, false, Web, ref err);
                if (arrMan == null)
                {
                    arrMan = new cMfr.Manufacturer[1];
                }
                else
                {
                    Array.Resize(ref arrMan, arrMan.Length + 1);
                }
                // The whole struct is cached, so later lines with the same manufacturer name reuse
                // this ID without a query.
                arrMan[arrMan.Length - 1] = recall.man;
            }
            if (recall.manResp.Mfr == "")
            {
                recall.manResp.Mfr = "U/K";
            }
            recall.manResp.Mfr = recall.manResp.Mfr.Replace("'", "`");
            recall.manResp.MfrID = GetManRespID(recall.manResp.Mfr);
            if (recall.manResp.MfrID == 0)
            {
                // Responsible manufacturers follow the same find, insert and cache steps, with IDs
                // counted in tblManResponsible.
                recall.manResp.MfrID = pub.sdr_sql.GetMaxID("tblManResponsible", "ManResponsibleID", 0, 0, cnn, Web, ref err) + 1;
                sSQL = "INSERT INTO tblManResponsible (ManResponsibleID, ManResponsible) VALUES (" + recall.manResp.MfrID + ",'" + recall.manResp.Mfr + "')";
                pub.sdr_sql.ExecuteQuery(sSQL, cnn, false, Web, ref err);
                if (arrManResp == null)
                {
                    arrManResp = new cMfr.Manufacturer[1];
                }
                else
                {
                    Array.Resize(ref arrManResp, arrManResp.Length + 1);
                }
                arrManResp[arrManResp.Length - 1] = recall.manResp;
            }
            if (recall.Comp == "")
            {
                recall.Comp = "U/K";
            }
            recall.Comp = recall.Comp.Replace("'", "`");
            recall.CompID = GetComponentID(arrComp, recall.Comp);
            if (recall.CompID == 0)
            {
                // Component IDs come from the highest ComponentID plus one, for example 7 when the
                // highest is 6.
                recall.CompID = pub.sdr_sql.GetMaxID("tblComponentR", "ComponentID", 0, 0, cnn, Web, ref err) + 1;
                sSQL = "INSERT INTO tblComponentR (ComponentID, Component) VALUES (" + recall.CompID + ",'" + recall.Comp + "')";
                pub.sdr_sql.ExecuteQuery(sSQL, cnn, false, Web, ref err);
                if (arrComp == null)
                {
                    arrComp = new Components[1];
                }
                else
                {
                    Array.Resize(ref arrComp, arrComp.Length + 1);
                }
                arrComp[arrComp.Length - 1].ComponentID = recall.CompID;
                arrComp[arrComp.Length - 1].Comp = recall.Comp;
            }
            if (recall.InfluencedBy == "")
            {
                recall.InfluencedBy = "U/K";
            }
            recall.InfluencedBy = recall.InfluencedBy.Replace("'", "`");
            recall.InfluencedByID = GetInfluencedByID(arrInfluencedBy, recall.InfluencedBy);
            if (recall.InfluencedByID == 0)
            {
                // Influenced-by IDs follow the same highest-plus-one rule in tblInfluencedBy.
                recall.InfluencedByID = pub.sdr_sql.GetMaxID("tblInfluencedBy", "InfluencedByID", 0, 0, cnn, Web, ref err) + 1;
                sSQL = "INSERT INTO tblInfluencedBy (InfluencedByID, InfluencedBy) VALUES (" + recall.InfluencedByID + ",'" + recall.InfluencedBy + "')";
                pub.sdr_sql.ExecuteQuery(sSQL, cnn, false, Web, ref err);
                if (arrInfluencedBy == null)
                {
                    arrInfluencedBy = new InfluencedBys[1];
                }
                else
                {
                    Array.Resize(ref arrInfluencedBy, arrInfluencedBy.Length + 1);
                }
                arrInfluencedBy[arrInfluencedBy.Length - 1].InfluencedByID = recall.InfluencedByID;
                arrInfluencedBy[arrInfluencedBy.Length - 1].InfluencedBy = recall.InfluencedBy;
            }

            try
            {
                // Selecting RecallID = 0 returns no row unless one has that ID, since imported IDs
                // start at 1. The adapter still gets the table schema, so the populate step adds a
                // fresh row and the command builder can generate the INSERT.
                sSQL = "SELECT * FROM tblRecall WHERE RecallID = 0";
                OleDbDataAdapter da = new OleDbDataAdapter(sSQL, cnn);
                OleDbCommandBuilder bld = new OleDbCommandBuilder(da);
                DataSet ds = new DataSet();
                da.Fill(ds, "tblRecall");
                PopRecallDataSet(ref ds, recall);
                // Update sends the INSERT for the added row. Lookup rows inserted above stay in
                // place even when this step fails.
                da.Update(ds, "tblRecall");
                pub.sdr_sql.CloseSave(da, bld, ds);
                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err);
                return false;
            }
        }

        /// <summary>
        /// Reads all of tblComponentR in ID order while a progress form is shown. It uses the same
        /// count-then-read pattern as GetRecallArray and returns null for an empty table or on
        /// error.
        /// </summary>
        public Components[] GetCompRArrayExport(OleDbConnection cnn, bool Web, ref string err)
        {
            Components[] arr = null;
            bool flg = false;
            string sSQL = "SELECT * FROM tblComponentR ORDER BY ComponentID";

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref flg, Web);
                OleDbCommand cmd = new OleDbCommand(sSQL, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                int cnt = pub.sdr_sql.GetDataReaderCount(dr);
                if (cnt != 0)
                {
                    arr = new Components[cnt];
                    // The progress form is created only when there are rows. The null check after
                    // CloseRead closes and releases it, and clears pub.fAAIAReadStat, which is
                    // left null.
                    pub.fAAIAReadStat = new fAAIAReadStat();
                    pub.fAAIAReadStat.Show();
                    pub.fAAIAReadStat.pbCurrent.Maximum = arr.Length;
                    cnt = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // The reader fills the array element in place through ref, so no struct
                        // copy has to be written back.
                        GetComponentRDataSet(ref arr[cnt], dr);
                        cnt++;
                        pub.fAAIAReadStat.pbCurrent.Value = cnt;
                        pub.fAAIAReadStat.tbStatus.Text = "Reading Recall Components (" + cnt.ToString() + " of " + pub.fAAIAReadStat.pbCurrent.Maximum + ")";
                        Application.DoEvents();
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
                if (pub.fAAIAReadStat != null)
                {
                    pub.fAAIAReadStat.Close();
                    pub.fAAIAReadStat.Dispose();
                    pub.fAAIAReadStat = null;
                }
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref flg, Web);
            }
            return arr;
        }

        /// <summary>
        /// Reads all of tblInfluencedBy in ID order, showing the same progress form as the other
        /// export readers.
        /// </summary>
        public InfluencedBys[] GetInfluencedByArrayExport(OleDbConnection cnn, bool Web, ref string err)
        {
            InfluencedBys[] arr = null;
            bool flg = false;
            string sSQL = "SELECT * FROM tblInfluencedBy ORDER BY InfluencedByID";
         
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref flg, Web);
                OleDbCommand cmd = new OleDbCommand(sSQL, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                int cnt = pub.sdr_sql.GetDataReaderCount(dr);
                if (cnt != 0)
                {
                    arr = new InfluencedBys[cnt];
                    pub.fAAIAReadStat = new fAAIAReadStat();
                    pub.fAAIAReadStat.Show();
                    pub.fAAIAReadStat.pbCurrent.Maximum = arr.Length;
                    cnt = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetInfluencedByDataSet(ref arr[cnt], dr);
                        cnt++;
                        pub.fAAIAReadStat.pbCurrent.Value = cnt;
                        pub.fAAIAReadStat.tbStatus.Text = "Reading Influenced By (" + cnt.ToString() + " of " + pub.fAAIAReadStat.pbCurrent.Maximum + ")";
                        Application.DoEvents();
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
                if (pub.fAAIAReadStat != null)
                {
                    pub.fAAIAReadStat.Close();
                    pub.fAAIAReadStat.Dispose();
                    pub.fAAIAReadStat = null;
                }
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref flg, Web);
            }
            return arr;
        }

        /// <summary>
        /// Reads all of tblManufacturer in ID order into Manufacturer structs.
        /// </summary>
        public cMfr.Manufacturer[] GetManArrayExport(OleDbConnection cnn, bool Web, ref string err)
		{
            cMfr.Manufacturer[] arr = null;
            bool flg = false;
            string sSQL = "SELECT * FROM tblManufacturer ORDER BY ManufacturerID";

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref flg, Web);
                OleDbCommand cmd = new OleDbCommand(sSQL, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                int cnt = pub.sdr_sql.GetDataReaderCount(dr);
                if (cnt != 0)
                {
                    arr = new cMfr.Manufacturer[cnt];
                    pub.fAAIAReadStat = new fAAIAReadStat();
                    pub.fAAIAReadStat.Show();
                    pub.fAAIAReadStat.pbCurrent.Maximum = arr.Length;
                    cnt = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetManufacturerDataSet(ref arr[cnt], dr);
                        cnt++;
                        pub.fAAIAReadStat.pbCurrent.Value = cnt;
                        pub.fAAIAReadStat.tbStatus.Text = "Reading Manufacturers (" + cnt.ToString() + " of " + pub.fAAIAReadStat.pbCurrent.Maximum + ")";
                        Application.DoEvents();
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
                if (pub.fAAIAReadStat != null)
                {
                    pub.fAAIAReadStat.Close();
                    pub.fAAIAReadStat.Dispose();
                    pub.fAAIAReadStat = null;
                }
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref flg, Web);
            }
            return arr;
        }

        /// <summary>
        /// Reads all of tblManResponsible in ID order into Manufacturer structs.
        /// GetManResponsibleDataSet maps its differently named columns.
        /// </summary>
        public cMfr.Manufacturer[] GetManRespArrayExport(OleDbConnection cnn, bool Web, ref string err)
		{
            cMfr.Manufacturer[] arr = null;
            bool flg = false;
            string sSQL = "SELECT * FROM tblManResponsible ORDER BY ManResponsibleID";

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref flg, Web);
                OleDbCommand cmd = new OleDbCommand(sSQL, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                int cnt = pub.sdr_sql.GetDataReaderCount(dr);
                if (cnt != 0)
                {
                    arr = new cMfr.Manufacturer[cnt];
                    pub.fAAIAReadStat = new fAAIAReadStat();
                    pub.fAAIAReadStat.Show();
                    pub.fAAIAReadStat.pbCurrent.Maximum = arr.Length;
                    cnt = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetManResponsibleDataSet(ref arr[cnt], dr);
                        cnt++;
                        pub.fAAIAReadStat.pbCurrent.Value = cnt;
                        pub.fAAIAReadStat.tbStatus.Text = "Reading Mfrs Responsible (" + cnt.ToString() + " of " + pub.fAAIAReadStat.pbCurrent.Maximum + ")";
                        Application.DoEvents();
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
                if (pub.fAAIAReadStat != null)
                {
                    pub.fAAIAReadStat.Close();
                    pub.fAAIAReadStat.Dispose();
                    pub.fAAIAReadStat = null;
                }
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref flg, Web);
            }
            return arr;
        }

        /// <summary>
        /// Reads all of tblRecall in RecallID order through GetRecallDataSet. Records come back
        /// with IDs but without lookup names, which is what SaveRecallExport writes.
        /// </summary>
        public Recalls[] GetRecallArrayExport(OleDbConnection cnn, bool Web, ref string err)
        {
            Recalls[] arr = null;
            bool flg = false;
            string sSQL = "SELECT * FROM tblRecall ORDER BY RecallID";
            
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref flg, Web);
                OleDbCommand cmd = new OleDbCommand(sSQL, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                int cnt = pub.sdr_sql.GetDataReaderCount(dr);
                if (cnt != 0)
                {
                    arr = new Recalls[cnt];
                    pub.fAAIAReadStat = new fAAIAReadStat();
                    pub.fAAIAReadStat.Show();
                    pub.fAAIAReadStat.pbCurrent.Maximum = arr.Length;
                    cnt = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetRecallDataSet(ref arr[cnt], dr);
                        cnt++;
                        pub.fAAIAReadStat.pbCurrent.Value = cnt;
                        pub.fAAIAReadStat.tbStatus.Text = "Reading Recalls (" + cnt.ToString() + " of " + pub.fAAIAReadStat.pbCurrent.Maximum + ")";
                        Application.DoEvents();
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
                if (pub.fAAIAReadStat != null)
                {
                    pub.fAAIAReadStat.Close();
                    pub.fAAIAReadStat.Dispose();
                    pub.fAAIAReadStat = null;
                }
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref flg, Web);
            }
            return arr;
        }

        /// <summary>
        /// Opens its own connection and writes one component by ID. If ComponentID 7 is absent from
        /// the target table, a row with ID 7 is inserted; otherwise that row's name is overwritten.
        /// </summary>
        public bool SaveComponentR(ref Components comp, OleDbConnection cnn, bool Web, ref string err)
        {
            string sSQL = null;
            bool flg = false;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref flg, Web);
                sSQL = "SELECT * FROM tblComponentR WHERE ComponentID = " + comp.ComponentID;
                OleDbDataAdapter da = new OleDbDataAdapter(sSQL, cnn);
                OleDbCommandBuilder bld = new OleDbCommandBuilder(da);
                DataSet ds = new DataSet();
                da.Fill(ds, "tblComponentR");
                PopComponentRDataSet(ref ds, comp);
                da.Update(ds, "tblComponentR");
                pub.sdr_sql.CloseSave(da, bld, ds);
                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err);
                return false;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref flg, Web);
            }
        }

        /// <summary>
        /// Writes one influenced-by row by ID, inserting or updating it the same way as
        /// SaveComponentR.
        /// </summary>
        public bool SaveInfluencedBy(ref InfluencedBys influencedBy, OleDbConnection cnn, bool Web, ref string err)
        {
            string sSQL = null;
            bool flg = false;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref flg, Web);
                sSQL = "SELECT * FROM tblInfluencedBy WHERE InfluencedByID = " + influencedBy.InfluencedByID;
                OleDbDataAdapter da = new OleDbDataAdapter(sSQL, cnn);
                OleDbCommandBuilder bld = new OleDbCommandBuilder(da);
                DataSet ds = new DataSet();
                da.Fill(ds, "tblInfluencedBy");
                PopInfluencedByDataSet(ref ds, influencedBy);
                da.Update(ds, "tblInfluencedBy");
                pub.sdr_sql.CloseSave(da, bld, ds);
                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err);
                return false;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref flg, Web);
            }
        }

        /// <summary>
        /// Writes one manufacturer row by ID, inserting or updating it the same way as
        /// SaveComponentR.
        /// </summary>
        public bool SaveMan(ref cMfr.Manufacturer man, OleDbConnection cnn, bool Web, ref string err)
        {
            string sSQL = null;
            bool flg = false;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref flg, Web);
                sSQL = "SELECT * FROM tblManufacturer WHERE ManufacturerID = " + man.MfrID;
                OleDbDataAdapter da = new OleDbDataAdapter(sSQL, cnn);
                OleDbCommandBuilder bld = new OleDbCommandBuilder(da);
                DataSet ds = new DataSet();
                da.Fill(ds, "tblManufacturer");
                PopManufacturerDataSet(ref ds, man);
                da.Update(ds, "tblManufacturer");
                pub.sdr_sql.CloseSave(da, bld, ds);
                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err);
                return false;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref flg, Web);
            }
        }

        /// <summary>
        /// Writes one responsible-manufacturer row by ID, inserting or updating it the same way as
        /// SaveComponentR.
        /// </summary>
        public bool SaveManResp(ref cMfr.Manufacturer manResp, OleDbConnection cnn, bool Web, ref string err)
        {
            string sSQL = null;
            bool flg = false;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref flg, Web);
                sSQL = "SELECT * FROM tblManResponsible WHERE ManResponsibleID = " + manResp.MfrID;
                OleDbDataAdapter da = new OleDbDataAdapter(sSQL, cnn);
                OleDbCommandBuilder bld = new OleDbCommandBuilder(da);
                DataSet ds = new DataSet();
                da.Fill(ds, "tblManResponsible");
                PopManResponsibleDataSet(ref ds, manResp);
                da.Update(ds, "tblManResponsible");
                pub.sdr_sql.CloseSave(da, bld, ds);
                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err);
                return false;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref flg, Web);
            }
        }

        /// <summary>
        /// Writes one recall by RecallID, inserting or updating it. Lookup IDs are stored
        /// unchanged, so the joins in GetRecallArray only find names if the lookup rows were saved
        /// with the same IDs.
        /// </summary>
        public bool SaveRecallExport(ref Recalls recall, OleDbConnection cnn, bool Web, ref string err)
        {
            string sSQL = null;
            bool flg = false;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref flg, Web);
                sSQL = "SELECT * FROM tblRecall WHERE RecallID = " + recall.RecallID;
                OleDbDataAdapter da = new OleDbDataAdapter(sSQL, cnn);
                OleDbCommandBuilder bld = new OleDbCommandBuilder(da);
                DataSet ds = new DataSet();
                da.Fill(ds, "tblRecall");
                PopRecallDataSet(ref ds, recall);
                da.Update(ds, "tblRecall");
                pub.sdr_sql.CloseSave(da, bld, ds);
                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err);
                return false;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref flg, Web);
            }
        }

        /// <summary>
        /// Prints recalls, or writes them to a PDF file, through the pub.print helpers. Record -1
        /// prints every element; any other value prints only that index. Errors end up in Err
        /// rather than being thrown.
        /// </summary>
        public void PrintRecall(Recalls[] RecallArray, int Record, bool Pdf, ref string PDFFile, string printer, bool web, ref string Err)
        {
            // The count covers the caller's whole array, so printing one record of five still
            // shows a recall count of 5 in the header.
            TotalCount = RecallArray.Length;
            PDF = Pdf;
            Web = web;
            if (Record != -1)
            {
                arrRecall = new Recalls[1];
                arrRecall[0] = RecallArray[Record];
            }
            else
            {
                arrRecall = RecallArray;
            }
            MaxPage = 1;
            PageNo = 1;
            CountPages = true;
            // A cBririLia instance is created here; the calls below go through pub.print.
            bririlia.dll.cBririLia print = new bririlia.dll.cBririLia(pub.app, pub.debug);

            try
            {
                System.Drawing.Printing.PrintDocument pd = null;
                // The inner loop runs at least twice. The first pass only counts pages to set
                // MaxPage, and a later pass produces the output.
                for (int iRecord = 0; iRecord <= arrRecall.Length - 1; iRecord++)
                {
                    // Each pass starts with counting on, so the first iteration of the while loop
                    // measures the pages.
                    MaxPage = 1;
                    PageNo = 1;
                    CountPages = true;
                    while (true)
                    {
                        // A new PrintDocument is built for every pass, so each pass starts from a
                        // document that has not printed any page.
                        pd = new System.Drawing.Printing.PrintDocument();
                        pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(pDocRecall_PrintPage);
                        if (Web)
                        {
                            // Web output always takes the preview path of the print helpers.
                            Preview = true;
                        }
                        if (PDF)
                        {
                            pdf = new C1.C1Pdf.C1PdfDocument();
                        }
                        if (CountPages)
                        {
                            // During counting the page handler runs with CountPages true and adds
                            // one to MaxPage per continuation page. Three records start at 1 and
                            // end at 3. The handler resets iRec and PageNo on the last page, so
                            // the next pass starts from the beginning.
                            MaxPage = pub.print.GetPageCount(pd);
                            CountPages = false;
                        }
                        else
                        {
                            if (PDF)
                            {
                                // In PDF mode the file is produced and handed to PrintPDF, and the
                                // loop ends after this single output pass.
                                pub.print.PrintToFile(pd, PDFFile, Web, ref err);
                                pub.print.PrintPDF(pd, printer, ref PDF, Email, ref PDFFile, Preview, null, pdf, Web, ref err);
                                break;
                            }
                            else
                            {
                                // Print can change Preview, PDF and Email through their
                                // references. If PDF stays false the loop ends. If it comes back
                                // true, the loop runs again with Preview off, builds a new pdf
                                // document and takes the PDF branch.
                                pub.print.Print(pub.app.Owner, pd, ref Preview, printer, MaxPage, 1, false, ref PDF, ref Email, false, false, 0F, Web, ref err);
                                if (!PDF)
                                {
                                    break;
                                }
                                Preview = false;
                            }
                        }
                    }
                    // The page handler prints every record of arrRecall, so one run prints them all.
                    break;
                }
                // One PrintDocument remains from the last pass and is released here.
                pd.Dispose();
                pd = null;
                print = null;
                // Errors gathered in the field are copied out only when there are some, so an Err
                // the caller already passed in is kept otherwise.
                if (err != null)
                {
                    Err = err;
                }
            }
            catch (Exception ex)
            {
                // The exception message goes to the caller directly, and TrapError records it in
                // the err field.
                Err = ex.Message;
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
        }

        /// <summary>
        /// Draws one page for one record: the header, the recall's fields, then either a
        /// continuation note or the end of the job. The loop inside runs a record once and then
        /// stops, because flgContinue or flgEndPrint is set. Position moves down by iNext units per
        /// line, so the header lines sit at 50, 86, 122 and 140 on paper and the first field at
        /// 176.
        /// </summary>
        private void pDocRecall_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                int iTop = 0;
                // Line height used for every step down the page. Doubled steps leave a blank line.
                int iNext = 18;
                // Index of the last record, used both to choose the continuation note and to
                // decide when the job ends.
                int iLastRecord = arrRecall.Length - 1;
                string sLine = null;
                Boolean flgContinue = false;
                Boolean flgEndPrint = false;
                System.Drawing.Brush ptBrush = System.Drawing.Brushes.Black;
                int top = 0;
                int bottom = 0;
                int left = 0;
                int right = 0;
                // Sets the margins. PDF output uses a 25-point margin inside the C1Pdf page
                // rectangle. Paper output starts 50 units down, and right is the right edge, which is
                // the page width minus 50. For example, on a page 850 wide right is 800.
                if (PDF)
                {
                    top = 25;
                    bottom = 25;
                    left = 25;
                    right = 25;
                    bottom = (int)(pdf.PageRectangle.Height - bottom);
                    right = (int)(pdf.PageRectangle.Width - right);
                }
                else
                {
                    top = 50;
                    bottom = 0;
                    left = 0;
                    right = 50;
                    bottom = e.PageBounds.Size.Height - bottom;
                    right = e.PageBounds.Size.Width - right;
                }

                iTop = top;
                sLine = System.DateTime.Now.ToShortDateString();
                pub.print.DrawStringL(sLine, pub.print.FONT_10, left, iTop, pub.print.BB, PDF, ref e, ref pdf);
                sLine = Properties.Resources.pPage + PageNo.ToString() + Properties.Resources.pOf + MaxPage.ToString();
                pub.print.DrawStringR(sLine, pub.print.FONT_10, right, iTop, pub.print.BB, PDF, ref e, ref pdf);
                iTop += iNext * 2;
                sLine = Properties.Resources.pRecallTitle;
                pub.print.DrawStringC(sLine, pub.print.FONT_12_BOLD_UNDER, left, right, iTop, pub.print.BB, PDF, ref e, ref pdf);
                iTop += iNext * 2;
                // Year, make and model come from the first record only. Arrays from GetRecallArray
                // share them, because that query filters on all three.
                sLine = arrRecall[0].Year + " " + arrRecall[0].make.Make + " " + arrRecall[0].model.Model;
                pub.print.DrawStringC(sLine, pub.print.FONT_12_BOLD_UNDER, left, right, iTop, pub.print.BB, PDF, ref e, ref pdf);
                iTop += iNext;
                sLine = Properties.Resources.pRecallCount + TotalCount.ToString();
                pub.print.DrawStringL(sLine, pub.print.FONT_10, left, iTop, pub.print.BB, PDF, ref e, ref pdf);
                iTop += iNext * 2;
                while (flgEndPrint != true)
                {
                    if (flgContinue)
                    {
                        break;
                    }

                    // 1
                    sLine = Properties.Resources.pRecordID;
                    pub.print.DrawStringL(sLine, pub.print.FONT_10_BOLD, left, iTop, pub.print.BB, PDF, ref e, ref pdf);
                    sLine = arrRecall[iRec].RecordID.ToString();
                    // Values are drawn in a column 150 units to the right of the labels.
                    pub.print.DrawStringL(sLine, pub.print.FONT_10, left + 150, iTop, pub.print.BB, PDF, ref e, ref pdf);
                    iTop += iNext;

                    // 2
                    sLine = Properties.Resources.pNHTSACampNo;
                    pub.print.DrawStringL(sLine, pub.print.FONT_10_BOLD, left, iTop, pub.print.BB, PDF, ref e, ref pdf);
                    sLine = arrRecall[iRec].NHTSACampNo;
                    pub.print.DrawStringL(sLine, pub.print.FONT_10, left + 150, iTop, pub.print.BB, PDF, ref e, ref pdf);
                    iTop += iNext;

                    // 3
                    sLine = Properties.Resources.pBegDate;
                    pub.print.DrawStringL(sLine, pub.print.FONT_10_BOLD, left, iTop, pub.print.BB, PDF, ref e, ref pdf);
                    sLine = pub.sr.FormatDate(arrRecall[iRec].BegDate);
                    pub.print.DrawStringL(sLine, pub.print.FONT_10, left + 150, iTop, pub.print.BB, PDF, ref e, ref pdf);
                    iTop += iNext;

                    // 4
                    sLine = Properties.Resources.pEndDate;
                    pub.print.DrawStringL(sLine, pub.print.FONT_10_BOLD, left, iTop, pub.print.BB, PDF, ref e, ref pdf);
                    sLine = pub.sr.FormatDate(arrRecall[iRec].EndDate);
                    pub.print.DrawStringL(sLine, pub.print.FONT_10, left + 150, iTop, pub.print.BB, PDF, ref e, ref pdf);
                    iTop += iNext;

                    // 5
                    sLine = Properties.Resources.pRecallDate;
                    pub.print.DrawStringL(sLine, pub.print.FONT_10_BOLD, left, iTop, pub.print.BB, PDF, ref e, ref pdf);
                    sLine = pub.sr.FormatDate(arrRecall[iRec].RecallDate);
                    pub.print.DrawStringL(sLine, pub.print.FONT_10, left + 150, iTop, pub.print.BB, PDF, ref e, ref pdf);
                    iTop += iNext;

                    // 6
                    sLine = Properties.Resources.pNotified;
                    pub.print.DrawStringL(sLine, pub.print.FONT_10_BOLD, left, iTop, pub.print.BB, PDF, ref e, ref pdf);
                    sLine = pub.sr.FormatDate(arrRecall[iRec].DateNotified);
                    pub.print.DrawStringL(sLine, pub.print.FONT_10, left + 150, iTop, pub.print.BB, PDF, ref e, ref pdf);
                    iTop += iNext;

                    // 7
                    sLine = Properties.Resources.pDateAdded;
                    pub.print.DrawStringL(sLine, pub.print.FONT_10_BOLD, left, iTop, pub.print.BB, PDF, ref e, ref pdf);
                    sLine = pub.sr.FormatDate(arrRecall[iRec].DateAdded);
                    pub.print.DrawStringL(sLine, pub.print.FONT_10, left + 150, iTop, pub.print.BB, PDF, ref e, ref pdf);
                    iTop += iNext;

                    // 8         
                    sLine = Properties.Resources.pAffected;
                    pub.print.DrawStringL(sLine, pub.print.FONT_10_BOLD, left, iTop, pub.print.BB, PDF, ref e, ref pdf);
                    sLine = arrRecall[iRec].AffectedNo.ToString();
                    pub.print.DrawStringL(sLine, pub.print.FONT_10, left + 150, iTop, pub.print.BB, PDF, ref e, ref pdf);
                    iTop += iNext;

                    // 9
                    sLine = Properties.Resources.pRecallType;
                    pub.print.DrawStringL(sLine, pub.print.FONT_10_BOLD, left, iTop, pub.print.BB, PDF, ref e, ref pdf);
                    sLine = arrRecall[iRec].RecallType;
                    pub.print.DrawStringL(sLine, pub.print.FONT_10, left + 150, iTop, pub.print.BB, PDF, ref e, ref pdf);
                    iTop += iNext;

                    // 10            
                    sLine = Properties.Resources.pInfluencedBy;
                    pub.print.DrawStringL(sLine, pub.print.FONT_10_BOLD, left, iTop, pub.print.BB, PDF, ref e, ref pdf);
                    sLine = arrRecall[iRec].InfluencedBy;
                    pub.print.DrawStringL(sLine, pub.print.FONT_10, left + 150, iTop, pub.print.BB, PDF, ref e, ref pdf);
                    iTop += iNext;

                    // 11
                    sLine = Properties.Resources.pMan;
                    pub.print.DrawStringL(sLine, pub.print.FONT_10_BOLD, left, iTop, pub.print.BB, PDF, ref e, ref pdf);
                    sLine = arrRecall[iRec].man.Mfr;
                    pub.print.DrawStringL(sLine, pub.print.FONT_10, left + 150, iTop, pub.print.BB, PDF, ref e, ref pdf);
                    iTop += iNext;

                    // 12
                    sLine = Properties.Resources.pManResp;
                    pub.print.DrawStringL(sLine, pub.print.FONT_10_BOLD, left, iTop, pub.print.BB, PDF, ref e, ref pdf);
                    sLine = arrRecall[iRec].manResp.Mfr;
                    pub.print.DrawStringL(sLine, pub.print.FONT_10, left + 150, iTop, pub.print.BB, PDF, ref e, ref pdf);
                    iTop += iNext;

                    // 13
                    sLine = Properties.Resources.pManCampNo;
                    pub.print.DrawStringL(sLine, pub.print.FONT_10_BOLD, left, iTop, pub.print.BB, PDF, ref e, ref pdf);
                    sLine = arrRecall[iRec].ManCampNo;
                    pub.print.DrawStringL(sLine, pub.print.FONT_10, left + 150, iTop, pub.print.BB, PDF, ref e, ref pdf);
                    iTop += iNext;

                    // 14
                    sLine = Properties.Resources.pRegPartNo;
                    pub.print.DrawStringL(sLine, pub.print.FONT_10_BOLD, left, iTop, pub.print.BB, PDF, ref e, ref pdf);
                    sLine = arrRecall[iRec].PartNo;
                    pub.print.DrawStringL(sLine, pub.print.FONT_10, left + 150, iTop, pub.print.BB, PDF, ref e, ref pdf);
                    sLine = Properties.Resources.pFMVSS;
                    // FMVSS shares the part-number row, with its label 210 units right of the left
                    // margin and its value 460.
                    pub.print.DrawStringL(sLine, pub.print.FONT_10_BOLD, left + 210, iTop, pub.print.BB, PDF, ref e, ref pdf);
                    sLine = arrRecall[iRec].FMVSS;
                    pub.print.DrawStringL(sLine, pub.print.FONT_10, left + 460, iTop, pub.print.BB, PDF, ref e, ref pdf);
                    iTop += iNext;
                    
                    pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, PDF), iTop, right, iTop, PDF, ref e, ref pdf);

                    // 15
                    sLine = Properties.Resources.pComponent;
                    pub.print.DrawStringL(sLine, pub.print.FONT_10_BOLD, left, iTop, pub.print.BB, PDF, ref e, ref pdf);
                    sLine = arrRecall[iRec].Comp;
                    pub.print.DrawStringL(sLine, pub.print.FONT_10, left + 150, iTop, pub.print.BB, PDF, ref e, ref pdf);
                    iTop += iNext;

                    pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, PDF), iTop, right, iTop, PDF, ref e, ref pdf);

                    // 16
                    string[] arrLine = null;
                    sLine = Properties.Resources.pDefect;
                    pub.print.DrawStringL(sLine, pub.print.FONT_10_BOLD, left, iTop, pub.print.BB, PDF, ref e, ref pdf);
                    // Long text is wrapped to the width between left + 150 and right. A count of 0 (for
                    // empty text) skips the text, the extra blank line and the separator rule.
                    int iCnt = pub.print.GetMultiLineCount(e, iTop, arrRecall[iRec].Defect, pub.print.FONT_10, left + 150, right, Web, ref err);
                    if (iCnt != 0)
                    {
                        // One string per wrapped line comes back, and each line moves down 18.
                        // Three lines plus the blank line before the rule move iTop 72 in total.
                        arrLine = pub.print.GetMultiLineArray(e, iTop, arrRecall[iRec].Defect, pub.print.FONT_10, left + 150, right, iCnt, Web, ref err);
                        for (int c = 0; c <= iCnt - 1; c++)
                        {
                            pub.print.DrawStringL(arrLine[c], pub.print.FONT_10, left + 150, iTop, pub.print.BB, PDF, ref e, ref pdf);
                            iTop += iNext;
                        }
                        iTop += iNext;
                        pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, PDF), iTop, right, iTop, PDF, ref e, ref pdf);
                    }

                    // 17   
                    sLine = Properties.Resources.pConsequence;
                    pub.print.DrawStringL(sLine, pub.print.FONT_10_BOLD, left, iTop, pub.print.BB, PDF, ref e, ref pdf);
                    // Consequence text is wrapped, spaced and ruled the same way as the defect
                    // text.
                    iCnt = pub.print.GetMultiLineCount(e, iTop, arrRecall[iRec].Consequence, pub.print.FONT_10, left + 150, right, Web, ref err);
                    if (iCnt != 0)
                    {
                        arrLine = pub.print.GetMultiLineArray(e, iTop, arrRecall[iRec].Consequence, pub.print.FONT_10, left + 150, right, iCnt, Web, ref err);
                        for (int c = 0; c <= iCnt - 1; c++)
                        {
                            pub.print.DrawStringL(arrLine[c], pub.print.FONT_10, left + 150, iTop, pub.print.BB, PDF, ref e, ref pdf);
                            iTop += iNext;
                        }
                        iTop += iNext;
                        pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, PDF), iTop, right, iTop, PDF, ref e, ref pdf);
                    }

                    // 18
                    sLine = Properties.Resources.pCorrectiveAction;
                    pub.print.DrawStringL(sLine, pub.print.FONT_10_BOLD, left, iTop, pub.print.BB, PDF, ref e, ref pdf);
                    // Corrective action text is wrapped the same way. An empty text leaves only
                    // its label.
                    iCnt = pub.print.GetMultiLineCount(e, iTop, arrRecall[iRec].CorrectiveAction, pub.print.FONT_10, left + 150, right, Web, ref err);
                    if (iCnt != 0)
                    {
                        arrLine = pub.print.GetMultiLineArray(e, iTop, arrRecall[iRec].CorrectiveAction, pub.print.FONT_10, left + 150, right, iCnt, Web, ref err);
                        for (int c = 0; c <= iCnt - 1; c++)
                        {
                            pub.print.DrawStringL(arrLine[c], pub.print.FONT_10, left + 150, iTop, pub.print.BB, PDF, ref e, ref pdf);
                            iTop += iNext;
                        }
                        iTop += iNext;
                        pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, PDF), iTop, right, iTop, PDF, ref e, ref pdf);
                    }

                    // DISCLAIMER
                    sLine = Properties.Resources.pDisclaimer1;
                    pub.print.DrawStringC(sLine, pub.print.FONT_8, left, right, iTop, pub.print.BB, PDF, ref e, ref pdf);
                    // The second disclaimer line sits 0.7 of a line lower, so 18 × 0.7 = 12.6,
                    // which the cast truncates to 12.
                    iTop += (int)(iNext * 0.7);
                    sLine = Properties.Resources.pDisclaimer2;
                    pub.print.DrawStringC(sLine, pub.print.FONT_8, left, right, iTop, pub.print.BB, PDF, ref e, ref pdf);

                    // End of Page
                    if (iRec != iLastRecord)
                    {
                        // A record that is not the last ends its page here with a note after a
                        // blank line. Setting flgContinue makes the next loop turn break instead
                        // of drawing another record on the same page.
                        iTop += iNext * 2;
                        sLine = Properties.Resources.pContOnNext;
                        pub.print.DrawStringC(sLine, pub.print.FONT_10_BOLD, left, right, iTop, pub.print.BB, PDF, ref e, ref pdf);
                        flgContinue = true;
                        // During the counting pass this adds the page that will follow. In the
                        // output pass MaxPage already holds the counted total.
                        if (CountPages == true)
                        {
                            MaxPage = MaxPage + 1;
                        }
                        PageNo = PageNo + 1;
                    }
                    else
                    {
                        flgContinue = false;
                    }

                    // End of Print
                    if (iRec != iLastRecord)
                    {
                        // The field keeps the index, so the next PrintPage call starts with the
                        // following record.
                        iRec++;
                    }
                    else
                    {
                        sLine = Properties.Resources.pDisclaimer1;
                        pub.print.DrawStringC(sLine, pub.print.FONT_8, left, right, iTop, pub.print.BB, PDF, ref e, ref pdf);
                        iTop += (int)(iNext * 0.7);
                        sLine = Properties.Resources.pDisclaimer2;
                        pub.print.DrawStringC(sLine, pub.print.FONT_8, left, right, iTop, pub.print.BB, PDF, ref e, ref pdf);

                        // Resetting iRec and PageNo lets the next pass or the next PrintRecall
                        // call start at the first record and page 1.
                        iRec = 0;
                        flgEndPrint = true;
                        PageNo = 1;
                    }
                }
                // The PDF document does not follow PrintDocument paging, so a new PDF page is
                // added whenever another record follows. HasMorePages makes PrintDocument call
                // this handler again.
                if (!flgEndPrint)
                {
                    if (PDF)
                    {
                        pdf.NewPage();
                    }
                    e.HasMorePages = true;
                }
                else
                {
                    e.HasMorePages = false;
                }
            }
            catch (Exception ex)
            {
                // After an exception HasMorePages keeps its default of false, so printing stops
                // after this page.
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
        }

        /// <summary>
        /// Builds a query-string URL from the three values. Only &amp; in the model is replaced
        /// with %26, so a model such as "A&amp;B" stays one parameter. Year and make are inserted
        /// exactly as given.
        /// </summary>
        public string GetRecallURL(string Year, string Make, string Model)
        {
            Model = Model.Replace("&", "%26");
            return "http://svc.vendor.example/factory_recall.aspx?Year=" + Year + "&Make=" + Make + "&Model=" + Model;
        }
    }
}
