/*
 * Copies a legacy data source, table by table, into a current store (cnnRWDest) and a history
 * store (cnnRWHxDest), and shows its progress on the shared status form pub.fImportRW45DataStat.
 * Each stage opens an OleDb reader on the one source connection, fills a record from each row
 * through a Get...DataSet reader, stamps it with the class-level CID and hands it to a Save
 * method. The class-level CompanyID narrows most queries to one company, and 0 means every
 * company. The repair order stage must run before the detail, revision and line stages, because it
 * fills roFinished, and those later stages route each row by that list. Two counters run through
 * the stages: dataCount is reset for each table, while the class-level iCount keeps rising across
 * the whole run.
 */
namespace rw5
{
    public partial class cImportRW45Data
    {
        // ImportCust's schedule, payment, cash transaction, order list and order details, static fields rather than
        // locals: Mono's interpreter takes at most 64 KB of locals a method (with them ImportCust's are 294 KB), and
        // reaches an instance field only within an object's first 64 KB.
        private static rw.dll.cSchedule.Schedule uSched;
        private static rw.dll.cPayment.Payment uPayment;
        private static rw.dll.cCashTrans.CashTransaction uCashTrans;
        private static rw.dll.cRO.ROList uROList;
        /// <summary>
        /// The three detail fields keep three paths apart: uRODet0 holds finished orders copied
        /// inside the order loop, uRODet holds unfinished ones, and uRODetail belongs to the
        /// separate detail pass.
        /// </summary>
        private static rw.dll.cRO.RODetail uRODet0;
        private static rw.dll.cRO.RODetail uRODet;
        private static rw.dll.cRO.RODetail uRODetail;

