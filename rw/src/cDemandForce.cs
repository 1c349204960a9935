/*
 * Builds an XML extract of customers, vehicles, posted repair orders, service reminders and
 * appointments for one company. On desktop calls it can also start an external uploader on that
 * file. CreateDemandforceFile sets the shared ML and tmpPath fields, and GetDemandforceData then
 * runs four queries into one DFData. CreateDemandforceXML writes the header elements and hands the
 * arrays to CreateDemandforceDataXML, which walks the vehicle rows and attaches each vehicle's
 * matching orders, reminders and appointments, found by linear scans. GetDFTransactions groups
 * order lines into transactions. When Web is false, every stage updates the shared pub.fStatus
 * progress form, which CreateDemandforceFile creates first and closes last.
 */
using System;
using System.Data.OleDb;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Security;
using System.Windows.Forms;
using System.Xml;

namespace rw.dll
{
    public class cDemandforce
    {

        /// <summary>
        /// Set from MultiLoc by CreateDemandforceFile and read by GetDemandforceData,
        /// GetDFCustVehicleArray and CreateDemandforceFile itself. It stays false until that method
        /// runs, so calling the public query methods directly uses the single-location SQL unless
        /// an earlier export on this instance set it.
        /// </summary>
        private bool ML = false;
        /// <summary>
        /// Output folder, taken as given by CreateDemandforceFile and joined to the file name by
        /// plain concatenation in CreateDemandforceXML. It is null until CreateDemandforceFile has
        /// run on this instance.
        /// </summary>
        private string tmpPath = null;




        #region Data Structures
        /// <summary>
        /// Holds everything exported in one run. Any array can be null when its query returns no
        /// rows or fails. The service reminder array is also null when sending reminders is turned
        /// off.
        /// </summary>
        public struct DFData
        {
            public cVehicle.Vehicle[] arrCustVeh;
            public cDemandforce.DFRO[] arrDFRO;
            public cServRemLabor.ServiceReminderLabor[] arrServRemLabor;
            public cSchedule.Schedule[] arrSched;
        }
        /// <summary>
        /// Holds one posted repair order and its line items. roLine is null if the order has no
        /// qualifying lines.
        /// </summary>
        public struct DFRO
        {
            public cRO.ROList roList;
            public cROLine.ROLine[] roLine;
            /// <summary>
            /// Technician comments from the order detail. When this text is not empty, it becomes a
            /// Recommendation under the vehicle, even if the order produced no transactions.
            /// </summary>
            public string Comments;
            /// <summary>
            /// Outgoing odometer from the order detail. CreateTransactionXML writes it as the
            /// odometer of every transaction of this order.
            /// </summary>
            public int MileageOut;
        }

        /// <summary>
        /// Holds one exported transaction. A labor or tire group is keyed by ROLineIDLabor or
        /// ROLineIDTire, and Total sums every line in that group.
        /// </summary>
        public struct DFTransactions
        {
            public int CompanyID;
            /// <summary>
            /// Holds the ROLineID of the last line added to the group, and it is written as the
            /// Transaction id.
            /// </summary>
            public int ROLineID;
            public int ROLineIDLabor;
            public int ROLineIDTire;
            public string Desc;
            public decimal Total;
            /// <summary>
            /// Decides the Transaction type attribute: labor and sublet item types give 1, every
            /// other value gives 2.
            /// </summary>
            public int ItemTypeID;
        }
        #endregion Data Structures

        #region Main Methods

        /// <summary>
        /// Runs one whole export. It returns true only when the XML was written and the call either
        /// came from the web or found the uploader executable. file receives the output name even
        /// when a later step fails. Exceptions inside the try are trapped into err and leave the
        /// result false. For desktop calls pub.app.Owner is used as the parent of the status form
        /// and of the message box, so it has to be set.
        /// </summary>
        public bool CreateDemandforceFile(int CID, cCompany.Company co, string StartDate, string EndDate, bool MultiLoc, string TmpPath, ref string file, cCRM.CRMSettings crm, OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err)
        {
            bool result = false;

            ML = MultiLoc;
            tmpPath = TmpPath;

            // This runs before the try. When StartDate is null, an EndDate that is null or cannot
            // be parsed throws straight to the caller before the status form exists: a null
            // EndDate converts to DateTime.MinValue, and going 14 days below that is out of range.
            if (StartDate == null)
            {
                // If no start date is given, it falls back to 14 days before EndDate. An EndDate
                // of 3/15 gives a start of 3/1.
                StartDate = Convert.ToDateTime(EndDate).AddDays(-14).ToShortDateString();
            }

            if (Web == false)
            {
                pub.fStatus = new fStatus(false, true, false);
                pub.fStatus.MdiParent = pub.app.Owner;
                pub.fStatus.Show();
                // A maximum of 5 matches the four steps counted in GetDemandforceData plus the one
                // counted after the XML is saved.
                pub.fStatus.pbTotal.Maximum = 5;
                Application.DoEvents();
            }

            try
            {
                if (ML)
                {
                    // In multi-location mode, each company gets its own file with the CompanyID in
                    // the name, so one run does not overwrite another.
                    file = "d3oneextract" + co.CompanyID.ToString() + ".xml";
                }
                else
                {
                    // Every single-location run uses this same name, so each run replaces the
                    // previous file in tmpPath.
                    file = "d3oneextract.xml";
                }

                DateTime dtEnd = Convert.ToDateTime(EndDate);

                // Appointments run from EndDate forward 210 days. Service reminders start one year
                // before EndDate.
                string EndDateS = dtEnd.AddDays(210).ToShortDateString(); //go out 7 months
                // The appointment window starts at EndDate, not at the repair order start date.
                string StartDateS = EndDate;
                string ServRemDate = dtEnd.AddYears(-1).ToShortDateString(); //go back a year

                // Reminder data is read only when crm.DFSendServRemData is set. Otherwise
                // arrServRemLabor stays null and no reminder Recommendations are written.
                cDemandforce.DFData dfData = GetDemandforceData(CID, co.CompanyID, StartDate, EndDate, StartDateS, EndDateS, ServRemDate, crm.DFSendServRemData, cnn, cnnHx, Web, ref err);

                // LicenseKey is passed as null here. An exception while building or saving the XML
                // jumps to the catch below, so in that case the uploader is not started and
                // DFLastSent is not updated.
                CreateDemandforceXML(dfData, null, co, StartDate, EndDate, file, Web, ref err);

                if (Web == false)
                {
                    // This is the fifth step of pbTotal, so after a run without errors the bar
                    // reads 100% here.
                    pub.fStatus.pbTotal.Value = pub.fStatus.pbTotal.Value + 1;
                    pub.fStatus.lblTotalPercent.Text = (((decimal)pub.fStatus.pbTotal.Value / (decimal)pub.fStatus.pbTotal.Maximum) * 100).ToString("0") + "%";
                    Application.DoEvents();

                    string DFProc = "DFLink.exe";
                    string DFpath = GetDFUploaderPath(DFProc);
                    // When the uploader is missing, result stays false and an information message
                    // is shown instead. The XML file written above stays on disk.
                    if (DFpath != null)
                    {
                        // The uploader is launched only outside dev mode and only for a single
                        // location. Even so, the last-sent time is still saved whenever the
                        // uploader exists.
                        if (pub.dev == false && ML == false)
                        {
                            Process vbProc;
                            // The uploader gets the -delta argument. Close only releases this
                            // Process object's resources. It neither waits for the uploader nor
                            // stops it, so this method returns while the upload may still be
                            // running.
                            ProcessStartInfo vbTaskInfo = new ProcessStartInfo(DFpath + DFProc, "-delta");
                            vbProc = new Process();

                            vbProc.StartInfo = vbTaskInfo;
                            vbProc.Start();
                            vbProc.Close();
                        }

                        // Only the time of day is stored, with no date.
                        crm.DFLastSent = System.DateTime.Now.ToShortTimeString();
                        // crm is passed by reference after DFLastSent is set. result becomes true
                        // below whatever SaveCRM reports in err.
                        pub.cCRM.SaveCRM(CID, co.CompanyID, ref crm, false, cnn, Web, ref err);

                        result = true;
                    }
                    else
                    {
                        pub.sdr_forms.avMessageBox(pub.app.Owner, Properties.Resources.dfNoUploader, Properties.Resources.dfNoUploaderCap, MessageBoxButtons.OK, MessageBoxIcon.Information, false);
                    }
                }
                else //request came from web
                {
                    // Web calls stop once the file is written. No uploader is launched and
                    // DFLastSent is left unchanged.
                    result = true;
                }
            }
            catch (Exception ex)
            {
                // The error text goes into err through TrapError, and result stays false.
                pub.sr.TrapError(ex, CID, co.CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref err);
            }

            // The status form is shown again only for desktop calls, so it is also closed here,
            // outside the try, even when an error was caught.
            if (Web == false)
            {
                pub.fStatus.Close();
                pub.fStatus.Dispose();
                pub.fStatus = null;

                Application.DoEvents();
            }

            return result;

        }

        /// <summary>
        /// Copies one joined order-line row into roLine in place. Fields that the chosen branch
        /// does not set keep what roLine already held. GetDFROLineArray passes new array elements,
        /// so those fields stay at their defaults: Qty stays 0 for labor lines, and Rate stays 0
        /// for parts and fluids.
        /// </summary>
        public void GetDFROLineDataSet(ref cROLine.ROLine roLine, OleDbDataReader dr)
        {

            roLine.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            roLine.ROLineID = Convert.ToInt32(dr["ROLineID"]);
            roLine.ROListID = Convert.ToInt32(dr["ROListID"]);
            roLine.ROReviseID = Convert.ToInt32(dr["ROReviseID"]);
            roLine.ItemTypeID = Convert.ToInt32(dr["ItemTypeID"]);
            // The meaning of a column depends on the item type. For type 1, FromStock sets Fixed
            // and Qty becomes hours billed. For type 3, Desc2 is stored as LaborTitle. Every other
            // type keeps Desc2, Retail and Qty as they are.
            if (roLine.ItemTypeID == cLabor.LaborType)
            {
                roLine.LaborTitle = dr["Desc2"].ToString();
                roLine.Fixed = Convert.ToBoolean(dr["FromStock"]);
                roLine.Rate = Convert.ToDecimal(dr["Retail"]);
                roLine.HrsBilled = (float)Convert.ToDecimal(dr["Qty"]);
            }
            else if (roLine.ItemTypeID == cSublet.SubletType)
            {
                roLine.LaborTitle = dr["Desc2"].ToString();
                roLine.Retail = Convert.ToDecimal(dr["Retail"]);
            }
            else
            {
                roLine.Desc2 = dr["Desc2"].ToString();
                roLine.Retail = Convert.ToDecimal(dr["Retail"]);
                roLine.Qty = (float)Convert.ToDecimal(dr["Qty"]);
            }

            roLine.Desc1 = dr["Desc1"].ToString();
            roLine.Desc3 = dr["Desc3"].ToString();
            // A DBNull in either link column makes Convert.ToInt32 throw, which GetDFROLineArray's
            // catch traps. GetDFTransactions checks ROLineIDLabor before ROLineIDTire, so a line
            // with both set joins the labor group.
            roLine.ROLineIDLabor = Convert.ToInt32(dr["ROLineIDLabor"]);
            roLine.ROLineIDTire = Convert.ToInt32(dr["ROLineIDTire"]);
        }

        /// <summary>
        /// Fills DFData in a fixed order that matches the five progress steps. Opens the connections
        /// once so the sub-queries can reuse them (orders and reminders are read from history), and
        /// restores their previous state in finally.
        /// </summary>
        private DFData GetDemandforceData(int CID, int CompanyID, string StartDateR, string EndDateR, string StartDateS, string EndDateS, string ServRemDate, bool SendServRemData, OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err)
        {
            // An array whose query failed or was skipped stays null in result. The XML step treats
            // a null array as nothing to add; a null arrCustVeh means no customers at all.
            DFData result = new cDemandforce.DFData();

            bool WasOpen = false, WasOpenHx = false;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref WasOpen, false);
                pub.sdr_sql.OpenCnn(cnnHx, ref WasOpenHx, false);

                // Multi-location reads the vehicles of posted orders, which are in history.
                result.arrCustVeh = GetDFCustVehicleArray(CID, CompanyID, ML ? cnnHx : cnn, Web, ref err);

                if (Web == false)
                {
                    pub.fStatus.pbTotal.Value = pub.fStatus.pbTotal.Value + 1;
                    pub.fStatus.lblTotalPercent.Text = (((decimal)pub.fStatus.pbTotal.Value / (decimal)pub.fStatus.pbTotal.Maximum) * 100).ToString("0") + "%";
                    Application.DoEvents();
                }

                result.arrDFRO = GetDFROArray(CID, CompanyID, StartDateR, EndDateR, cnnHx, Web, ref err);

                if (Web == false)
                {
                    pub.fStatus.pbTotal.Value = pub.fStatus.pbTotal.Value + 1;
                    pub.fStatus.lblTotalPercent.Text = (((decimal)pub.fStatus.pbTotal.Value / (decimal)pub.fStatus.pbTotal.Maximum) * 100).ToString("0") + "%";
                    Application.DoEvents();
                }

                // The third progress step advances even when reminders are off, so pbTotal reaches
                // the same value either way.
                if (SendServRemData == true)
                {
                    result.arrServRemLabor = GetDFServRemLaborArray(CID, CompanyID, ServRemDate, cnnHx, Web, ref err);
                }

                if (Web == false)
                {
                    pub.fStatus.pbTotal.Value = pub.fStatus.pbTotal.Value + 1;
                    pub.fStatus.lblTotalPercent.Text = (((decimal)pub.fStatus.pbTotal.Value / (decimal)pub.fStatus.pbTotal.Maximum) * 100).ToString("0") + "%";
                    Application.DoEvents();
                }

                // Appointments are read from the live connection cnn, while orders and reminders
                // come from cnnHx.
                result.arrSched = GetDFScheduleArray(CID, CompanyID, StartDateS, EndDateS, cnn, Web, ref err);