        /// <summary>
        /// Copies every legacy table in a fixed order: customers, vehicles, vehicle detail, photos,
        /// service reminder labors, schedules, payments, cash transactions, repair orders, and
        /// then, only when AllAtOnce is false, repair order details, revisions and lines. Returns
        /// true only if every stage ran without throwing. Any exception stops the whole import at
        /// that point, is passed to TrapError, and makes the method return false. Rows already
        /// saved stay saved, so a failed run leaves the destinations partly filled.
        /// </summary>
        private bool ImportCust(cImportRW45Data.ConvertSettings convertSet)
        {
            // One command variable and one reader variable serve every stage. Each stage
            // overwrites them only after the previous stage has passed them to CloseRead.
            OleDbCommand objSqlCmd = null;
            OleDbDataReader objSqlRdr = null;
            // dataCount first takes the expected row count from convertSet.counts and then serves
            // as the per-table running count. It is never the number of rows the query actually
            // returns.
            int dataCount = 0;
            // cSQL is rebuilt before every stage, and for most tables it is rebuilt in one of two
            // forms, depending on whether a single company is chosen.
            string cSQL = null;
            rw.dll.cCust.Customer uCust;
            rw.dll.cVehicle.Vehicle uVeh;
            rw.dll.cVehPhoto.VehiclePhoto uVehPhoto;
            rw.dll.cServRemLabor.ServiceReminderLabor uServRemLabor;
            // uROLine and uROLineOne each take one order's whole line array in AllAtOnce mode:
            // uROLine for finished orders, uROLineOne for unfinished ones. uROLine2 holds a single
            // row in the separate line pass.
            rw.dll.cROLine.ROLine[] uROLine;
            rw.dll.cROLine.ROLine[] uROLineOne;
            rw.dll.cRevise.Revision uRev;
            rw.dll.cROLine.ROLine uROLine2;
            // defTech receives an order's default technician by reference from GetRODetail or
            // GetRODetailDataSet, and UpdateDefTech then writes it next to the saved detail.
            string defTech;
            // result is assigned on both the success path and the catch path, so it is always set
            // before the return.
            bool result;
            try
            {
                // Each stage starts the same way. It names itself in lblStat, calls DoEvents so
                // the label repaints before the long read, and enables its own check box to mark
                // it as in progress.
                pub.fImportRW45DataStat.lblStat.Text = "Copying Customers";
                System.Windows.Forms.Application.DoEvents();
                pub.fImportRW45DataStat.chkCustInfo.Enabled = true;
                // This query has no CompanyID filter, so customers of every company are copied
                // even when a single company is chosen. They are ordered by company and then by
                // id.
                cSQL = "SELECT * FROM tblCustomer" + " ORDER BY CompanyID, CustID";
                dataCount = convertSet.counts.CustCount;
                // The count from convertSet sets the progress bar maximum, and a count of 0 skips
                // the query entirely. If the table actually has more rows than the count, setting
                // pbCurrent.Value above Maximum throws, which ends the import. This same pattern
                // repeats for every table below.
                if (dataCount != 0)
                {
                    // Maximum is set before any Value is assigned. If the table yields fewer rows
                    // than the count, the bar just stops short of full.
                    pub.fImportRW45DataStat.pbCurrent.Maximum = dataCount;
                    // tbTotal shows the expected count from convertSet, not the number of rows
                    // read, so a short table leaves tbTotal and tbCurrent showing different
                    // numbers.
                    pub.fImportRW45DataStat.tbTotal.Text = dataCount.ToString();
                    // dataCount is reset here so it can be reused as the running count of rows
                    // copied in this table.
                    dataCount = 0;
                    // Every stage runs its command on convertSet.cnnRWSource.cnn, so that
                    // connection must already be open when this method is called.
                    objSqlCmd = new OleDbCommand(cSQL, convertSet.cnnRWSource.cnn);
                    objSqlRdr = objSqlCmd.ExecuteReader();
                    // Read returns false after the last row, so an empty result leaves dataCount
                    // at 0, and the bar keeps whatever value the previous table left on it.
                    while (objSqlRdr.Read())
                    {
                        // Each row starts from the default value, so nothing from the previous
                        // customer is passed in to GetCustDataSet.
                        uCust = default(rw.dll.cCust.Customer);
                        // GetCustDataSet fills uCust from the reader's current row. Passing it by
                        // reference brings the filled value back here.
                        pub.cImportRW45Data.GetCustDataSet(ref uCust, objSqlRdr);
                        // Every imported record is stamped with the class-level CID after the
                        // reader runs, replacing any value the reader put there. This gives all
                        // rows of the run one CID.
                        uCust.CID = CID;
                        // The customer is saved under its own row's CompanyID, not the class-level
                        // CompanyID, and goes to both the current and the history connection.
                        // Problems reported through pub.err are not read here, so only a thrown
                        // exception stops the loop.
                        pub.cCust.SaveCust(CID, uCust.CompanyID, ref uCust, convertSet.cnnRWDest.cnn, convertSet.cnnRWHxDest.cnn, false, ref pub.err);
                        // Three displays follow the same running count. pbCurrent and tbCurrent
                        // are reused by the next table, but tbCustCur keeps the customer total
                        // after this stage ends.
                        dataCount = dataCount + 1;
                        pub.fImportRW45DataStat.pbCurrent.Value = dataCount;
                        pub.fImportRW45DataStat.tbCurrent.Text = dataCount.ToString();
                        pub.fImportRW45DataStat.tbCustCur.Text = dataCount.ToString();
                        // This guard avoids dividing by zero. For example, 25 of 200 rows gives
                        // 12.5, which the "0" format rounds to "13%".
                        if (pub.fImportRW45DataStat.pbCurrent.Maximum != 0)
                        {
                            // Both operands are cast to float so the division is not done in
                            // integers, which would show 0% until the final row. For example, 1 of
                            // 3 gives 33.33, which displays as 33%.
                            pub.fImportRW45DataStat.lblCurrentPercent.Text = ((float)dataCount / (float)pub.fImportRW45DataStat.pbCurrent.Maximum * 100f).ToString("0") + "%";
                        }
                        // iCount and iTotal belong to the class and span all tables, so the
                        // overall bar keeps counting across stages. pbTotal.Value throws if iCount
                        // goes past that bar's Maximum.
                        iCount = iCount + 1;
                        pub.fImportRW45DataStat.pbTotal.Value = iCount;
                        pub.fImportRW45DataStat.tbTotalCur.Text = iCount.ToString();
                        if (iTotal != 0)
                        {
                            // This is the same formula measured against the run-wide iTotal. For
                            // example, iCount 999 of iTotal 1000 gives 99.9, which the "0" format
                            // shows as 100% before the last row.
                            pub.fImportRW45DataStat.lblTotalPercent.Text = ((float)iCount / (float)iTotal * 100f).ToString("0") + "%";
                        }
                        // DoEvents lets the form repaint during the long loop. It also lets other
                        // UI events run in the middle of the import.
                        System.Windows.Forms.Application.DoEvents();
                    }
                    // The reader is closed before the next table opens its own reader on the same
                    // source connection.
                    pub.sdr_sql.CloseRead(objSqlCmd, objSqlRdr);
                }
                // Once a stage ends, its box is checked and disabled. This happens even when a
                // count of 0 meant no rows were copied.
                pub.fImportRW45DataStat.chkCustInfo.Checked = true;
                pub.fImportRW45DataStat.chkCustInfo.Enabled = false;
                pub.fImportRW45DataStat.lblStat.Text = "Copying Vehicles";
                System.Windows.Forms.Application.DoEvents();
                pub.fImportRW45DataStat.chkVehInfo.Enabled = true;
                // Vehicles, like customers, are read for every company whatever CompanyID holds,
                // ordered by company and then by vehicle id.
                cSQL = "SELECT * FROM tblVehicle" + " ORDER BY CompanyID, VehicleID";
                dataCount = convertSet.counts.VehCount;
                if (dataCount != 0)
                {
                    pub.fImportRW45DataStat.pbCurrent.Maximum = dataCount;
                    pub.fImportRW45DataStat.tbTotal.Text = dataCount.ToString();
                    dataCount = 0;
                    objSqlCmd = new OleDbCommand(cSQL, convertSet.cnnRWSource.cnn);
                    objSqlRdr = objSqlCmd.ExecuteReader();
                    while (objSqlRdr.Read())
                    {
                        // The vehicle starts from the default value for each row, so the license
                        // check and the oil mileage change below see only this row's data.
                        uVeh = default(rw.dll.cVehicle.Vehicle);
                        pub.cImportRW45Data.GetVehicleDataSet(ref uVeh, objSqlRdr);
                        uVeh.CID = CID;
                        // A null or empty license is stored as "NONE", so the saved vehicle never
                        // has a blank license.
                        if (uVeh.talviTia.License == null || uVeh.talviTia.License == "")
                        {
                            uVeh.talviTia.License = "NONE";
                        }
                        // The oil mileage is set 3000 past the current mileage. For example, a
                        // vehicle at 45000 miles gets an OilMileage of 48000. Any oil mileage read
                        // from the source is replaced.
                        uVeh.OilMileage = uVeh.Mileage + 3000;
                        // The save runs after the license and oil mileage changes, so the stored
                        // vehicle carries the adjusted values. It goes to both the current and the
                        // history connection.
                        pub.cVehicle.SaveVehicle(CID, uVeh.CompanyID, ref uVeh, false, convertSet.cnnRWDest.cnn, convertSet.cnnRWHxDest.cnn, false, ref pub.err);
                        dataCount = dataCount + 1;
                        pub.fImportRW45DataStat.pbCurrent.Value = dataCount;
                        pub.fImportRW45DataStat.tbCurrent.Text = dataCount.ToString();
                        // tbVehCur keeps the vehicle total after this stage, while the shared
                        // current bar and text move on to the next table.
                        pub.fImportRW45DataStat.tbVehCur.Text = dataCount.ToString();
                        if (pub.fImportRW45DataStat.pbCurrent.Maximum != 0)
                        {
                            pub.fImportRW45DataStat.lblCurrentPercent.Text = ((float)dataCount / (float)pub.fImportRW45DataStat.pbCurrent.Maximum * 100f).ToString("0") + "%";
                        }
                        iCount = iCount + 1;
                        pub.fImportRW45DataStat.pbTotal.Value = iCount;
                        pub.fImportRW45DataStat.tbTotalCur.Text = iCount.ToString();
                        if (iTotal != 0)
                        {
                            pub.fImportRW45DataStat.lblTotalPercent.Text = ((float)iCount / (float)iTotal * 100f).ToString("0") + "%";
                        }
                        System.Windows.Forms.Application.DoEvents();
                    }
                    pub.sdr_sql.CloseRead(objSqlCmd, objSqlRdr);
                }
                pub.fImportRW45DataStat.chkVehInfo.Checked = true;
                pub.fImportRW45DataStat.chkVehInfo.Enabled = false;
                pub.fImportRW45DataStat.lblStat.Text = "Copying Vehicle Detail";
                System.Windows.Forms.Application.DoEvents();
                pub.fImportRW45DataStat.chkVehDet.Enabled = true;
                // Vehicle detail is read for every company, in company and vehicle order, one
                // detail row per reader row.
                cSQL = "SELECT * FROM tblVehDet" + " ORDER BY CompanyID, VehicleID";
                dataCount = convertSet.counts.VehDetCount;
                if (dataCount != 0)
                {
                    pub.fImportRW45DataStat.pbCurrent.Maximum = dataCount;
                    pub.fImportRW45DataStat.tbTotal.Text = dataCount.ToString();
                    dataCount = 0;
                    objSqlCmd = new OleDbCommand(cSQL, convertSet.cnnRWSource.cnn);
                    objSqlRdr = objSqlCmd.ExecuteReader();
                    while (objSqlRdr.Read())
                    {
                        // A full vehicle value carries the detail, because SaveVehDet takes the
                        // vehicle by reference, even though only the vehDet part is filled from
                        // the source.
                        uVeh = default(rw.dll.cVehicle.Vehicle);
                        pub.cImportRW45Data.GetVehDetDataSet(ref uVeh, objSqlRdr);
                        // The detail reader fills only vehDet, so the vehicle id is copied up to
                        // the parent before saving.
                        uVeh.VehicleID = uVeh.vehDet.VehicleID;
                        // CID is set on vehDet rather than on the outer vehicle, and the detail's
                        // own CompanyID is the one passed to SaveVehDet.
                        uVeh.vehDet.CID = CID;
                        // Vehicle detail is written only to the current store. No row from this
                        // stage reaches the history connection.
                        pub.cVehicle.SaveVehDet(CID, uVeh.vehDet.CompanyID, ref uVeh, convertSet.cnnRWDest.cnn, false, ref pub.err);
                        dataCount = dataCount + 1;
                        pub.fImportRW45DataStat.pbCurrent.Value = dataCount;
                        pub.fImportRW45DataStat.tbCurrent.Text = dataCount.ToString();
                        pub.fImportRW45DataStat.tbVehDetCur.Text = dataCount.ToString();
                        if (pub.fImportRW45DataStat.pbCurrent.Maximum != 0)
                        {
                            pub.fImportRW45DataStat.lblCurrentPercent.Text = ((float)dataCount / (float)pub.fImportRW45DataStat.pbCurrent.Maximum * 100f).ToString("0") + "%";
                        }
                        iCount = iCount + 1;
                        pub.fImportRW45DataStat.pbTotal.Value = iCount;
                        pub.fImportRW45DataStat.tbTotalCur.Text = iCount.ToString();
                        if (iTotal != 0)
                        {
                            pub.fImportRW45DataStat.lblTotalPercent.Text = ((float)iCount / (float)iTotal * 100f).ToString("0") + "%";
                        }
                        System.Windows.Forms.Application.DoEvents();
                    }
                    pub.sdr_sql.CloseRead(objSqlCmd, objSqlRdr);
                }
                pub.fImportRW45DataStat.chkVehDet.Checked = true;
                pub.fImportRW45DataStat.chkVehDet.Enabled = false;
                pub.fImportRW45DataStat.lblStat.Text = "Copying Vehicle Photos";
                System.Windows.Forms.Application.DoEvents();
                pub.fImportRW45DataStat.chkVehPhoto.Enabled = true;
                // Photos are read for every company, in company and photo id order, with no
                // filter.
                cSQL = "SELECT * FROM tblVehPhoto" + " ORDER BY CompanyID, VehPhotoID";
                dataCount = convertSet.counts.VehPhotoCount;
                if (dataCount != 0)
                {
                    pub.fImportRW45DataStat.pbCurrent.Maximum = dataCount;
                    pub.fImportRW45DataStat.tbTotal.Text = dataCount.ToString();
                    dataCount = 0;
                    objSqlCmd = new OleDbCommand(cSQL, convertSet.cnnRWSource.cnn);
                    objSqlRdr = objSqlCmd.ExecuteReader();
                    while (objSqlRdr.Read())
                    {
                        uVehPhoto = default(rw.dll.cVehPhoto.VehiclePhoto);
                        pub.cImportRW45Data.GetVehPhotoDataSet(ref uVehPhoto, objSqlRdr);
                        uVehPhoto.CID = CID;
                        // Photos, unlike vehicles, are saved only to the history connection.
                        pub.cVehPhoto.SaveVehPhoto(CID, uVehPhoto.CompanyID, ref uVehPhoto, convertSet.cnnRWHxDest.cnn, false, ref pub.err);
                        dataCount = dataCount + 1;
                        pub.fImportRW45DataStat.pbCurrent.Value = dataCount;
                        pub.fImportRW45DataStat.tbCurrent.Text = dataCount.ToString();
                        pub.fImportRW45DataStat.tbVehPhotoCur.Text = dataCount.ToString();
                        if (pub.fImportRW45DataStat.pbCurrent.Maximum != 0)
                        {
                            pub.fImportRW45DataStat.lblCurrentPercent.Text = ((float)dataCount / (float)pub.fImportRW45DataStat.pbCurrent.Maximum * 100f).ToString("0") + "%";
                        }
                        iCount = iCount + 1;
                        pub.fImportRW45DataStat.pbTotal.Value = iCount;
                        pub.fImportRW45DataStat.tbTotalCur.Text = iCount.ToString();
                        if (iTotal != 0)
                        {
                            pub.fImportRW45DataStat.lblTotalPercent.Text = ((float)iCount / (float)iTotal * 100f).ToString("0") + "%";
                        }
                        System.Windows.Forms.Application.DoEvents();
                    }
                    pub.sdr_sql.CloseRead(objSqlCmd, objSqlRdr);
                }
                pub.fImportRW45DataStat.chkVehPhoto.Checked = true;
                pub.fImportRW45DataStat.chkVehPhoto.Enabled = false;
                pub.fImportRW45DataStat.lblStat.Text = "Copying Service Reminder Labors";
                System.Windows.Forms.Application.DoEvents();
                pub.fImportRW45DataStat.chkServRemLabor.Enabled = true;
                // From here on, each query adds a WHERE clause when the class-level CompanyID is
                // not 0. When it is 0, the query reads every company's rows.
                if (CompanyID != 0)
                {
                    // Labor rows with CompanyID 0 are copied along with the chosen company's rows.
                    // Every other filtered table here takes only the chosen company.
                    cSQL = "SELECT * FROM tblServRemLabor" + " WHERE (CompanyID = 0 OR CompanyID = " + CompanyID + ")" + " ORDER BY CompanyID, ServRemLaborID";
                }
                else
                {
                    // With no company chosen, every labor row is read, the CompanyID 0 rows
                    // included, so both branches always bring in the shared rows.
                    cSQL = "SELECT * FROM tblServRemLabor" + " ORDER BY CompanyID, ServRemLaborID";
                }
                dataCount = convertSet.counts.ServRemLaborCount;
                if (dataCount != 0)
                {
                    pub.fImportRW45DataStat.pbCurrent.Maximum = dataCount;
                    pub.fImportRW45DataStat.tbTotal.Text = dataCount.ToString();
                    dataCount = 0;
                    objSqlCmd = new OleDbCommand(cSQL, convertSet.cnnRWSource.cnn);
                    objSqlRdr = objSqlCmd.ExecuteReader();
                    while (objSqlRdr.Read())
                    {
                        uServRemLabor = default(rw.dll.cServRemLabor.ServiceReminderLabor);
                        pub.cImportRW45Data.GetServRemLaborDataSet(ref uServRemLabor, objSqlRdr);
                        uServRemLabor.CID = CID;
                        // Service reminder labors are saved only to the history connection.
                        pub.cServRemLabor.SaveServRemLabor(CID, uServRemLabor.CompanyID, ref uServRemLabor, convertSet.cnnRWHxDest.cnn, false, ref pub.err);
                        dataCount = dataCount + 1;
                        pub.fImportRW45DataStat.pbCurrent.Value = dataCount;
                        pub.fImportRW45DataStat.tbCurrent.Text = dataCount.ToString();
                        pub.fImportRW45DataStat.tbServRemLaborCur.Text = dataCount.ToString();
                        if (pub.fImportRW45DataStat.pbCurrent.Maximum != 0)
                        {
                            pub.fImportRW45DataStat.lblCurrentPercent.Text = ((float)dataCount / (float)pub.fImportRW45DataStat.pbCurrent.Maximum * 100f).ToString("0") + "%";
                        }
                        iCount = iCount + 1;
                        pub.fImportRW45DataStat.pbTotal.Value = iCount;
                        pub.fImportRW45DataStat.tbTotalCur.Text = iCount.ToString();
                        if (iTotal != 0)
                        {
                            pub.fImportRW45DataStat.lblTotalPercent.Text = ((float)iCount / (float)iTotal * 100f).ToString("0") + "%";
                        }
                        System.Windows.Forms.Application.DoEvents();
                    }
                    pub.sdr_sql.CloseRead(objSqlCmd, objSqlRdr);
                }
                pub.fImportRW45DataStat.chkServRemLabor.Checked = true;
                pub.fImportRW45DataStat.chkServRemLabor.Enabled = false;
                pub.fImportRW45DataStat.lblStat.Text = "Copying Schedules";
                System.Windows.Forms.Application.DoEvents();
                pub.fImportRW45DataStat.chkSched.Enabled = true;
                if (CompanyID != 0)
                {
                    cSQL = "SELECT * FROM tblSchedule" + " WHERE CompanyID = " + CompanyID + " ORDER BY CompanyID, ScheduleID";
                }
                else
                {
                    cSQL = "SELECT * FROM tblSchedule" + " ORDER BY CompanyID, ScheduleID";
                }
                dataCount = convertSet.counts.SchedCount;
                if (dataCount != 0)
                {
                    pub.fImportRW45DataStat.pbCurrent.Maximum = dataCount;
                    pub.fImportRW45DataStat.tbTotal.Text = dataCount.ToString();
                    dataCount = 0;
                    objSqlCmd = new OleDbCommand(cSQL, convertSet.cnnRWSource.cnn);
                    objSqlRdr = objSqlCmd.ExecuteReader();
                    while (objSqlRdr.Read())
                    {
                        // uSched is one of the static fields, so this reset is the only thing that
                        // separates one schedule from the previous one.
                        uSched = default(rw.dll.cSchedule.Schedule);
                        pub.cImportRW45Data.GetScheduleDataSet(ref uSched, objSqlRdr);
                        uSched.CID = CID;
                        // A schedule dated earlier than the moment of import is marked complete. A
                        // schedule dated later keeps whatever Complete value it had in the source.
                        // Convert.ToDateTime throws on a date it cannot parse, and that aborts the
                        // whole import.
                        if (System.DateTime.Now > System.Convert.ToDateTime(uSched.Date))
                        {
                            uSched.Complete = true;
                        }
                        // Schedules are saved only to the current store, after the Complete flag
                        // may have been set from the date check.
                        pub.cSchedule.SaveSchedule(CID, uSched.CompanyID, ref uSched, convertSet.cnnRWDest.cnn, false, ref pub.err);
                        dataCount = dataCount + 1;
                        pub.fImportRW45DataStat.pbCurrent.Value = dataCount;
                        pub.fImportRW45DataStat.tbCurrent.Text = dataCount.ToString();
                        pub.fImportRW45DataStat.tbSchedCur.Text = dataCount.ToString();
                        if (pub.fImportRW45DataStat.pbCurrent.Maximum != 0)
                        {
                            pub.fImportRW45DataStat.lblCurrentPercent.Text = ((float)dataCount / (float)pub.fImportRW45DataStat.pbCurrent.Maximum * 100f).ToString("0") + "%";
                        }
                        iCount = iCount + 1;
                        pub.fImportRW45DataStat.pbTotal.Value = iCount;
                        pub.fImportRW45DataStat.tbTotalCur.Text = iCount.ToString();
                        if (iTotal != 0)
                        {
                            pub.fImportRW45DataStat.lblTotalPercent.Text = ((float)iCount / (float)iTotal * 100f).ToString("0") + "%";
                        }
                        System.Windows.Forms.Application.DoEvents();
                    }
                    pub.sdr_sql.CloseRead(objSqlCmd, objSqlRdr);
                }
                pub.fImportRW45DataStat.chkSched.Checked = true;
                pub.fImportRW45DataStat.chkSched.Enabled = false;
                pub.fImportRW45DataStat.lblStat.Text = "Copying Payments";
                System.Windows.Forms.Application.DoEvents();
                pub.fImportRW45DataStat.chkPayment.Enabled = true;
                if (CompanyID != 0)
                {
                    // The LEFT OUTER JOIN keeps payments that have no matching order. For those,
                    // ROID and CTID come back as DBNull and are stored as 0.
                    cSQL = "SELECT tblPayment.*, ROID, CTID FROM tblPayment LEFT OUTER JOIN tblROList ON tblPayment.CompanyID = tblROList.CompanyID AND tblPayment.ROListID = tblROList.ROListID" + " WHERE tblPayment.CompanyID = " + CompanyID + " ORDER BY CompanyID, PaymentID";
                }
                else
                {
                    cSQL = "SELECT tblPayment.*, ROID, CTID FROM tblPayment LEFT OUTER JOIN tblROList ON tblPayment.CompanyID = tblROList.CompanyID AND tblPayment.ROListID = tblROList.ROListID" + " ORDER BY CompanyID, PaymentID";
                }
                dataCount = convertSet.counts.PaymentCount;
                if (dataCount != 0)
                {
                    pub.fImportRW45DataStat.pbCurrent.Maximum = dataCount;
                    pub.fImportRW45DataStat.tbTotal.Text = dataCount.ToString();
                    dataCount = 0;
                    objSqlCmd = new OleDbCommand(cSQL, convertSet.cnnRWSource.cnn);
                    objSqlRdr = objSqlCmd.ExecuteReader();
                    while (objSqlRdr.Read())
                    {
                        uPayment = default(rw.dll.cPayment.Payment);
                        // GetPaymentDataSet fills the payment from the row. ROID and CTID come
                        // from the joined order columns and are set separately just below.
                        pub.cImportRW45Data.GetPaymentDataSet(ref uPayment, objSqlRdr);
                        uPayment.CID = CID;
                        // A payment whose order was found gets that order's ROID and CTID in its
                        // embedded roList. For example, an order with ROID 42 gives the payment
                        // roList.ROID 42, and a payment with no order gets 0.
                        uPayment.roList.ROID = System.Convert.ToInt32(pub.sr.DBNullToZero(objSqlRdr["ROID"]));
                        uPayment.roList.CTID = System.Convert.ToInt32(pub.sr.DBNullToZero(objSqlRdr["CTID"]));
                        // payMethod is a class member passed unchanged for every payment. Payments
                        // are saved only to the history connection.
                        pub.cPayment.SavePayment(CID, uPayment.CompanyID, ref uPayment, payMethod, convertSet.cnnRWHxDest.cnn, false, ref pub.err);
                        dataCount = dataCount + 1;
                        pub.fImportRW45DataStat.pbCurrent.Value = dataCount;
                        pub.fImportRW45DataStat.tbCurrent.Text = dataCount.ToString();
                        pub.fImportRW45DataStat.tbPaymentCur.Text = dataCount.ToString();
                        if (pub.fImportRW45DataStat.pbCurrent.Maximum != 0)
                        {
                            pub.fImportRW45DataStat.lblCurrentPercent.Text = ((float)dataCount / (float)pub.fImportRW45DataStat.pbCurrent.Maximum * 100f).ToString("0") + "%";
                        }
                        iCount = iCount + 1;
                        pub.fImportRW45DataStat.pbTotal.Value = iCount;
                        pub.fImportRW45DataStat.tbTotalCur.Text = iCount.ToString();
                        if (iTotal != 0)
                        {
                            pub.fImportRW45DataStat.lblTotalPercent.Text = ((float)iCount / (float)iTotal * 100f).ToString("0") + "%";
                        }
                        System.Windows.Forms.Application.DoEvents();
                    }
                    pub.sdr_sql.CloseRead(objSqlCmd, objSqlRdr);
                }
                pub.fImportRW45DataStat.chkPayment.Checked = true;
                pub.fImportRW45DataStat.chkPayment.Enabled = false;
                pub.fImportRW45DataStat.lblStat.Text = "Copying Cash Transactions";
                System.Windows.Forms.Application.DoEvents();
                pub.fImportRW45DataStat.chkCashTrans.Enabled = true;
                if (CompanyID != 0)
                {
                    // Cash transactions are read for the chosen company only, or for every company
                    // when CompanyID is 0.
                    cSQL = "SELECT * FROM tblCashTrans" + " WHERE CompanyID = " + CompanyID + " ORDER BY CompanyID, CashTransID";
                }
                else
                {
                    cSQL = "SELECT * FROM tblCashTrans" + " ORDER BY CompanyID, CashTransID";
                }
                dataCount = convertSet.counts.CashTransCount;
                if (dataCount != 0)
                {
                    pub.fImportRW45DataStat.pbCurrent.Maximum = dataCount;
                    pub.fImportRW45DataStat.tbTotal.Text = dataCount.ToString();
                    dataCount = 0;
                    objSqlCmd = new OleDbCommand(cSQL, convertSet.cnnRWSource.cnn);
                    objSqlRdr = objSqlCmd.ExecuteReader();
                    while (objSqlRdr.Read())
                    {
                        uCashTrans = default(rw.dll.cCashTrans.CashTransaction);
                        pub.cImportRW45Data.GetCashTransDataSet(ref uCashTrans, objSqlRdr);
                        uCashTrans.CID = CID;
                        // Cash transactions, like payments, are saved only to the history
                        // connection.
                        pub.cCashTrans.SaveCashTrans(CID, uCashTrans.CompanyID, ref uCashTrans, convertSet.cnnRWHxDest.cnn, false, ref pub.err);
                        dataCount = dataCount + 1;
                        pub.fImportRW45DataStat.pbCurrent.Value = dataCount;
                        pub.fImportRW45DataStat.tbCurrent.Text = dataCount.ToString();
                        pub.fImportRW45DataStat.tbCashTransCur.Text = dataCount.ToString();
                        if (pub.fImportRW45DataStat.pbCurrent.Maximum != 0)
                        {
                            pub.fImportRW45DataStat.lblCurrentPercent.Text = ((float)dataCount / (float)pub.fImportRW45DataStat.pbCurrent.Maximum * 100f).ToString("0") + "%";
                        }
                        iCount = iCount + 1;
                        pub.fImportRW45DataStat.pbTotal.Value = iCount;
                        pub.fImportRW45DataStat.tbTotalCur.Text = iCount.ToString();
                        if (iTotal != 0)
                        {
                            pub.fImportRW45DataStat.lblTotalPercent.Text = ((float)iCount / (float)iTotal * 100f).ToString("0") + "%";
                        }
                        System.Windows.Forms.Application.DoEvents();
                    }
                    pub.sdr_sql.CloseRead(objSqlCmd, objSqlRdr);
                }
                pub.fImportRW45DataStat.chkCashTrans.Checked = true;
                pub.fImportRW45DataStat.chkCashTrans.Enabled = false;
                pub.fImportRW45DataStat.lblStat.Text = "Copying Repair Orders";
                System.Windows.Forms.Application.DoEvents();
                pub.fImportRW45DataStat.chkRO.Enabled = true;
                if (CompanyID != 0)
                {
                    // For a chosen company, only that company's orders are read, in order id
                    // order.
                    cSQL = "SELECT * FROM tblROList" + " WHERE CompanyID = " + CompanyID + " ORDER BY CompanyID, ROListID";
                }
                else
                {
                    // When no company is chosen, orders with CompanyID 0 or below are left out.
                    // The other tables in the all-companies case have no such filter.
                    cSQL = "SELECT * FROM tblROList WHERE CompanyID > 0 ORDER BY CompanyID, ROListID";
                }
                dataCount = convertSet.counts.ROCount;
                if (dataCount != 0)
                {
                    pub.fImportRW45DataStat.pbCurrent.Maximum = dataCount;
                    pub.fImportRW45DataStat.tbTotal.Text = dataCount.ToString();
                    dataCount = 0;
                    objSqlCmd = new OleDbCommand(cSQL, convertSet.cnnRWSource.cnn);
                    objSqlRdr = objSqlCmd.ExecuteReader();
                    while (objSqlRdr.Read())
                    {
                        // uROList is a static field, so it is reset for every row. The AllAtOnce
                        // branches below read its CompanyID and ROListID for their lookups.
                        uROList = default(rw.dll.cRO.ROList);
                        // GetROListDataSet, like GetRODetail, GetRODetailDataSet, GetROLineArray,
                        // UpdateDefTech and CheckROFinished, is called on this object rather than
                        // through pub.cImportRW45Data.
                        GetROListDataSet( ref uROList,  objSqlRdr);
                        uROList.CID = CID;
                        // defTech is reset for each order so that the previous order's technician
                        // is never carried over.
                        defTech = null;
                        // Finished orders (Finished == 1) are saved only to the history store. Any
                        // other value saves the order to both the current store and the history
                        // store. This split also decides where its detail, revision and line rows
                        // are written, both here and in the later passes.
                        if (uROList.Finished == 1)
                        {
                            // The same history connection is passed for both connection arguments
                            // of this call.
                            pub.cRO.SaveROList(CID, uROList.CompanyID, ref uROList, convertSet.cnnRWHxDest.cnn, convertSet.cnnRWHxDest.cnn, false, ref pub.err);
                            // Each finished order is added to roFinished, growing the array by one
                            // slot per order. With n finished orders this copies the array n
                            // times, so the cost grows with the square of n. The first finished
                            // order creates the array, because it is null until then.
                            if (roFinished == null)
                            {
                                roFinished = new ROFinished[1];
                            }
                            else
                            {
                                System.Array.Resize<ROFinished>(ref roFinished, roFinished.Length + 1);
                            }
                            // The new last slot records the company and order id pair that
                            // CheckROFinished later matches. For example, the third finished order
                            // fills roFinished[2].
                            roFinished[roFinished.Length - 1].CompanyID = uROList.CompanyID;
                            roFinished[roFinished.Length - 1].ROListID = uROList.ROListID;
                            // With AllAtOnce set, the detail, default technician and lines for
                            // this order are copied right away and sent to the same store as the
                            // order. A null line array means nothing is saved.
                            if (convertSet.AllAtOnce)
                            {
                                // uRODet0 starts from the default value and is then filled by
                                // GetRODetail, which also sets defTech by reference.
                                uRODet0 = default(rw.dll.cRO.RODetail);
                                // GetRODetail receives the order's own CompanyID and ROListID and
                                // the source connection, so it finds this order's detail apart
                                // from the main reader.
                                GetRODetail(uROList.CompanyID, uROList.ROListID, ref uRODet0, ref defTech, convertSet.cnnRWSource.cnn, false, ref pub.err);
                                uRODet0.CID = CID;
                                // A finished order's detail is saved to history, the only store
                                // its order was written to.
                                pub.cRO.SaveRODetail(CID, uROList.CompanyID, ref uRODet0, convertSet.cnnRWHxDest.cnn, false, ref pub.err);
                                // This passes uROList.CompanyID, not the class-level CompanyID.
                                // When CompanyID is 0, all companies are imported, so the two
                                // values can differ for a given order.
                                UpdateDefTech(CID, uROList.CompanyID, uROList.ROListID, defTech, convertSet.cnnRWHxDest.cnn);
                                // GetROLineArray returns all lines of this order, or null. Each
                                // element is stamped with CID and saved in place through ref
                                // uROLine[i].
                                uROLine = GetROLineArray(uROList.CompanyID, uROList.ROListID, convertSet.cnnRWSource.cnn, false, ref pub.err);
                                if (uROLine != null)
                                {
                                    // The loop runs from 0 to Length - 1, so an empty array saves
                                    // nothing.
                                    for (int i = 0; i <= uROLine.Length - 1; i++)
                                    {
                                        uROLine[i].CID = CID;
                                        // Both connection arguments are the history connection.
                                        // The true argument is passed in every SaveROLine call in
                                        // this method.
                                        pub.cROLine.SaveROLine(CID, uROList.CompanyID, ref uROLine[i], true, convertSet.cnnRWHxDest.cnn, convertSet.cnnRWHxDest.cnn, false, ref pub.err);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // An unfinished order is saved first with the current connection as
                            // the first argument and the history connection as the second.
                            pub.cRO.SaveROList(CID, uROList.CompanyID, ref uROList, convertSet.cnnRWDest.cnn, convertSet.cnnRWHxDest.cnn, false, ref pub.err);
                            // An unfinished order is written a second time, this time to the
                            // history store.
                            pub.cRO.SaveROList(CID, uROList.CompanyID, ref uROList, convertSet.cnnRWHxDest.cnn, convertSet.cnnRWHxDest.cnn, false, ref pub.err);
                            if (convertSet.AllAtOnce)
                            {
                                uRODet = default(rw.dll.cRO.RODetail);
                                GetRODetail(uROList.CompanyID, uROList.ROListID, ref uRODet, ref defTech, convertSet.cnnRWSource.cnn, false, ref pub.err);
                                uRODet.CID = CID;
                                // For an unfinished order, the detail, default technician and
                                // lines go only to the current store, even though the order itself
                                // was also written to history.
                                pub.cRO.SaveRODetail(CID, uROList.CompanyID, ref uRODet, convertSet.cnnRWDest.cnn, false, ref pub.err);
                                UpdateDefTech(CID, uROList.CompanyID, uROList.ROListID, defTech, convertSet.cnnRWDest.cnn);
                                uROLineOne = GetROLineArray(uROList.CompanyID, uROList.ROListID, convertSet.cnnRWSource.cnn, false, ref pub.err);
                                if (uROLineOne != null)
                                {
                                    for (int i = 0; i <= uROLineOne.Length - 1; i++)
                                    {
                                        uROLineOne[i].CID = CID;
                                        // Both connection arguments here are the current
                                        // connection, which matches where this order's detail went
                                        // just above.
                                        pub.cROLine.SaveROLine(CID, uROList.CompanyID, ref uROLineOne[i], true, convertSet.cnnRWDest.cnn, convertSet.cnnRWDest.cnn, false, ref pub.err);
                                    }
                                }
                            }
                        }
                        // The count rises once per order, whatever the AllAtOnce branches saved,
                        // so both bars count orders and not their details or lines.
                        dataCount = dataCount + 1;
                        pub.fImportRW45DataStat.pbCurrent.Value = dataCount;
                        pub.fImportRW45DataStat.tbCurrent.Text = dataCount.ToString();
                        pub.fImportRW45DataStat.tbROCur.Text = dataCount.ToString();
                        if (pub.fImportRW45DataStat.pbCurrent.Maximum != 0)
                        {
                            pub.fImportRW45DataStat.lblCurrentPercent.Text = ((float)dataCount / (float)pub.fImportRW45DataStat.pbCurrent.Maximum * 100f).ToString("0") + "%";
                        }
                        iCount = iCount + 1;
                        pub.fImportRW45DataStat.pbTotal.Value = iCount;
                        pub.fImportRW45DataStat.tbTotalCur.Text = iCount.ToString();
                        if (iTotal != 0)
                        {
                            pub.fImportRW45DataStat.lblTotalPercent.Text = ((float)iCount / (float)iTotal * 100f).ToString("0") + "%";
                        }
                        System.Windows.Forms.Application.DoEvents();
                    }
                    pub.sdr_sql.CloseRead(objSqlCmd, objSqlRdr);
                }
                pub.fImportRW45DataStat.chkRO.Checked = true;
                pub.fImportRW45DataStat.chkRO.Enabled = false;
                // The separate detail, revision and line passes run only when AllAtOnce is false.
                // When it is true, those records were already copied inside the repair order loop
                // for each order. Running both would copy the same records twice.
                if (!convertSet.AllAtOnce)
                {
                    pub.fImportRW45DataStat.lblStat.Text = "Copying Repair Order Details";
                    System.Windows.Forms.Application.DoEvents();
                    pub.fImportRW45DataStat.chkRODet.Enabled = true;
                    if (CompanyID != 0)
                    {
                        // Detail rows are filtered by the chosen company, just as the orders were.
                        cSQL = "SELECT * FROM tblROListDet" + " WHERE CompanyID = " + CompanyID + " ORDER BY CompanyID, ROListID";
                    }
                    else
                    {
                        // In the all-companies form, this query has no CompanyID > 0 filter,
                        // unlike the order query. A detail row with CompanyID 0 or below is
                        // therefore read, is never found in roFinished, and is saved to the
                        // current store.
                        cSQL = "SELECT * FROM tblROListDet" + " ORDER BY CompanyID, ROListID";
                    }
                    dataCount = convertSet.counts.RODetCount;
                    if (dataCount != 0)
                    {
                        pub.fImportRW45DataStat.pbCurrent.Maximum = dataCount;
                        pub.fImportRW45DataStat.tbTotal.Text = dataCount.ToString();
                        dataCount = 0;
                        objSqlCmd = new OleDbCommand(cSQL, convertSet.cnnRWSource.cnn);
                        objSqlRdr = objSqlCmd.ExecuteReader();
                        while (objSqlRdr.Read())
                        {
                            // GetRODetailDataSet fills defTech for each row, so clearing it first
                            // keeps one row's value from leaking into the next.
                            defTech = null;
                            uRODetail = default(rw.dll.cRO.RODetail);
                            // GetRODetailDataSet reads the reader's current row directly.
                            // GetRODetail in the order loop, by contrast, is given the ids and the
                            // source connection.
                            GetRODetailDataSet(ref uRODetail,  ref defTech, objSqlRdr);
                            uRODetail.CID = CID;
                            // roFinished must already hold every finished order from the repair
                            // order pass, so this pass has to stay after that one. A detail row
                            // whose order is in the list goes to the history store, and any other
                            // row goes to the current store. This choice must match where its
                            // ROList row was saved, or the detail ends up split from its order.
                            if (CheckROFinished(roFinished, uRODetail.CompanyID, uRODetail.ROListID))
                            {
                                pub.cRO.SaveRODetail(CID, uRODetail.CompanyID, ref uRODetail, convertSet.cnnRWHxDest.cnn, false, ref pub.err);
                                // UpdateDefTech runs once per detail row with that row's CompanyID
                                // and ROListID, against the same connection the detail was just
                                // saved to.
                                UpdateDefTech(CID, uRODetail.CompanyID, uRODetail.ROListID, defTech, convertSet.cnnRWHxDest.cnn);
                            }
                            else
                            {
                                pub.cRO.SaveRODetail(CID, uRODetail.CompanyID, ref uRODetail, convertSet.cnnRWDest.cnn, false, ref pub.err);
                                UpdateDefTech(CID, uRODetail.CompanyID, uRODetail.ROListID, defTech, convertSet.cnnRWDest.cnn);
                            }
                            dataCount = dataCount + 1;
                            pub.fImportRW45DataStat.pbCurrent.Value = dataCount;
                            pub.fImportRW45DataStat.tbCurrent.Text = dataCount.ToString();
                            // tbRODetCur keeps the detail total after this pass, while tbCurrent
                            // is reused by revisions.
                            pub.fImportRW45DataStat.tbRODetCur.Text = dataCount.ToString();
                            if (pub.fImportRW45DataStat.pbCurrent.Maximum != 0)
                            {
                                pub.fImportRW45DataStat.lblCurrentPercent.Text = ((float)dataCount / (float)pub.fImportRW45DataStat.pbCurrent.Maximum * 100f).ToString("0") + "%";
                            }
                            iCount = iCount + 1;
                            pub.fImportRW45DataStat.pbTotal.Value = iCount;
                            pub.fImportRW45DataStat.tbTotalCur.Text = iCount.ToString();
                            if (iTotal != 0)
                            {
                                pub.fImportRW45DataStat.lblTotalPercent.Text = ((float)iCount / (float)iTotal * 100f).ToString("0") + "%";
                            }
                            System.Windows.Forms.Application.DoEvents();
                        }
                        pub.sdr_sql.CloseRead(objSqlCmd, objSqlRdr);
                    }
                    pub.fImportRW45DataStat.chkRODet.Checked = true;
                    pub.fImportRW45DataStat.chkRODet.Enabled = false;
                    pub.fImportRW45DataStat.lblStat.Text = "Copying Revisions";
                    System.Windows.Forms.Application.DoEvents();
                    pub.fImportRW45DataStat.chkRORev.Enabled = true;
                    if (CompanyID != 0)
                    {
                        // Revisions follow the same company filter as the detail pass, in company
                        // and revision id order.
                        cSQL = "SELECT * FROM tblRORevise" + " WHERE CompanyID = " + CompanyID + " ORDER BY CompanyID, ROReviseID";
                    }
                    else
                    {
                        cSQL = "SELECT * FROM tblRORevise" + " ORDER BY CompanyID, ROReviseID";
                    }
                    dataCount = convertSet.counts.RORevCount;
                    if (dataCount != 0)
                    {
                        pub.fImportRW45DataStat.pbCurrent.Maximum = dataCount;
                        pub.fImportRW45DataStat.tbTotal.Text = dataCount.ToString();
                        dataCount = 0;
                        objSqlCmd = new OleDbCommand(cSQL, convertSet.cnnRWSource.cnn);
                        objSqlRdr = objSqlCmd.ExecuteReader();
                        while (objSqlRdr.Read())
                        {
                            // Each revision starts from the default value, so no field of the
                            // previous revision reaches GetRORevDataSet.
                            uRev = default(rw.dll.cRevise.Revision);
                            pub.cImportRW45Data.GetRORevDataSet(ref uRev, objSqlRdr);
                            uRev.CID = CID;
                            // Revisions use the same roFinished check as the details, so each
                            // revision follows its order into history or into the current store.
                            if (CheckROFinished(roFinished, uRev.CompanyID, uRev.ROListID))
                            {
                                // In either branch, both connection arguments point to the same
                                // store, so a revision is never split across the two.
                                pub.cRevise.SaveRORev(CID, uRev.CompanyID, ref uRev, convertSet.cnnRWHxDest.cnn, convertSet.cnnRWHxDest.cnn, false, ref pub.err);
                            }
                            else
                            {
                                pub.cRevise.SaveRORev(CID, uRev.CompanyID, ref uRev, convertSet.cnnRWDest.cnn, convertSet.cnnRWDest.cnn, false, ref pub.err);
                            }
                            dataCount = dataCount + 1;
                            pub.fImportRW45DataStat.pbCurrent.Value = dataCount;
                            pub.fImportRW45DataStat.tbCurrent.Text = dataCount.ToString();
                            pub.fImportRW45DataStat.tbRORevCur.Text = dataCount.ToString();
                            if (pub.fImportRW45DataStat.pbCurrent.Maximum != 0)
                            {
                                pub.fImportRW45DataStat.lblCurrentPercent.Text = ((float)dataCount / (float)pub.fImportRW45DataStat.pbCurrent.Maximum * 100f).ToString("0") + "%";
                            }
                            iCount = iCount + 1;
                            pub.fImportRW45DataStat.pbTotal.Value = iCount;
                            pub.fImportRW45DataStat.tbTotalCur.Text = iCount.ToString();
                            if (iTotal != 0)
                            {
                                pub.fImportRW45DataStat.lblTotalPercent.Text = ((float)iCount / (float)iTotal * 100f).ToString("0") + "%";
                            }
                            System.Windows.Forms.Application.DoEvents();
                        }
                        pub.sdr_sql.CloseRead(objSqlCmd, objSqlRdr);
                    }
                    pub.fImportRW45DataStat.chkRORev.Checked = true;
                    pub.fImportRW45DataStat.chkRORev.Enabled = false;
                    pub.fImportRW45DataStat.lblStat.Text = "Copying Repair Order Lines";
                    System.Windows.Forms.Application.DoEvents();
                    pub.fImportRW45DataStat.chkROLine.Enabled = true;
                    if (CompanyID != 0)
                    {
                        // Lines are read in company and line id order, so lines of different
                        // orders arrive mixed together. Each row is routed on its own.
                        cSQL = "SELECT * FROM tblROLine" + " WHERE CompanyID = " + CompanyID + " ORDER BY CompanyID, ROLineID";
                    }
                    else
                    {
                        cSQL = "SELECT * FROM tblROLine" + " ORDER BY CompanyID, ROLineID";
                    }
                    dataCount = convertSet.counts.ROLineCount;
                    if (dataCount != 0)
                    {
                        pub.fImportRW45DataStat.pbCurrent.Maximum = dataCount;
                        pub.fImportRW45DataStat.tbTotal.Text = dataCount.ToString();
                        dataCount = 0;
                        objSqlCmd = new OleDbCommand(cSQL, convertSet.cnnRWSource.cnn);
                        objSqlRdr = objSqlCmd.ExecuteReader();
                        while (objSqlRdr.Read())
                        {
                            uROLine2 = default(rw.dll.cROLine.ROLine);
                            // Each line is saved by itself here, not as one array per order as in
                            // the AllAtOnce path.
                            pub.cImportRW45Data.GetROLineDataSet(ref uROLine2, objSqlRdr);
                            uROLine2.CID = CID;
                            // For example, if order 7 of company 2 was finished, every tblROLine
                            // row with CompanyID 2 and ROListID 7 is saved to history, and every
                            // other line goes to the current store.
                            if (CheckROFinished(roFinished, uROLine2.CompanyID, uROLine2.ROListID))
                            {
                                pub.cROLine.SaveROLine(CID, uROLine2.CompanyID, ref uROLine2, true, convertSet.cnnRWHxDest.cnn, convertSet.cnnRWHxDest.cnn, false, ref pub.err);
                            }
                            else
                            {
                                pub.cROLine.SaveROLine(CID, uROLine2.CompanyID, ref uROLine2, true, convertSet.cnnRWDest.cnn, convertSet.cnnRWDest.cnn, false, ref pub.err);
                            }
                            dataCount = dataCount + 1;
                            pub.fImportRW45DataStat.pbCurrent.Value = dataCount;
                            pub.fImportRW45DataStat.tbCurrent.Text = dataCount.ToString();
                            pub.fImportRW45DataStat.tbROLineCur.Text = dataCount.ToString();
                            if (pub.fImportRW45DataStat.pbCurrent.Maximum != 0)
                            {
                                pub.fImportRW45DataStat.lblCurrentPercent.Text = ((float)dataCount / (float)pub.fImportRW45DataStat.pbCurrent.Maximum * 100f).ToString("0") + "%";
                            }
                            iCount = iCount + 1;
                            pub.fImportRW45DataStat.pbTotal.Value = iCount;
                            pub.fImportRW45DataStat.tbTotalCur.Text = iCount.ToString();
                            if (iTotal != 0)
                            {
                                pub.fImportRW45DataStat.lblTotalPercent.Text = ((float)iCount / (float)iTotal * 100f).ToString("0") + "%";
                            }
                            System.Windows.Forms.Application.DoEvents();
                        }
                        pub.sdr_sql.CloseRead(objSqlCmd, objSqlRdr);
                    }
                    pub.fImportRW45DataStat.chkROLine.Checked = true;
                    pub.fImportRW45DataStat.chkROLine.Enabled = false;
                }
                // result becomes true only after the last stage that runs has finished. With
                // AllAtOnce set, that is the repair order stage.
                result = true;
            }
            catch (System.Exception e)
            {
                // TrapError receives the exception along with CID, pub.co.CompanyID and this
                // object's ToString text. The method name is taken by reflection, so it stays
                // correct after a rename.
                pub.sr.TrapError(e, CID, pub.co.CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
                // The caller sees only false. The stage that stopped is the one whose check box is
                // still enabled and unchecked on the status form.
                result = false;
            }
            return result;
        }
    }
}