                if (Web == false)
                {
                    pub.fStatus.pbTotal.Value = pub.fStatus.pbTotal.Value + 1;
                    pub.fStatus.lblTotalPercent.Text = (((decimal)pub.fStatus.pbTotal.Value / (decimal)pub.fStatus.pbTotal.Maximum) * 100).ToString("0") + "%";
                    Application.DoEvents();
                }

            }
            catch (Exception ex)
            {
                // Each sub-query traps its own errors and returns whatever it has built. This
                // catch sees failures outside them, such as opening a connection or updating the
                // progress form. Fields already filled in result are kept and returned.
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, true, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref WasOpen, false);
                pub.sdr_sql.CloseCnn(cnnHx, ref WasOpenHx, false);
            }

            return result;
        }

        /// <summary>
        /// Reads one row per customer-vehicle pair, running the same command twice: the first run
        /// only counts rows to size the array and set the progress maximum, and the second fills
        /// it. The array comes from the first count, so the second run must not return more rows.
        /// If a row fails to convert, the catch traps the error and the array is returned with the
        /// remaining elements at their defaults. Returns null when no row matches.
        /// </summary>
        public cVehicle.Vehicle[] GetDFCustVehicleArray(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {
            cVehicle.Vehicle[] theArray = null;
            string strSQL = null;

            // In multi-location mode, only vehicles with a non-void repair order posted under this
            // CRMHomeID are exported. In single-location mode, every active vehicle of this
            // company or of company 0 is exported.
            if (ML)
            {
                // DISTINCT covers only customer and vehicle columns, so a vehicle with several
                // posted orders appears once. The vehicle's CompanyID is matched to the order's
                // CustCoID, and VehicleID 0 is excluded. CRMHomeID is fixed by the filter, so the
                // ORDER BY effectively sorts by CRMCustID.
                strSQL = "SELECT DISTINCT tblVehicle.CompanyID, tblVehicle.CustID, CRMCustID, CRMVehID, CRMHomeID, tblVehicle.VehicleID, Sal, FirstName, MidName, LastName, UseCoName, Co, Add1, Add2, City, State, Zip, Home, WorkPhone, Cell, Alt, Email, tblCustomer.Active AS CActive, ModelYear, Make, Model, Engine, Mileage, License, VIN, SOC, LSD, Comments, tblVehicle.Active AS VActive FROM tblCustomer INNER JOIN (tblVehicle INNER JOIN tblROList ON (tblVehicle.CompanyID = tblROList.CustCoID) AND (tblVehicle.VehicleID = tblROList.VehicleID)) ON (tblCustomer.CustID = tblROList.CustID) AND (tblCustomer.CompanyID = tblROList.CustCoID) WHERE tblCustomer.CID = " + CID + " AND tblVehicle.VehicleID > 0 AND CRMHomeID = " + CompanyID + " AND tblVehicle.Active <> 0 AND Void = 0 AND DatePosted IS NOT NULL ORDER BY CRMHomeID, CRMCustID";
            }
            else
            {
                // Rows of company 0 are included alongside this company's rows, and no order, date
                // or void filter applies. Every active vehicle is therefore exported, whether or
                // not it has been serviced.
                strSQL = "SELECT DISTINCT tblCustomer.CompanyID, tblCustomer.CustID, CRMCustID, CRMVehID, VehicleID, Sal, FirstName, MidName, LastName, UseCoName, Co, Add1, Add2, City, State, Zip, Home, WorkPhone, Cell, Alt, Email, tblCustomer.Active AS CActive, ModelYear, Make, Model, Engine, Mileage, License, VIN, SOC, LSD, Comments, tblVehicle.Active AS VActive FROM tblCustomer INNER JOIN tblVehicle ON (tblCustomer.CustID = tblVehicle.CustID) AND (tblCustomer.CompanyID = tblVehicle.CompanyID) WHERE tblCustomer.CID = " + CID + " AND (tblCustomer.CompanyID = 0 OR tblCustomer.CompanyID = " + CompanyID + ") AND tblVehicle.Active <> 0";
            }

            OleDbCommand theCommand = null;
            OleDbDataReader dr = null;

            try
            {
                theCommand = new OleDbCommand(strSQL, cnn);
                dr = theCommand.ExecuteReader();
                // This count sets both the array size and the progress maximum. A count of zero
                // leaves theArray null and skips the fill entirely.
                int count = pub.sdr_sql.GetDataReaderCount(dr);
                if (count != 0)
                {
                    theArray = new cVehicle.Vehicle[count];
                    if (Web == false)
                    {
                        pub.fStatus.lblStat.Text = Properties.Resources.dfReadCust;
                        pub.fStatus.pbCurrent.Maximum = count;
                        pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
                    }

                    // count now becomes the write index for the second pass and the progress
                    // value.
                    count = 0;

                    //reset reader
                    dr = theCommand.ExecuteReader();
                    while (dr.Read())
                    {
                        theArray[count].cust.CustID = Convert.ToInt32(dr["CustID"]);
                        theArray[count].cust.CompanyID = Convert.ToInt32(dr["CompanyID"]);
                        theArray[count].cust.Sal = dr["Sal"].ToString();
                        theArray[count].cust.First = dr["FirstName"].ToString();
                        theArray[count].cust.Mid = dr["MidName"].ToString();
                        theArray[count].cust.Last = dr["LastName"].ToString();
                        theArray[count].cust.UseCoName = Convert.ToBoolean(dr["UseCoName"]);
                        theArray[count].cust.Co = dr["Co"].ToString();
                        theArray[count].cust.Add1 = dr["Add1"].ToString();
                        theArray[count].cust.Add2 = dr["Add2"].ToString();
                        theArray[count].cust.City = dr["City"].ToString();
                        theArray[count].cust.State = dr["State"].ToString();
                        theArray[count].cust.Zip = dr["Zip"].ToString();
                        theArray[count].cust.Home = dr["Home"].ToString();
                        theArray[count].cust.Work = dr["WorkPhone"].ToString();
                        theArray[count].cust.Cell = dr["Cell"].ToString();
                        theArray[count].cust.Alt = dr["Alt"].ToString();
                        theArray[count].cust.Email = dr["Email"].ToString();
                        theArray[count].cust.Active = Convert.ToBoolean(dr["CActive"]);

                        // CRMCustID is read as text, and a DBNull becomes an empty string, never
                        // null. CreateDemandforceDataXML compares this value with its last ID,
                        // which starts null, so the first row always opens a customer.
                        theArray[count].cust.CRMCustID = dr["CRMCustID"].ToString();

                        //vehicle
                        theArray[count].CompanyID = Convert.ToInt32(dr["CompanyID"]);
                        theArray[count].VehicleID = Convert.ToInt32(dr["VehicleID"]);
                        theArray[count].cust.CustID = Convert.ToInt32(dr["CustID"]);
                        theArray[count].talviTia.aaiaVeh.vehicle.baseVeh.year.YearID = Convert.ToInt32(pub.sr.DBNullToZero(dr["ModelYear"]));
                        theArray[count].talviTia.aaiaVeh.vehicle.baseVeh.make.Make = dr["Make"].ToString();
                        theArray[count].talviTia.aaiaVeh.vehicle.baseVeh.model.Model = dr["Model"].ToString();
                        theArray[count].talviTia.aaiaVeh.vehicle.engine.EngineString = dr["Engine"].ToString();
                        // Mileage is used as the Vehicle odometer and in the reminder test NSM >=
                        // Mileage. A DBNull here makes Convert.ToInt32 throw, which the catch
                        // below traps.
                        theArray[count].Mileage = Convert.ToInt32(dr["Mileage"]);
                        theArray[count].talviTia.License = dr["License"].ToString();
                        theArray[count].talviTia.VIN = dr["VIN"].ToString();
                        theArray[count].talviTia.SOC = dr["SOC"].ToString();
                        // LSD is kept as text. The Customer and Vehicle elements format it with
                        // FormatDate, and the vehicle-comment recommendation needs it to parse as
                        // a date less than 365 days old.
                        theArray[count].LSD = dr["LSD"].ToString();
                        theArray[count].Comments = dr["Comments"].ToString();
                        theArray[count].Active = Convert.ToBoolean(dr["VActive"]);
                        theArray[count].CRMVehID = dr["CRMVehID"].ToString();

                        count += 1;
                        if (Web == false)
                        {
                            pub.fStatus.pbCurrent.Value = count;
                            pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                            pub.fStatus.lblCurrentPercent.Text = (((decimal)pub.fStatus.pbCurrent.Value / (decimal)pub.fStatus.pbCurrent.Maximum) * 100).ToString("0") + "%";
                            Application.DoEvents();
                        }
                    }

                    dr.Close();
                }

                pub.sdr_sql.CloseRead(theCommand, dr);


            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }

            return theArray;
        }

        /// <summary>
        /// Builds one DFRO for each order posted in the window. First it reads every qualifying
        /// line for the whole window in one query. For each order it then loads the full order and
        /// its detail through pub.cRO and picks that order's lines out of the shared list. That
        /// scan is repeated for each order, so the work grows with orders times lines. Returns null
        /// when no order matches.
        /// </summary>
        public cDemandforce.DFRO[] GetDFROArray(int CID, int CompanyID, string StartDateR, string EndDateR, OleDbConnection cnn, bool Web, ref string err)
        {
            cDemandforce.DFRO[] theArray = null;
            string @where = null;

            // A SQL Server connection needs CONVERT(DATETIME,…). Any other OleDb provider gets
            // dates wrapped in # marks.
            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
            {
                // SqlDate keeps only the date, so both bounds are midnight. With these inclusive
                // comparisons, an order on EndDate is matched only if its DatePosted carries no
                // later time of day.
                @where = " WHERE tblROList.CID = " + CID + " AND tblROList.CompanyID = " + CompanyID + " AND DatePosted >= CONVERT(DATETIME, '" + SqlDate(StartDateR) + "') AND DatePosted <= CONVERT(DATETIME, '" + SqlDate(EndDateR) + "')";
            }
            else
            {
                @where = " WHERE tblROList.CID = " + CID + " AND tblROList.CompanyID = " + CompanyID + " AND DatePosted >= #" + SqlDate(StartDateR) + "# AND DatePosted <= #" + SqlDate(EndDateR) + "#";
            }

            // Only the keys are selected here; the rest of each order comes from GetROList below.
            // GetDFROLineArray receives the same WHERE text, so both queries cover the same set of
            // orders.
            string strSQL = "SELECT ROListID, CompanyID FROM tblROList " + @where;

            OleDbCommand theCommand = null;
            OleDbDataReader dr = null;

            try
            {
                theCommand = new OleDbCommand(strSQL, cnn);
                dr = theCommand.ExecuteReader();
                int count = pub.sdr_sql.GetDataReaderCount(dr);
                if (count != 0)
                {
                    theArray = new cDemandforce.DFRO[count];
                    if (Web == false)
                    {
                        pub.fStatus.lblStat.Text = Properties.Resources.dfReadRO;
                        pub.fStatus.pbCurrent.Maximum = count;
                        pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
                    }

                    //get line items
                    cROLine.ROLine[] roLine = GetDFROLineArray(CID, @where, cnn, Web, ref err);

                    count = 0;

                    //reset reader
                    dr = theCommand.ExecuteReader();
                    while (dr.Read())
                    {
                        theArray[count].roList.CompanyID = Convert.ToInt32(dr["CompanyID"]);
                        theArray[count].roList.ROListID = Convert.ToInt32(dr["ROListID"]);

                        // Replaces roList with the full order record. CompanyID and ROListID are
                        // read first only so they can be passed in here.
                        theArray[count].roList = pub.cRO.GetROList(CID, theArray[count].roList.CompanyID, theArray[count].roList.ROListID, false, cnn, Web, ref err);

                        theArray[count].roLine = GetDFROLineArrayFromArray(CID, theArray[count].roList.CompanyID, theArray[count].roList.ROListID, roLine);
                        // The order detail is used only for Comments and MileageOut.
                        cRO.RODetail roDet = pub.cRO.GetRODetail(CID, theArray[count].roList.CompanyID, theArray[count].roList.ROListID, false, false, false, false, null, cnn, Web, ref err);
                        theArray[count].Comments = roDet.Comments;
                        theArray[count].MileageOut = roDet.MileageOut;


                        count += 1;
                        if (Web == false)
                        {
                            pub.fStatus.pbCurrent.Value = count;
                            pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                            pub.fStatus.lblCurrentPercent.Text = (((decimal)pub.fStatus.pbCurrent.Value / (decimal)pub.fStatus.pbCurrent.Maximum) * 100).ToString("0") + "%";
                            Application.DoEvents();
                        }
                    }

                    dr.Close();
                }

                pub.sdr_sql.CloseRead(theCommand, dr);


            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }

            return theArray;
        }

        public cROLine.ROLine[] GetDFROLineArray(int CID, string @where, OleDbConnection cnn, bool Web, ref string err)
        {
            cROLine.ROLine[] theArray = null;

            bool WasOpen = false;
            // The WHERE text is reused from the order query, so its unqualified columns have to
            // resolve against the joined tables. Credit-memo lines and revised lines are left out.
            string strSQL = "SELECT tblROLine.CompanyID, ROLineID, tblROLine.ROListID, ROReviseID, ItemTypeID, Desc1, Desc2, Desc3, FromStock, Retail, Qty, ROLineIDLabor, ROLineIDTire FROM tblROList INNER JOIN tblROLine ON tblROList.CID = tblROLine.CID AND tblROList.CompanyID = tblROLine.CompanyID AND tblROList.ROListID = tblROLine.ROListID " + @where + " AND CreditMemoID = 0 AND ROReviseID = 0";

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref WasOpen, Web);
                OleDbCommand theCommand = new OleDbCommand(strSQL, cnn);
                // Only this query sets CommandTimeout, from pub.COMMAND_TIMEOUT. The other
                // commands here keep OleDbCommand's default of 30 seconds.
                theCommand.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = theCommand.ExecuteReader();
                int count = pub.sdr_sql.GetDataReaderCount(dr);
                if (count != 0)
                {
                    theArray = new cROLine.ROLine[count];
                    count = 0;

                    //reset reader
                    dr = theCommand.ExecuteReader();
                    while (dr.Read())
                    {
                        GetDFROLineDataSet(ref theArray[count], dr);
                        count += 1;
                    }
                }
                pub.sdr_sql.CloseRead(theCommand, dr);

            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref WasOpen, Web);
            }

            return theArray;
        }

        /// <summary>
        /// Reads reminders by CID and next-service date only, with no CompanyID filter, so
        /// reminders of every company under CID are loaded. GetDFCustVehServRem later keeps only
        /// those that match a vehicle's CompanyID and VehicleID. Returns null when nothing matches.
        /// </summary>
        public cServRemLabor.ServiceReminderLabor[] GetDFServRemLaborArray(int CID, int CompanyID, string Date, OleDbConnection cnn, bool Web, ref string err)
        {
            cServRemLabor.ServiceReminderLabor[] theArray = null;
            string strSQL = null;

            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
            {
                // This only keeps NSD within one year before EndDate. The stricter test, which
                // requires an NSD of today or later, is applied while the XML is built.
                strSQL = "SELECT * FROM tblServRemLabor WHERE CID = " + CID + " AND NSD >= CONVERT(DATETIME, '" + SqlDate(Date) + "')";
            }
            else
            {
                strSQL = "SELECT * FROM tblServRemLabor WHERE CID = " + CID + " AND NSD >= #" + SqlDate(Date) + "#";
            }


            OleDbCommand theCommand = null;
            OleDbDataReader dr = null;

            try
            {
                theCommand = new OleDbCommand(strSQL, cnn);
                dr = theCommand.ExecuteReader();
                int count = pub.sdr_sql.GetDataReaderCount(dr);
                if (count != 0)
                {
                    theArray = new cServRemLabor.ServiceReminderLabor[count];
                    if (Web == false)
                    {
                        pub.fStatus.lblStat.Text = Properties.Resources.dfReadServRem;
                        pub.fStatus.pbCurrent.Maximum = count;
                        pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
                    }

                    count = 0;

                    //reset reader
                    dr = theCommand.ExecuteReader();
                    while (dr.Read())
                    {
                        // Like GetDFROLineDataSet, the row is copied straight into the array
                        // element by reference.
                        pub.cServRemLabor.GetServRemLaborDataSet(ref theArray[count], dr);

                        count += 1;
                        if (Web == false)
                        {
                            pub.fStatus.pbCurrent.Value = count;
                            pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                            pub.fStatus.lblCurrentPercent.Text = (((decimal)pub.fStatus.pbCurrent.Value / (decimal)pub.fStatus.pbCurrent.Maximum) * 100).ToString("0") + "%";
                            Application.DoEvents();
                        }

                    }

                    dr.Close();
                }

                pub.sdr_sql.CloseRead(theCommand, dr);

            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }

            return theArray;
        }

        /// <summary>
        /// Reads one company's appointments whose SchedDate falls in the inclusive window from
        /// StartDateS to EndDateS. Each row is copied with pub.cSchedule.GetScheduleDataSet.
        /// Returns null when nothing matches.
        /// </summary>
        public cSchedule.Schedule[] GetDFScheduleArray(int CID, int CompanyID, string StartDateS, string EndDateS, OleDbConnection cnn, bool Web, ref string err)
        {
            cSchedule.Schedule[] theArray = null;
            string @where = null;

            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
            {
                @where = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND SchedDate >= CONVERT(DATETIME, '" + SqlDate(StartDateS) + "') AND SchedDate <= CONVERT(DATETIME, '" + SqlDate(EndDateS) + "')";
            }
            else
            {
                @where = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND SchedDate >= #" + SqlDate(StartDateS) + "# AND SchedDate <= #" + SqlDate(EndDateS) + "#";
            }

            string strSQL = "SELECT * FROM tblSchedule " + @where;

            OleDbCommand theCommand = null;
            OleDbDataReader dr = null;

            try
            {
                theCommand = new OleDbCommand(strSQL, cnn);
                dr = theCommand.ExecuteReader();
                int count = pub.sdr_sql.GetDataReaderCount(dr);
                if (count != 0)
                {
                    theArray = new cSchedule.Schedule[count];
                    if (Web == false)
                    {
                        pub.fStatus.lblStat.Text = Properties.Resources.dfReadSched;
                        pub.fStatus.pbCurrent.Maximum = count;
                        pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
                    }

                    count = 0;

                    //reset reader
                    dr = theCommand.ExecuteReader();
                    while (dr.Read())
                    {
                        pub.cSchedule.GetScheduleDataSet(ref theArray[count], dr);

                        count += 1;
                        if (Web == false)
                        {
                            pub.fStatus.pbCurrent.Value = count;
                            pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                            pub.fStatus.lblCurrentPercent.Text = (((decimal)pub.fStatus.pbCurrent.Value / (decimal)pub.fStatus.pbCurrent.Maximum) * 100).ToString("0") + "%";
                            Application.DoEvents();
                        }
                    }

                    dr.Close();
                }

                pub.sdr_sql.CloseRead(theCommand, dr);

            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }

            return theArray;
        }

        /// <summary>
        /// Produces a month-first date (MM/dd/yyyy) for the SQL text. Input that cannot be
        /// parsed gives an empty string.
        /// </summary>
        private string SqlDate(string value)
        {
            DateTime dt;
            if (DateTime.TryParse(value, out dt))
            {
                // Parsing above uses the current culture, so the input is read in the machine's
                // own day and month order. The output is always written month first.
                return dt.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
            }
            return "";
        }
        #endregion Main Methods


        #region XML Creation Methods

        /// <summary>
        /// Builds the document skeleton (declaration, DemandForce root, Business, Extract and
        /// Firmographics) and lets CreateDemandforceDataXML append Customer elements under
        /// Business. It then saves to tmpPath plus file, replacing any earlier file with that name.
        /// The time-zone offset is computed once here and passed down, so every timestamp in one
        /// file carries the same offset.
        /// </summary>
        private void CreateDemandforceXML(DFData dfData, string LicenseKey, cCompany.Company co, string StartDate, string EndDate, string file, bool Web, ref string err)
        {
            //ref https://support.demandforce.com/Integration/index-extract-d3onedataformat.htm

            XmlDocument xmlDoc = new XmlDocument();
            XmlElement xmlElem = null;

            string strGMTOffset = GetGMTOffset();

            //append xml Declaration
            XmlDeclaration xmlDeclaration = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
            xmlDoc.AppendChild(xmlDeclaration);

            //append DemandForce
            XmlElement eDemandForce = xmlDoc.CreateElement("DemandForce");
            // LicenseKey is passed in as null by its only caller here.
            eDemandForce.SetAttribute("licenseKey", LicenseKey);
            eDemandForce.SetAttribute("scope", "full");
            xmlDoc.AppendChild(eDemandForce);

            //append Business
            XmlElement eBusiness = xmlDoc.CreateElement("Business");
            eBusiness.SetAttribute("id", co.CompanyID.ToString());
            eDemandForce.AppendChild(eBusiness);

            //append Extract
            xmlElem = xmlDoc.CreateElement("Extract");
            // The extract time is local time in the form yyyy-MM-ddTHH:mm:ss followed by the
            // offset, for example ending in +08:00 for a zone eight hours ahead of UTC. The date
            // and the time come from two separate reads of Now.
            xmlElem.SetAttribute("extractDateTime", System.DateTime.Now.ToString("yyyy-MM-dd") + "T" + System.DateTime.Now.ToString("HH:mm:ss") + strGMTOffset);
            xmlElem.SetAttribute("managementSystemName", Properties.Resources.sRepairWriter5);
            xmlElem.SetAttribute("managementSystemVersion", "4.5");
            eBusiness.AppendChild(xmlElem);

            //append Firmographics
            xmlElem = xmlDoc.CreateElement("Firmographics");
            xmlElem.SetAttribute("name", co.CoName);
            xmlElem.SetAttribute("address1", co.Add1);
            xmlElem.SetAttribute("address2", co.Add2);
            xmlElem.SetAttribute("city", co.City);
            xmlElem.SetAttribute("state", co.State);
            xmlElem.SetAttribute("zip", co.Zip);
            // Phone and fax are passed through GetNumbersOnly. The other firmographic values are
            // written as stored, and empty values still produce their attributes.
            xmlElem.SetAttribute("phone", pub.sr.GetNumbersOnly(co.Phone));
            xmlElem.SetAttribute("fax", pub.sr.GetNumbersOnly(co.Fax));
            xmlElem.SetAttribute("website", co.URL);
            xmlElem.SetAttribute("email", co.Email);
            eBusiness.AppendChild(xmlElem);

            //append customer/vehicle/transactions etc
            XmlElement eCust = null;
            XmlElement eVeh = null;
            // eCust and eVeh start null and are passed by reference. CreateCustomerXML sets eCust,
            // and CreateVehicleXML sets eVeh under it. Later transaction, recommendation and
            // appointment elements are appended to whatever eVeh holds at that moment.
            CreateDemandforceDataXML(ref xmlDoc, ref eBusiness, ref eCust, ref eVeh, dfData, co.CompanyID, strGMTOffset, Web, ref err);

            // The output folder is created when needed. The path is tmpPath plus the file name, so
            // tmpPath has to end with a separator.
            if (Directory.Exists(tmpPath) == false)
            {
                Directory.CreateDirectory(tmpPath);
            }

            //save file
            xmlDoc.Save(tmpPath + file);

        }

        /// <summary>
        /// Walks arrCustVeh in order, turning each run of equal CRMCustID into one Customer element
        /// and each active vehicle into a Vehicle element under it. For each vehicle it appends, in
        /// this order: transactions and technician recommendations from its orders (or a
        /// vehicle-comment recommendation when it has no orders), then reminder recommendations,
        /// then appointments. Only a null arrCustVeh is checked here; the other arrays are
        /// null-checked by the lookup helpers.
        /// </summary>
        private bool CreateDemandforceDataXML(ref XmlDocument doc, ref XmlElement eBusiness, ref XmlElement eCust, ref XmlElement eVeh, DFData dfData, int CompanyID, string offset, bool Web, ref string err)
        {
            bool result = false;

            int rec_count = 0;


            string strCustID = null;

            //add Customer/Vehicle sections
            if (dfData.arrCustVeh != null)
            {
                if (Web == false)
                {
                    pub.fStatus.lblStat.Text = Properties.Resources.dfCreateXML;
                    pub.fStatus.pbCurrent.Maximum = dfData.arrCustVeh.Length;
                    pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
                }

                rec_count = 0;
                bool boolNewCust = false;

                cCust.Customer cust = new cCust.Customer();

                for (int i = 0; i <= dfData.arrCustVeh.Length - 1; i++)
                {
                    cVehicle.Vehicle veh = new cVehicle.Vehicle();

                    // Starts a new customer only when CRMCustID changes from the previous row.
                    // This relies on rows for one customer being next to each other. Only the
                    // multi-location query has an ORDER BY on CRMCustID. In the single-location
                    // query, a customer whose rows are split apart gets a second Customer element.
                    if (strCustID != dfData.arrCustVeh[i].cust.CRMCustID)
                    {
                        boolNewCust = true;
                        strCustID = dfData.arrCustVeh[i].cust.CRMCustID;
                        // Status and name come from the first row of each customer run. Later rows
                        // with the same CRMCustID reuse those values.
                        cust = dfData.arrCustVeh[i].cust;
                    }

                    // An inactive customer skips all of its vehicles. boolNewCust stays true until
                    // an active vehicle is written, so the Customer element is created at the
                    // run's first active vehicle. A customer with no active vehicle gets no
                    // element.
                    if (cust.Active)
                    {
                        //make sure it's an active vehicle
                        veh = dfData.arrCustVeh[i];

                        // Both vehicle queries already require tblVehicle.Active <> 0, so for rows
                        // from them this check repeats that rule.
                        if (veh.Active)
                        {
                            //create customer node
                            if (boolNewCust)
                            {
                                // Name and address are read from this row's veh.cust. The Active
                                // test above used the first row's copy, cust.
                                CreateCustomerXML(ref doc, ref eBusiness, ref eCust, veh, offset);
                                boolNewCust = false;
                            }

                            //create vehicle node
                            CreateVehicleXML(ref doc, ref eCust, ref eVeh, veh, offset);

                            //create Repair Orders/Transaction nodes
                            DFRO[] dfRO = GetDFCustVehRO(dfData.arrDFRO, dfData.arrCustVeh[i].CompanyID, dfData.arrCustVeh[i].VehicleID);
                            cServRemLabor.ServiceReminderLabor[] servRemLabor;
                            cSchedule.Schedule[] sched;
                            // Orders are matched on the customer CompanyID and the VehicleID that
                            // GetROList filled in. A vehicle with no order in the window gets null
                            // and takes the vehicle-comment branch below.
                            if (dfRO != null)
                            {
                                for (int j = 0; j <= dfRO.Length - 1; j++)
                                {
                                    // DFRO is a struct, so GetValue boxes the element and the cast
                                    // unboxes a separate copy into ro.
                                    DFRO ro = (DFRO)dfRO.GetValue(j);

                                    //create transaction node(s)
                                    DFTransactions[] txArray = GetDFTransactions(ro);
                                    // A null txArray means the order had no lines, or none of them
                                    // qualified. The order's Comments are still checked below.
                                    if (txArray != null)
                                    {
                                        for (int l = 0; l <= txArray.Length - 1; l++)
                                        {
                                            // Transactions with a total of zero or less are left
                                            // out of the file.
                                            if (txArray[l].Total > decimal.Zero)
                                            {
                                                // Turns literal backslash-r-backslash-n text from
                                                // the source into real line breaks before the
                                                // trailing break is trimmed.
                                                txArray[l].Desc = txArray[l].Desc.Replace("\\r\\n", "\r\n");
                                                // Every line built in GetDFTransactions ends with
                                                // "\r\n", so Desc is at least two characters long
                                                // here. A description made only of a
                                                // single-character string would throw an exception
                                                // on Substring.
                                                if (txArray[l].Desc.Substring(txArray[l].Desc.Length - 2, 2) == "\r\n")
                                                {
                                                    //remove trailing crlf
                                                    txArray[l].Desc = txArray[l].Desc.Substring(0, txArray[l].Desc.Length - 2);
                                                }
                                                // Passing the same ro gives each Transaction the
                                                // order's date and MileageOut.
                                                CreateTransactionXML(ref doc, ref eVeh, txArray[l], ro, offset);
                                            }
                                        }
                                    }

                                    //check for recommendations from technician (Comments)
                                    if (ro.Comments != null && ro.Comments != "")
                                    {
                                        // Technician comments are written only for vehicles that
                                        // have orders in the window. The branch below handles
                                        // vehicles without one.
                                        CreateRecommendationsXML(ref doc, ref eVeh, ro.Comments, offset);
                                    }
                                }
                            }
                            else
                            {
                                //check for recommendations from vehicle (Warranty/Policy info)
                                if (veh.Comments != null && veh.Comments != "")
                                {
                                    // Vehicle comments are used only when LSD parses and is less
                                    // than 365 whole days old: 200 days ago qualifies, 400 days
                                    // ago does not.
                                    if (veh.LSD != null && veh.LSD != "" && pub.sr.IsDate(veh.LSD))
                                    {
                                        DateTime dt = Convert.ToDateTime(veh.LSD);
                                        if ((System.DateTime.Now - dt).Days < 365) //last service date not over 1 year ago
                                        {
                                            CreateRecommendationsXML(ref doc, ref eVeh, veh.Comments, offset);
                                        }
                                    }
                                }
                            }


                            //create Recommendation nodes (Service Reminder)
                            servRemLabor = GetDFCustVehServRem(dfData.arrServRemLabor, dfData.arrCustVeh[i].CompanyID, dfData.arrCustVeh[i].VehicleID);
                            // Reminders are looked up whether or not the vehicle had orders.
                            if (servRemLabor != null)
                            {
                                for (int j = 0; j <= servRemLabor.Length - 1; j++)
                                {
                                    cServRemLabor.ServiceReminderLabor servRem = (cServRemLabor.ServiceReminderLabor)servRemLabor.GetValue(j);
                                    // A null NSD converts to DateTime.MinValue and fails the date
                                    // test below. An NSD that cannot be parsed throws, and nothing
                                    // in this method catches it, so CreateDemandforceFile's catch
                                    // traps it and no file is saved.
                                    DateTime dt = Convert.ToDateTime(servRem.NSD);
                                    // A reminder is kept only if its next-service date is today or
                                    // later by whole days. NSM must also be non-zero and at least
                                    // the vehicle's current mileage.
                                    if ((System.DateTime.Now - dt).Days <= 0 && servRem.NSM != 0 && servRem.NSM >= veh.Mileage)
                                    {
                                        // Example: with a vehicle Mileage of 28000, an NSM of
                                        // 30000 is kept and an NSM of 25000 is dropped. This
                                        // overload writes the reminder's own date and miles
                                        // instead of tomorrow's date.
                                        CreateRecommendationsXML(ref doc, ref eVeh, servRem.labor.Title, FormatDate(servRem.NSD), servRem.NSM, offset);
                                    }
                                }
                            }

                            //create Appointment nodes
                            sched = GetDFCustVehSched(dfData.arrSched, dfData.arrCustVeh[i].CompanyID, dfData.arrCustVeh[i].VehicleID);
                            // Appointments are matched on the schedule's CompanyID and its
                            // vehicle's VehicleID.
                            if (sched != null)
                            {
                                for (int j = 0; j <= sched.Length - 1; j++)
                                {
                                    // No Schedule local (38 KB): with DFRO's 43 KB it passes Mono's interpreter limit of
                                    // 64 KB of locals a method.
                                    CreateAppointmentXML(ref doc, ref eVeh, sched[j], offset);
                                }
                            }

                        }

                    }


                    // rec_count counts every row, skipped or written, so the progress bar ends at
                    // arrCustVeh.Length.
                    rec_count += 1;
                    if (Web == false)
                    {
                        pub.fStatus.pbCurrent.Value = rec_count;
                        pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                        pub.fStatus.lblCurrentPercent.Text = (((decimal)pub.fStatus.pbCurrent.Value / (decimal)pub.fStatus.pbCurrent.Maximum) * 100).ToString("0") + "%";
                        Application.DoEvents();
                    }

                }
            }

            return result;
        }

        /// <summary>
        /// Creates a Customer element under eBusiness and returns it through eCust, so
        /// CreateVehicleXML can add vehicles under it. It then adds a Demographics child. Every
        /// customer value comes from veh.cust.
        /// </summary>
        public void CreateCustomerXML(ref XmlDocument doc, ref XmlElement eBusiness, ref XmlElement eCust, cVehicle.Vehicle veh, string offset)
        {
            XmlElement xmlSubElem = null;

            eCust = doc.CreateElement("Customer");
            eCust.SetAttribute("id", veh.cust.CRMCustID);
            // The lastVisit and odometerDate values use the vehicle's last service date. An
            // unparsable date formats as empty, which leaves only the time and offset.
            eCust.SetAttribute("lastVisit", FormatDate(veh.LSD) + "T00:00:00" + offset);
            // entity is always Co and is written even when empty.
            eCust.SetAttribute("entity", veh.cust.Co);

            eBusiness.AppendChild(eCust);

            xmlSubElem = doc.CreateElement("Demographics");
            // A company-named customer gets Co as lastName and no first or middle name. If Co is
            // empty, the person's own names are used even when UseCoName is set. Empty name parts
            // are left out, while the address, email and phone attributes below are written even
            // when empty.
            if (veh.cust.UseCoName && veh.cust.Co != null && veh.cust.Co != "")
            {
                xmlSubElem.SetAttribute("lastName", veh.cust.Co);
            }
            else
            {
                if (veh.cust.First != null && veh.cust.First != "")
                {
                    xmlSubElem.SetAttribute("firstName", veh.cust.First);
                }
                if (veh.cust.Mid != null && veh.cust.Mid != "")
                {
                    xmlSubElem.SetAttribute("middleName", veh.cust.Mid);
                }
                if (veh.cust.Last != null && veh.cust.Last != "")
                {
                    xmlSubElem.SetAttribute("lastName", veh.cust.Last);
                }
            }
            xmlSubElem.SetAttribute("salutation", veh.cust.Sal);
            xmlSubElem.SetAttribute("address1", veh.cust.Add1);
            xmlSubElem.SetAttribute("address2", veh.cust.Add2);
            xmlSubElem.SetAttribute("city", veh.cust.City);
            xmlSubElem.SetAttribute("state", veh.cust.State);
            xmlSubElem.SetAttribute("zip", veh.cust.Zip);
            xmlSubElem.SetAttribute("email", veh.cust.Email);
            xmlSubElem.SetAttribute("workPhone", pub.sr.GetNumbersOnly(veh.cust.Work));
            xmlSubElem.SetAttribute("homePhone", pub.sr.GetNumbersOnly(veh.cust.Home));
            xmlSubElem.SetAttribute("cellPhone", pub.sr.GetNumbersOnly(veh.cust.Cell));
            xmlSubElem.SetAttribute("otherPhone1", pub.sr.GetNumbersOnly(veh.cust.Alt));
            eCust.AppendChild(xmlSubElem);
        }

        /// <summary>
        /// Creates a Vehicle element under eCustomer and returns it through eVeh, so every later
        /// element for this vehicle lands under it. The id joins CompanyID and VehicleID with a
        /// hyphen: company 2 and vehicle 57 give 2-57, and 25 with 7 gives 25-7, so the two never
        /// collide.
        /// </summary>
        public void CreateVehicleXML(ref XmlDocument doc, ref XmlElement eCustomer, ref XmlElement eVeh, cVehicle.Vehicle veh, string offset)
        {
            eVeh = doc.CreateElement("Vehicle");
            eVeh.SetAttribute("odometerUnits", "miles");
            eVeh.SetAttribute("id", veh.CompanyID.ToString() + "-" + veh.VehicleID.ToString());
            eVeh.SetAttribute("year", veh.talviTia.aaiaVeh.vehicle.baseVeh.year.YearID.ToString());
            eVeh.SetAttribute("make", veh.talviTia.aaiaVeh.vehicle.baseVeh.make.Make);
            eVeh.SetAttribute("model", veh.talviTia.aaiaVeh.vehicle.baseVeh.model.Model);
            eVeh.SetAttribute("odometer", veh.Mileage.ToString());
            eVeh.SetAttribute("odometerDate", FormatDate(veh.LSD) + "T00:00:00" + offset);
            eVeh.SetAttribute("license", veh.talviTia.License);
            eVeh.SetAttribute("licenseState", veh.talviTia.SOC);
            eVeh.SetAttribute("engineType", veh.talviTia.aaiaVeh.vehicle.engine.EngineString);
            eVeh.SetAttribute("vin", veh.talviTia.VIN);

            eCustomer.AppendChild(eVeh);
        }

        /// <summary>
        /// Writes one Transaction under eVeh. The date is the order's DatePosted at midnight plus
        /// the offset, and it is left out when DatePosted is empty. charge uses the "f" format with
        /// the current culture's default digits, so a Total of 31.5 becomes 31.50 in en-US.
        /// </summary>
        public void CreateTransactionXML(ref XmlDocument doc, ref XmlElement eVeh, DFTransactions tx, DFRO dfRO, string offset)
        {
            XmlElement xmlSubElem = null;
            xmlSubElem = doc.CreateElement("Transaction");
            xmlSubElem.SetAttribute("id", tx.ROLineID.ToString());

            if (dfRO.roList.DatePosted != null && dfRO.roList.DatePosted != "")
            {
                xmlSubElem.SetAttribute("date", FormatDate(dfRO.roList.DatePosted) + "T00:00:00" + offset);
            }

            xmlSubElem.SetAttribute("charge", tx.Total.ToString("f"));
            xmlSubElem.SetAttribute("odometer", dfRO.roList.veh.Mileage.ToString());

            // The starting 1 is always replaced by the branch below.
            int type = 1;

            if (tx.ItemTypeID == cLabor.LaborType || tx.ItemTypeID == cSublet.SubletType)
            {
                type = 1;
            }
            else
            {
                type = 2;
            }
            xmlSubElem.SetAttribute("type", type.ToString());

            // This overwrites the odometer set above, so MileageOut is the value that gets
            // written.
            xmlSubElem.SetAttribute("odometer", dfRO.MileageOut.ToString());

            xmlSubElem.SetAttribute("description", tx.Desc);

            eVeh.AppendChild(xmlSubElem);
        }

        /// <summary>
        /// Dates the recommendation one day after the export. ToShortDateString and FormatDate both
        /// use the current culture, so the round trip through text gives back the same day.
        /// </summary>
        public void CreateRecommendationsXML(ref XmlDocument doc, ref XmlElement eVeh, string Comments, string offset)
        {
            XmlElement xmlSubElem = null;
            xmlSubElem = doc.CreateElement("Recommendation");
            xmlSubElem.SetAttribute("date", FormatDate(System.DateTime.Now.AddDays(1).ToShortDateString()) + "T00:00:00" + offset);
            xmlSubElem.SetAttribute("description", Comments);
            eVeh.AppendChild(xmlSubElem);
        }

        /// <summary>
        /// The only caller here passes reminders with a non-zero NSM, so the miles attribute is
        /// always written from this file. The caller also formats NSD with FormatDate before
        /// passing it in as Date.
        /// </summary>
        public void CreateRecommendationsXML(ref XmlDocument doc, ref XmlElement eVeh, string Title, string Date, int NSM, string offset)
        {
            XmlElement xmlSubElem = null;
            xmlSubElem = doc.CreateElement("Recommendation");
            xmlSubElem.SetAttribute("date", Date + "T00:00:00" + offset);
            if (NSM != 0)
            {
                xmlSubElem.SetAttribute("miles", NSM.ToString());
            }
            xmlSubElem.SetAttribute("description", Title);
            eVeh.AppendChild(xmlSubElem);
        }

        /// <summary>
        /// Writes one Appointment under eVeh. The date and time come from separate fields, so an
        /// empty or unparsable Time leaves nothing between the T and the offset. The element is
        /// appended even when no date, duration or description was set.
        /// </summary>
        public void CreateAppointmentXML(ref XmlDocument doc, ref XmlElement eVeh, cSchedule.Schedule sched, string offset)
        {
            XmlElement xmlSubElem = null;
            xmlSubElem = doc.CreateElement("Appointment");
            // The ID joins CompanyID and ScheduleID with no separator, so 1 + 23 and 12 + 3 both
            // produce "123".
            xmlSubElem.SetAttribute("id", sched.CompanyID.ToString() + sched.ScheduleID.ToString());

            if (sched.Date != null && sched.Date != "")
            {
                // FormatTime keeps only the clock part, so a Time of 2:30 PM gives 14:30:00.
                xmlSubElem.SetAttribute("date", FormatDate(sched.Date) + "T" + FormatTime(sched.Time) + offset);
            }

            // Duration is written only for non-zero Hours, using "f" formatting, so 1.5 hours
            // becomes 1.50.
            if (sched.Hours != 0)
            {
                xmlSubElem.SetAttribute("duration", sched.Hours.ToString("f"));
            }

            // Each labor slot that is filled overwrites description, so the last non-empty slot
            // out of 1 to 5 is kept. Title wins over Desc within a slot.
            if (sched.labors.labor1.Title != null && sched.labors.labor1.Title != "")
            {
                xmlSubElem.SetAttribute("description", sched.labors.labor1.Title);
            }
            else if (sched.labors.labor1.Desc != null && sched.labors.labor1.Desc != "")
            {
                xmlSubElem.SetAttribute("description", sched.labors.labor1.Desc);
            }

            if (sched.labors.labor2.Title != null && sched.labors.labor2.Title != "")
            {
                xmlSubElem.SetAttribute("description", sched.labors.labor2.Title);
            }
            else if (sched.labors.labor2.Desc != null && sched.labors.labor2.Desc != "")
            {
                xmlSubElem.SetAttribute("description", sched.labors.labor2.Desc);
            }

            if (sched.labors.labor3.Title != null && sched.labors.labor3.Title != "")
            {
                xmlSubElem.SetAttribute("description", sched.labors.labor3.Title);
            }
            else if (sched.labors.labor3.Desc != null && sched.labors.labor3.Desc != "")
            {
                xmlSubElem.SetAttribute("description", sched.labors.labor3.Desc);
            }

            if (sched.labors.labor4.Title != null && sched.labors.labor4.Title != "")
            {
                xmlSubElem.SetAttribute("description", sched.labors.labor4.Title);
            }
            else if (sched.labors.labor4.Desc != null && sched.labors.labor4.Desc != "")
            {
                xmlSubElem.SetAttribute("description", sched.labors.labor4.Desc);
            }

            if (sched.labors.labor5.Title != null && sched.labors.labor5.Title != "")
            {
                xmlSubElem.SetAttribute("description", sched.labors.labor5.Title);
            }
            else if (sched.labors.labor5.Desc != null && sched.labors.labor5.Desc != "")
            {
                xmlSubElem.SetAttribute("description", sched.labors.labor5.Desc);
            }

            eVeh.AppendChild(xmlSubElem);
        }

        /// <summary>
        /// Returns yyyy-MM-dd, or an empty string when the input is empty or cannot be parsed. This
        /// method never throws.
        /// </summary>
        public string FormatDate(string Date)
        {
            if (Date == null || Date == "")
            {
                return "";
            }
            else
            {
                try
                {
                    // Parsing uses the current culture, and the output pattern drops any time of
                    // day, so a value that includes a time still gives only the date.
                    return Convert.ToDateTime(Date).ToString("yyyy-MM-dd");
                }
                catch
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Returns HH:mm:ss in 24-hour form, or an empty string when the input is empty or cannot
        /// be parsed.
        /// </summary>
        public string FormatTime(string Date)
        {
            if (Date == null || Date == "")
            {
                return "";
            }
            else
            {
                try
                {
                    // Only the time part is kept, so a full date-and-time string gives just its
                    // clock time.
                    return Convert.ToDateTime(Date).ToString("HH:mm:ss");
                }
                catch
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Called once for each file by CreateDemandforceXML. The offset at export time is used for
        /// every timestamp, including appointments up to 210 days after EndDate.
        /// </summary>
        private string GetGMTOffset()
        {
            TimeSpan tsVal = new TimeSpan();
            // Subtracting the UTC form of the same instant from the local form gives the zone
            // offset for that moment. The two reads of Now are separate calls, so a tick can fall
            // between them. Formatting to whole minutes hides that gap.
            tsVal = System.DateTime.Now - System.DateTime.Now.ToUniversalTime();
            // Scales the local-to-UTC difference in hours by 100 and formats it with a sign, so 8
            // hours gives 800 and prints as "+08:00" (0 as "+00:00"). A negative difference such as
            // -5 hours gives -500, which prints as "-05:00". A half-hour zone such as 5.5 gives 550
            // and prints "+05:50", not "+05:30". Because the difference comes from the current
            // clock, daylight saving time is included in the result.
            return (tsVal.TotalHours * 100).ToString("+00:00;-00:00"); //I know this is horrible, but it's the only way to get the DST properly
        }

        #endregion XML Creation Methods


        #region Array Functions

        /// <summary>
        /// Runs a linear scan and grows the array by one for each match. It returns null, not an
        /// empty array, when nothing matches.
        /// </summary>
        private DFRO[] GetDFCustVehRO(DFRO[] dfRO, int VehCoID, int VehicleID)
        {
            DFRO[] theArray = null;
            if (dfRO != null)
            {
                for (int j = 0; j <= dfRO.Length - 1; j++)
                {
                    // Matches on the order's customer CompanyID, not the order's own CompanyID,
                    // together with the order's vehicle ID. Matches keep the order they have in
                    // dfRO.
                    if (dfRO[j].roList.cust.CompanyID == VehCoID && dfRO[j].roList.veh.VehicleID == VehicleID)
                    {
                        //found match
                        if (theArray == null)
                        {
                            theArray = new cDemandforce.DFRO[1];
                        }
                        else
                        {
                            Array.Resize<cDemandforce.DFRO>(ref theArray, theArray.Length + 1);
                        }
                        theArray[theArray.Length - 1] = dfRO[j];
                    }
                }
            }
            return theArray;
        }

        /// <summary>
        /// Collects, in source order, the appointments whose CompanyID and vehicle VehicleID match.
        /// It returns null for null input or when nothing matches. Each match resizes the array by
        /// one, which copies it every time.
        /// </summary>
        private cSchedule.Schedule[] GetDFCustVehSched(cSchedule.Schedule[] sched, int CompanyID, int VehicleID)
        {
            cSchedule.Schedule[] theArray = null;
            if (sched != null)
            {
                for (int j = 0; j <= sched.Length - 1; j++)
                {
                    if (sched[j].CompanyID == CompanyID && sched[j].veh.VehicleID == VehicleID)
                    {
                        //found match
                        if (theArray == null)
                        {
                            theArray = new cSchedule.Schedule[1];
                        }
                        else
                        {
                            Array.Resize<cSchedule.Schedule>(ref theArray, theArray.Length + 1);
                        }
                        theArray[theArray.Length - 1] = sched[j];
                    }
                }
            }
            return theArray;
        }

        /// <summary>
        /// Runs the same scan as GetDFCustVehSched over reminders. This is where reminders loaded
        /// for every company under CID are narrowed to one vehicle.
        /// </summary>
        private cServRemLabor.ServiceReminderLabor[] GetDFCustVehServRem(cServRemLabor.ServiceReminderLabor[] vsr, int CompanyID, int VehicleID)
        {
            cServRemLabor.ServiceReminderLabor[] theArray = null;
            if (vsr != null)
            {
                for (int j = 0; j <= vsr.Length - 1; j++)
                {
                    if (vsr[j].CompanyID == CompanyID && vsr[j].veh.VehicleID == VehicleID)
                    {
                        //found match
                        if (theArray == null)
                        {
                            theArray = new cServRemLabor.ServiceReminderLabor[1];
                        }
                        else
                        {
                            Array.Resize<cServRemLabor.ServiceReminderLabor>(ref theArray, theArray.Length + 1);
                        }
                        theArray[theArray.Length - 1] = vsr[j];
                    }
                }
            }
            return theArray;
        }

        /// <summary>
        /// Picks one order's lines out of the shared line list by CompanyID and ROListID, keeping
        /// query order. It returns null when that order has no lines there, and GetDFTransactions
        /// treats null as no transactions.
        /// </summary>
        private cROLine.ROLine[] GetDFROLineArrayFromArray(int CID, int CompanyID, int ROListID, cROLine.ROLine[] roLine)
        {
            cROLine.ROLine[] theArray = null;
            if (roLine != null)
            {
                for (int i = 0; i <= roLine.Length - 1; i++)
                {
                    if (CompanyID == roLine[i].CompanyID && ROListID == roLine[i].ROListID)
                    {
                        //found match
                        if (theArray == null)
                        {
                            theArray = new cROLine.ROLine[1];
                        }
                        else
                        {
                            Array.Resize<cROLine.ROLine>(ref theArray, theArray.Length + 1);
                        }
                        theArray[theArray.Length - 1] = roLine[i];
                    }
                }
            }
            return theArray;
        }

        /// <summary>
        /// Turns one order's lines into transactions, in the order they are first seen. Labor lines
        /// are grouped by ROLineIDLabor and tire lines by ROLineIDTire, while unlinked part, sublet
        /// and fluid lines become one transaction each. Every source line adds one text line ending
        /// in CRLF to Desc, and CreateDemandforceDataXML trims the last one. Returns null when
        /// there are no lines or none qualify.
        /// </summary>
        private DFTransactions[] GetDFTransactions(DFRO dfRO)
        {
            DFTransactions[] theArray = null;

            if (dfRO.roLine != null)
            {
                for (int i = 0; i <= dfRO.roLine.Length - 1; i++)
                {
                    // Revised lines are skipped. The line query already limits results to
                    // ROReviseID = 0, so this check repeats that rule.
                    if (dfRO.roLine[i].ROReviseID == 0)
                    {
                        // Labor lines that share the same ROLineIDLabor are grouped into one
                        // transaction. A Fixed line adds its Rate. Any other line adds Rate ×
                        // HrsBilled, so a rate of 90 with 1.5 hours adds 135.
                        if (dfRO.roLine[i].ROLineIDLabor != 0) //Labor (reference ROLineIDLabor)
                        {
                            bool boolFound = false;

                            if (theArray != null)
                            {
                                for (int j = 0; j <= theArray.Length - 1; j++)
                                {
                                    // DFTransactions is a struct, so the += statements below
                                    // update the array element in place.
                                    if (theArray[j].ROLineIDLabor == dfRO.roLine[i].ROLineIDLabor)
                                    {
                                        boolFound = true;
                                        if (dfRO.roLine[i].Fixed)
                                        {
                                            theArray[j].Total += dfRO.roLine[i].Rate;
                                        }
                                        else
                                        {
                                            theArray[j].Total += dfRO.roLine[i].Rate * (decimal)dfRO.roLine[i].HrsBilled;
                                        }
                                        theArray[j].Desc += dfRO.roLine[i].LaborTitle + "\r\n";
                                        // After grouping, the transaction takes the ID and type of
                                        // the last line added to it.
                                        theArray[j].ROLineID = dfRO.roLine[i].ROLineID;
                                        theArray[j].ItemTypeID = dfRO.roLine[i].ItemTypeID;
                                    }
                                }
                            }
                            if (boolFound == false)
                            {
                                if (theArray == null)
                                {
                                    theArray = new DFTransactions[1];
                                }
                                else
                                {
                                    // Array.Resize copies into a new array one longer. The new
                                    // last element starts with a Total of zero and a null Desc, so
                                    // the += below acts as a plain assignment; string
                                    // concatenation treats null as empty.
                                    Array.Resize<DFTransactions>(ref theArray, theArray.Length + 1);
                                }
                                theArray[theArray.Length - 1].ROLineIDLabor = dfRO.roLine[i].ROLineIDLabor;
                                if (dfRO.roLine[i].Fixed)
                                {
                                    theArray[theArray.Length - 1].Total += dfRO.roLine[i].Rate;
                                }
                                else
                                {
                                    theArray[theArray.Length - 1].Total += dfRO.roLine[i].Rate * (decimal)dfRO.roLine[i].HrsBilled;
                                }
                                // Desc starts null here, so the first line of a group is just its
                                // LaborTitle followed by CRLF.
                                theArray[theArray.Length - 1].Desc += dfRO.roLine[i].LaborTitle + "\r\n";
                                theArray[theArray.Length - 1].ROLineID = dfRO.roLine[i].ROLineID;
                                theArray[theArray.Length - 1].ItemTypeID = dfRO.roLine[i].ItemTypeID;
                            }
                        }
                        else if (dfRO.roLine[i].ROLineIDTire != 0) //tire (reference ROLineIDTire)
                        {
                            bool boolFound = false;
                            if (theArray != null)
                            {
                                for (int j = 0; j <= theArray.Length - 1; j++)
                                {
                                    if (theArray[j].ROLineIDTire == dfRO.roLine[i].ROLineIDTire)
                                    {
                                        boolFound = true;
                                        // Example: a Qty of 4 at a Retail of 120 adds 480. The
                                        // loop stops at the first group with this ROLineIDTire.
                                        theArray[j].Total += (decimal)dfRO.roLine[i].Qty * dfRO.roLine[i].Retail;
                                        theArray[j].Desc += dfRO.roLine[i].Desc1 + " " + dfRO.roLine[i].Desc2 + " " + dfRO.roLine[i].Desc3 + "\r\n";
                                        theArray[j].ROLineID = dfRO.roLine[i].ROLineID;
                                        theArray[j].ItemTypeID = dfRO.roLine[i].ItemTypeID;
                                        break;
                                    }
                                }
                            }
                            if (boolFound == false)
                            {
                                if (theArray == null)
                                {
                                    theArray = new DFTransactions[1];
                                }
                                else
                                {
                                    Array.Resize<DFTransactions>(ref theArray, theArray.Length + 1);
                                }
                                // A new tire group leaves ItemTypeID at its default 0 until
                                // another line of the same group sets it.
                                theArray[theArray.Length - 1].ROLineIDTire = dfRO.roLine[i].ROLineIDTire;
                                theArray[theArray.Length - 1].Total += (decimal)dfRO.roLine[i].Qty * dfRO.roLine[i].Retail;
                                // Desc joins the three description fields with spaces, so an empty
                                // middle field leaves a double space.
                                theArray[theArray.Length - 1].Desc += dfRO.roLine[i].Desc1 + " " + dfRO.roLine[i].Desc2 + " " + dfRO.roLine[i].Desc3 + "\r\n";
                                theArray[theArray.Length - 1].ROLineID = dfRO.roLine[i].ROLineID;
                            }
                        }
                        else //regular sale item or blank labor/tire line
                        {
                            // Lines that are not linked to a labor or tire parent become their own
                            // transaction only for item types 2, 3 and 4. Every other type is
                            // dropped.
                            if (dfRO.roLine[i].ItemTypeID == cPart.PartType || dfRO.roLine[i].ItemTypeID == cSublet.SubletType || dfRO.roLine[i].ItemTypeID == cFluid.FluidType)
                            {
                                if (theArray == null)
                                {
                                    theArray = new DFTransactions[1];
                                }
                                else
                                {
                                    Array.Resize<DFTransactions>(ref theArray, theArray.Length + 1);
                                }

                                theArray[theArray.Length - 1].ROLineID = dfRO.roLine[i].ROLineID;
                                theArray[theArray.Length - 1].ItemTypeID = dfRO.roLine[i].ItemTypeID;
                                switch (dfRO.roLine[i].ItemTypeID)
                                {
                                    case cPart.PartType:
                                        // Example: a Qty of 2 at a Retail of 15.50 adds 31.00.
                                        // Parts join Desc1 and Desc2, while fluids below write
                                        // Desc2 only.
                                        theArray[theArray.Length - 1].Total += (decimal)dfRO.roLine[i].Qty * dfRO.roLine[i].Retail;
                                        theArray[theArray.Length - 1].Desc += dfRO.roLine[i].Desc1 + " " + dfRO.roLine[i].Desc2 + "\r\n";
                                        break;
                                    case cSublet.SubletType:
                                        // Type 3 adds Retail alone, without Qty. That matches
                                        // GetDFROLineDataSet, which does not read Qty for type 3.
                                        theArray[theArray.Length - 1].Total += dfRO.roLine[i].Retail;
                                        theArray[theArray.Length - 1].Desc += dfRO.roLine[i].LaborTitle + "\r\n";
                                        break;
                                    case cFluid.FluidType:
                                        theArray[theArray.Length - 1].Total += (decimal)dfRO.roLine[i].Qty * dfRO.roLine[i].Retail;
                                        theArray[theArray.Length - 1].Desc += dfRO.roLine[i].Desc2 + "\r\n";
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            return theArray;
        }

        #endregion array functions


        #region Upload XML to Demandforce

        /// <summary>
        /// Returns the uploader folder only when the named file exists there, and null otherwise.
        /// On null, CreateDemandforceFile shows the no-uploader message and returns false.
        /// </summary>
        private string GetDFUploaderPath(string file)
        {
            string path = null;

            // A 32-bit uploader installs under Program Files (x86) on a 64-bit Windows system. The
            // returned path ends with a backslash so the file name can be appended directly.
            if (Environment.Is64BitOperatingSystem)
            {
                path = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86);
            }
            else
            {
                path = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
            }
            path = path + @"\Demandforce D3\DFLink\";
            if (File.Exists(path + file) == true)
            {
                return path;
            }
            else
            {
                return null;
            }
        }

        #endregion Upload XML to Demandforce
    }

}
