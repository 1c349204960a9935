/*
 * Builds lists of service reminders from the customer and vehicle tables and fills reminder
 * templates with each customer's and vehicle's details. GetServRemArray builds a filtered query.
 * For each matching customer/vehicle row it loads the customer, the vehicle and, optionally, labor
 * rows and revision reasons, then marks the reminder for email or for print. Callers can drop
 * repeat customers with RemoveCustomerDuplicates, then split the array with GetEmailServRemArray
 * or GetPrintableServRemArray. Each of these copies the template into every chosen reminder and
 * fills its body through ReplaceServRemInsertFields. The database methods share the connection
 * passed in and open or close it only when the helper flags it as local.
 */
using System;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Reflection;
using System.ComponentModel;
using System.Windows.Forms;
using static rw.dll.pub;
namespace rw.dll
{
  public class cServRem
  {
    #region Structures

    /// <summary>
    /// One customer/vehicle pair to be reminded, with the template, the labor list and the delivery
    /// choice attached to it.
    /// </summary>
    public struct ServiceReminder
    {
      public int                                  CID;
      public int                                  CompanyID;
      /// <summary>
      /// Set by GetServRemArray to the element's 0-based position in the returned array, not to a
      /// database key.
      /// </summary>
      public int                                  ServRemID;
      public cCust.Customer                       cust;
      public cVehicle.Vehicle                     veh;
      public cServRemTemp.ServiceReminderTemplate srTemp;
      /// <summary>
      /// Stays null when labors were not requested and no revisions were added;
      /// ReplaceServRemInsertFields then blanks the labor tag.
      /// </summary>
      public cServRemLabor.ServiceReminderLabor[] srLabor;
      /// <summary>
      /// GetServRemArray sets exactly one of Print and Email to true for every reminder it builds.
      /// </summary>
      public bool                                 Print;
      public bool                                 Email;
    }

    /// <summary>
    /// Bundle handed to reporting: one template, the reminders it applies to, and a flag passed
    /// through unchanged by GetServRemRpt.
    /// </summary>
    public struct ServRemRpt
    {
      public cServRemTemp.ServiceReminderTemplate servRemTemp;
      public cServRem.ServiceReminder[] arrServRem;
      public bool FirstLast;
    }

    /// <summary>
    /// Extra filters used only when GetServRemArray is called with Adv true; empty or null strings
    /// and a ContactType of 0 add no condition.
    /// </summary>
    public struct ServRemAdvSelCrit
    {
      public string ServRemAdvYear;
      public string ServRemAdvMake;
      public string ServRemAdvModel;
      public string ServRemAdvSubmodel;
      public string ServRemAdvZip;
      public string ServRemAdvCustVar1;
      public string ServRemAdvCustVar2;
      public string ServRemAdvVehVar1;
      public string ServRemAdvVehVar2;
      public int    ServRemAdvContactType;
      /// <summary>
      /// When true, revision reasons for each vehicle are appended to its labor list as extra
      /// entries.
      /// </summary>
      public bool   ServRemAdvIncRev;
    }
    #endregion
    /// <summary>
    /// Appends one labor entry per revision reason (RevType 0) found for the vehicle, creating the
    /// array if it was null. The array grows by one element per row. On an error, the entries added
    /// so far are kept and the exception goes to TrapError with err.
    /// </summary>
    private void AddRevisionsToServRemLabor(int CID, int VehicleCoID, int VehicleID, ref cServRemLabor.ServiceReminderLabor[] servRemLabor, OleDbConnection cnn, bool Web, ref String err) {
      string cmd;

      cmd = "SELECT Reason FROM tblRORevise WHERE CID = " + CID + " AND VehicleCoID = " + VehicleCoID +
        " AND VehicleID = " + VehicleID + " AND RevType = 0";

      bool bLocalCnn = false;
      try {
        // Open the Cnn if local.
        pub.sdr_sql.OpenCnn(cnn, ref bLocalCnn, Web);
        OleDbCommand cmdRO = new OleDbCommand(cmd, cnn);
        cmdRO.CommandTimeout = pub.COMMAND_TIMEOUT;
        OleDbDataReader dr = cmdRO.ExecuteReader();
        while (dr.Read()) {
          if (servRemLabor == null) {
            servRemLabor = new cServRemLabor.ServiceReminderLabor[1];
          }
          else {
            Array.Resize(ref servRemLabor, servRemLabor.Length + 1);
          }
          // The new element starts with default values and only its title is set. Its LSD and NSD
          // strings stay null and LSM and NSM stay 0, so plain-text output skips those values.
          servRemLabor[servRemLabor.Length - 1].labor.Title = dr["Reason"].ToString();
        }
        pub.sdr_sql.CloseRead(cmdRO, dr);
      }
      catch (Exception ex) {
        pub.sr.TrapError(ex, CID, ToString(), MethodInfo.GetCurrentMethod().Name, cmd, Web, ref err);
      }
      finally {
        // Close the Cnn if local.
        pub.sdr_sql.CloseCnn(cnn, ref bLocalCnn, Web);
      }
    }
    /// <summary>
    /// Returns one reminder per matching customer/vehicle row, or null when nothing matches. Start
    /// and End are date strings bound to the date-range placeholders. If an error occurs partway,
    /// the partly filled array is still returned and the exception is passed to TrapError with err.
    /// </summary>
    public cServRem.ServiceReminder[] GetServRemArray(int CID, int CompanyID, 
                                      string Start, string End, 
                                      int ServRemWho, int ServRemActive, int ServRemWhen,
                                      bool SRLabors, bool Email, bool RecOnly,
                                      bool Adv, cServRem.ServRemAdvSelCrit servRemAdvSelCrit,
                                      OleDbConnection cnn, bool Web, ref String err) {
      cServRem.ServiceReminder[] servRem = null;
      string sql = null;
      string where;
      string whereWhen = null;
      // Values for the ? placeholders, kept in the same order as the placeholders in where +
      // whereWhen because OleDb binds them by position. The advanced criteria come first and the
      // two dates last, matching the SQL text.
      List<string> prms = new List<string>();

      where = " WHERE tblCustomer.CID = " + CID + " AND (tblCustomer.CompanyID = 0 OR tblCustomer.CompanyID = " + CompanyID + ")";
      // Who.
      switch (ServRemWho) {
        case 0: // Exclude fleets.
          where += " AND tblCustomer.Fleet = 0";
          break;
        case 1: // Fleets only.
          where += " AND tblCustomer.Fleet <> 0";
          break;
        // Any other ServRemWho value, for example 2, includes both fleet and non-fleet customers.
        default:
          break;
      }
      // Active
      switch (ServRemActive) {
        case 0: // Only active.
          where += " AND tblCustomer.Active <> 0";
          break;
        case 1: // Only inactive.
          where += " AND tblCustomer.Active = 0";
          break;
        default:  // Active and inactive.
          break;
      }
      // Comments.
      if (RecOnly) {
        where += " AND Comments IS NOT NULL AND NOT Comments = '' ";
      }
      // Advanced Search Criteria.
      if (Adv) {
        // Each advanced string becomes a prefix match. The length goes into the SQL and the value
        // goes in as a parameter. For example, Make "Ch" gives LEFT(Make, 2) = ? bound to "Ch",
        // which matches any make starting with those two letters.
        if ((servRemAdvSelCrit.ServRemAdvYear != null) && (servRemAdvSelCrit.ServRemAdvYear != "")) {
          where += " AND LEFT(ModelYear, " + servRemAdvSelCrit.ServRemAdvYear.Length + ") = ?";
          prms.Add(servRemAdvSelCrit.ServRemAdvYear);
        }
        if ((servRemAdvSelCrit.ServRemAdvMake != null) && (servRemAdvSelCrit.ServRemAdvMake != "")) {
          where += " AND LEFT(Make, " + servRemAdvSelCrit.ServRemAdvMake.Length + ") = ?";
          prms.Add(servRemAdvSelCrit.ServRemAdvMake);
        }
        if ((servRemAdvSelCrit.ServRemAdvModel != null) && (servRemAdvSelCrit.ServRemAdvModel != "")) {
          where += " AND LEFT(Model, " + servRemAdvSelCrit.ServRemAdvModel.Length + ") = ?";
          prms.Add(servRemAdvSelCrit.ServRemAdvModel);
        }
        if ((servRemAdvSelCrit.ServRemAdvSubmodel != null) && (servRemAdvSelCrit.ServRemAdvSubmodel != "")) {
          where += " AND LEFT(Submodel, " + servRemAdvSelCrit.ServRemAdvSubmodel.Length + ") = ?";
          prms.Add(servRemAdvSelCrit.ServRemAdvSubmodel);
        }
        if ((servRemAdvSelCrit.ServRemAdvZip != null) && (servRemAdvSelCrit.ServRemAdvZip != "")) {
          where += " AND LEFT(Zip, " + servRemAdvSelCrit.ServRemAdvZip.Length + ") = ?";
          prms.Add(servRemAdvSelCrit.ServRemAdvZip);
        }
        if ((servRemAdvSelCrit.ServRemAdvCustVar1 != null) && (servRemAdvSelCrit.ServRemAdvCustVar1 != "")) {
          where += " AND LEFT(tblCustomer.Var1, " + servRemAdvSelCrit.ServRemAdvCustVar1.Length + ") = ?";
          prms.Add(servRemAdvSelCrit.ServRemAdvCustVar1);
        }
        if ((servRemAdvSelCrit.ServRemAdvCustVar2 != null) && (servRemAdvSelCrit.ServRemAdvCustVar2 != "")) {
          where += " AND LEFT(tblCustomer.Var2, " + servRemAdvSelCrit.ServRemAdvCustVar2.Length + ") = ?";
          prms.Add(servRemAdvSelCrit.ServRemAdvCustVar2);
        }
        if ((servRemAdvSelCrit.ServRemAdvVehVar1 != null) && (servRemAdvSelCrit.ServRemAdvVehVar1 != "")) {
          where += " AND LEFT(tblVehicle.Var1, " + servRemAdvSelCrit.ServRemAdvVehVar1.Length + ") = ?";
          prms.Add(servRemAdvSelCrit.ServRemAdvVehVar1);
        }
        if ((servRemAdvSelCrit.ServRemAdvVehVar2 != null) && (servRemAdvSelCrit.ServRemAdvVehVar2 != "")) {
          where += " AND LEFT(tblVehicle.Var2, " + servRemAdvSelCrit.ServRemAdvVehVar2.Length + ") = ?";
          prms.Add(servRemAdvSelCrit.ServRemAdvVehVar2);
        }
        // ContactType is written into the SQL as an integer literal, so it adds no parameter and
        // the positional order of prms stays correct.
        if (servRemAdvSelCrit.ServRemAdvContactType != 0) {
          where += " AND ContactType = " + servRemAdvSelCrit.ServRemAdvContactType + " ";
        }
      }
      // When.
      switch (ServRemWhen) {
        // The date syntax follows the provider. A connection string containing SQLOLEDB gets
        // CONVERT(DATETIME, ?); any other gets CDate(?). With SRLabors the column is qualified
        // with tblServRemLabor, so the range tests each labor's own dates rather than the
        // vehicle's.
        case 0: // Last Service Date.
          if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1) {
            if (SRLabors) {
              whereWhen = " AND tblServRemLabor.LSD >= CONVERT(DATETIME, ?) AND tblServRemLabor.LSD <= CONVERT(DATETIME, ?)";
            }
            else {
              whereWhen = " AND LSD >= CONVERT(DATETIME, ?) AND LSD <= CONVERT(DATETIME, ?)";
            }
          }
          else {
            if (SRLabors) {
              whereWhen = " AND tblServRemLabor.LSD >= CDate(?) AND tblServRemLabor.LSD <= CDate(?)";
            }
            else {
              whereWhen = " AND LSD >= CDate(?) AND LSD <= CDate(?)";
            }
          }
          // Start and End are added after any advanced values because whereWhen is appended after
          // where.
          prms.Add(Start);
          prms.Add(End);
          break;
        // Same as case 0 but on the next-service date. Any ServRemWhen other than 0 or 1 leaves
        // whereWhen null: concatenating null adds nothing, so no date filter and no date
        // parameters are used.
        case 1:  // Next Service Date.
          if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1) {
            if (SRLabors) {
              whereWhen = " AND tblServRemLabor.NSD >= CONVERT(DATETIME, ?) AND tblServRemLabor.NSD <= CONVERT(DATETIME, ?)";
            }
            else {
              whereWhen = " AND NSD >= CONVERT(DATETIME, ?) AND NSD <= CONVERT(DATETIME, ?)";
            }
          }
          else {
            if (SRLabors) {
              whereWhen = " AND tblServRemLabor.NSD >= CDate(?) AND tblServRemLabor.NSD <= CDate(?)";
            }
            else {
              whereWhen = " AND NSD >= CDate(?) AND NSD <= CDate(?)";
            }
          }
          prms.Add(Start);
          prms.Add(End);
          break;
      }
      // Joining labors can return one row per labor for the same vehicle, so DISTINCT collapses
      // them to one row per customer/vehicle. The vehicle-only query has no third join and needs
      // no DISTINCT.
      if (SRLabors) { // Use labors.
        sql = "SELECT DISTINCT tblCustomer.CustID, tblCustomer.CompanyID, tblVehicle.VehicleID " +
          "FROM (tblCustomer INNER JOIN tblVehicle ON (tblCustomer.CustID = tblVehicle.CustID) AND " +
          "(tblCustomer.CompanyID = tblVehicle.CompanyID)) INNER JOIN tblServRemLabor ON " +
          "(tblVehicle.VehicleID = tblServRemLabor.VehicleID) AND (tblVehicle.CompanyID = tblServRemLabor.CompanyID)" +
          where + whereWhen;
      }
      else { // Use vehicle.
        sql = "SELECT tblCustomer.CustID, tblCustomer.CompanyID, tblVehicle.VehicleID FROM tblCustomer " +
          "INNER JOIN tblVehicle ON (tblCustomer.CustID = tblVehicle.CustID) AND (tblCustomer.CompanyID = tblVehicle.CompanyID)" +
          where + whereWhen;
      }
      bool bLocalCnn = false;
      try {
        // Open the Cnn if local.
        pub.sdr_sql.OpenCnn(cnn, ref bLocalCnn, Web);
        OleDbCommand cmdSR = new OleDbCommand(sql, cnn);
        cmdSR.CommandTimeout = pub.COMMAND_TIMEOUT;
        foreach (string prm in prms) {
          cmdSR.Parameters.AddWithValue("?", prm);
        }
        OleDbDataReader dr = cmdSR.ExecuteReader();
        // The row count comes from a first reader. It sizes the array exactly before the command
        // runs a second time to read the rows.
        int i = pub.sdr_sql.GetDataReaderCount(dr);
        if (i != 0) {
          servRem = new cServRem.ServiceReminder[i];
          i = 0;
          dr = cmdSR.ExecuteReader();
          while (dr.Read()) {
            // Records the element's index in the array, so ServRemID runs 0, 1, 2 and so on.
            servRem[i].ServRemID = i;

            // Get the customer.
            servRem[i].cust = pub.cCust.GetCust(CID, Convert.ToInt32(dr["CompanyID"]), Convert.ToInt32(dr["CustID"]), cnn, Web, ref err);

            // Get the vehicle.
            servRem[i].veh = pub.cVehicle.GetVehicle(CID, Convert.ToInt32(dr["CompanyID"]), Convert.ToInt32(dr["VehicleID"]), false, cnn, Web, ref err);

            // Get the labors.
            if (SRLabors) {
              // The labor lookup uses the company and vehicle IDs from the loaded vehicle rather
              // than from the reader row.
              servRem[i].srLabor = pub.cServRemLabor.GetServRemLaborArray(CID, servRem[i].veh.CompanyID, servRem[i].veh.VehicleID, cnn, Web, ref err);
            }
            // Get the revisions.
            if (Adv) {
              if (servRemAdvSelCrit.ServRemAdvIncRev) {
                // Revisions are appended after any labors, so they come last in the list. This
                // also works when SRLabors is false, because a null array is created on the first
                // reason.
                AddRevisionsToServRemLabor(CID, servRem[i].veh.CompanyID, servRem[i].veh.VehicleID, ref servRem[i].srLabor, cnn, Web, ref err);
              }
            }
            // Email or print?
            if ((servRem[i].cust.Email.IndexOf("@") != -1) && Email) {
              // Email is chosen only when the caller asked for email and the customer's address
              // contains "@". Every other reminder falls back to print, so each gets exactly one
              // flag.
              servRem[i].Email = true;
            }
            else {
              servRem[i].Print = true;
            }

            i++;
          }
          // The second reader is closed here before CloseRead is called on the command.
          dr.Close();
        }
        pub.sdr_sql.CloseRead(cmdSR, dr);
      }
      catch (Exception ex) {
        pub.sr.TrapError(ex, CID, CompanyID, ToString(), MethodInfo.GetCurrentMethod().Name, sql, Web, ref err);
      }
      finally {
        // Close the Cnn if local.
        pub.sdr_sql.CloseCnn(cnn, ref bLocalCnn, Web);
      }
      return servRem;
    }
    /// <summary>
    /// Copies the three arguments into a new report struct without checking them.
    /// </summary>
    public cServRem.ServRemRpt GetServRemRpt(cServRemTemp.ServiceReminderTemplate servRemTemp,
                                             cServRem.ServiceReminder[] arrServRem, bool FirstLast) {
      cServRem.ServRemRpt structServRemRpt = new cServRem.ServRemRpt();

      structServRemRpt.servRemTemp = servRemTemp;
      structServRemRpt.arrServRem = arrServRem;
      structServRemRpt.FirstLast = FirstLast;

      return structServRemRpt;
    }
    /// <summary>
    /// Counts the Email reminders in a first pass so the result is allocated at its exact size,
    /// then copies them in a second pass. When none are marked, the result is an empty array, not
    /// null. arr must not be null.
    /// </summary>
    public cServRem.ServiceReminder[] GetEmailServRemArray(cServRemTemp.ServiceReminderTemplate servRemTemp,
                                             cServRem.ServiceReminder[] arr, cOptions.Options opt) {
      cServRem.ServiceReminder[] servRem = null;
      int cnt = 0;

      for (int i = 0; i <= arr.Length - 1; i++) {
        if (arr[i].Email) { cnt++; }
      }
      servRem = new cServRem.ServiceReminder[cnt];
      cnt = 0;
      for (int i = 0; i <= arr.Length - 1; i++) {
        if (arr[i].Email) {
          servRem[cnt] = arr[i];
          // The template is assigned before the fields are replaced because
          // ReplaceServRemInsertFields reads the print flags from this element's srTemp. The
          // filled text is written back into this element's srTemp.Body through the ref argument.
          servRem[cnt].srTemp = servRemTemp;
          ReplaceServRemInsertFields(ref servRem[cnt].srTemp.Body, true,
                                     servRem[cnt], opt);
          cnt++;
        }
      }
      return servRem;
    }
    /// <summary>
    /// Same two-pass filter as GetEmailServRemArray but on Print. Passing Email false means the
    /// labor list is always written as pipe-delimited RL records.
    /// </summary>
    public cServRem.ServiceReminder[] GetPrintableServRemArray(cServRemTemp.ServiceReminderTemplate servRemTemp,
                                             cServRem.ServiceReminder[] arr, cOptions.Options opt) {
      cServRem.ServiceReminder[] servRem = null;
      int cnt = 0;

      for (int i = 0; i <= arr.Length - 1; i++) {
        if (arr[i].Print) { cnt++; }
      }
      servRem = new cServRem.ServiceReminder[cnt];
      cnt = 0;
      for (int i = 0; i <= arr.Length - 1; i++) {
        if (arr[i].Print) {
          servRem[cnt] = arr[i];
          servRem[cnt].srTemp = servRemTemp;
          ReplaceServRemInsertFields(ref servRem[cnt].srTemp.Body, false,
                                     servRem[cnt], opt);
          cnt++;
        }
      }
      return servRem;
    }
    /// <summary>
    /// Keeps only the first reminder for each customer, matched on cust.CompanyID and cust.CustID,
    /// and preserves the input order. For example, reminders for customers A, A and B come back as
    /// A (first vehicle) and B. A null input is left unchanged, but an empty array comes back as
    /// null because servRemOut is never created.
    /// </summary>
    public void RemoveCustomerDuplicates(ref cServRem.ServiceReminder[] servRem) {
      cServRem.ServiceReminder[] servRemOut = null;

      if (servRem != null) {
        for (int i = 0; i <= servRem.Length - 1; i++) {
          // Test if it is a duplicate.
          bool Dup = false;
          if (servRemOut == null) {
            servRemOut = new cServRem.ServiceReminder[1];
            servRemOut[0] = servRem[i];
          }
          else {
            for (int j = 0; j <= servRemOut.Length - 1; j++) {
              if ((servRemOut[j].cust.CompanyID == servRem[i].cust.CompanyID) &&
                (servRemOut[j].cust.CustID == servRem[i].cust.CustID)) {
                // The inner loop does not stop at the first match; a later match only sets Dup
                // true again, so the outcome is the same.
                Dup = true;
              }
            }
            if (!Dup) {
              Array.Resize(ref servRemOut, servRemOut.Length + 1);
              servRemOut[servRemOut.Length - 1] = servRem[i];
            }
          }
        }
        servRem = servRemOut;
      }
    }
    /// <summary>
    /// Replaces every occurrence of each "&lt;name&gt;" tag in s, with each name taken from the
    /// resources. Tags that are absent are left alone. A null field value removes its tag, because
    /// String.Replace with a null replacement deletes the matches. The date tag always gets the
    /// current date.
    /// </summary>
    public void ReplaceServRemInsertFields(ref string s, bool Email, cServRem.ServiceReminder servRem, cOptions.Options opt) {
      // Insert system date.
      s = s.Replace("<" + Properties.Resources.servRemTempDate + ">", DateTime.Now.ToShortDateString());
      // Insert customer information.
      s = s.Replace("<" + Properties.Resources.servRemTempCust + ">", pub.cCust.GetCustString(servRem.cust, opt.FirstLast));
      s = s.Replace("<" + Properties.Resources.servRemTempSal + ">", servRem.cust.Sal);
      s = s.Replace("<" + Properties.Resources.servRemTempFirst + ">", servRem.cust.First);
      s = s.Replace("<" + Properties.Resources.servRemTempLast + ">", servRem.cust.Last);
      s = s.Replace("<" + Properties.Resources.servRemTempAdd1 + ">", servRem.cust.Add1);
      s = s.Replace("<" + Properties.Resources.servRemTempAdd2 + ">", servRem.cust.Add2);
      s = s.Replace("<" + Properties.Resources.servRemTempCity + ">", servRem.cust.City);
      s = s.Replace("<" + Properties.Resources.servRemTempState + ">", servRem.cust.State);
      s = s.Replace("<" + Properties.Resources.servRemTempZip + ">", servRem.cust.Zip);
      s = s.Replace("<" + Properties.Resources.servRemTempCountry + ">", servRem.cust.Country);
      // The "f" format uses the culture's default number of decimals; for example, 12.5 becomes
      // "12.50" under a two-decimal culture.
      s = s.Replace("<" + Properties.Resources.servRemTempBal + ">", servRem.cust.Balance.ToString("f"));
      // Insert vehicle information.
      s = s.Replace("<" + Properties.Resources.servRemTempVeh + ">", pub.cVehicle.GetVehicleString(servRem.veh, true));
      // Year, make, model, submodel, body and engine are read from the vehicle's nested catalog
      // data rather than from top-level vehicle fields.
      s = s.Replace("<" + Properties.Resources.servRemTempYear + ">", servRem.veh.talviTia.aaiaVeh.vehicle.baseVeh.year.YearID.ToString());
      s = s.Replace("<" + Properties.Resources.servRemTempMake + ">", servRem.veh.talviTia.aaiaVeh.vehicle.baseVeh.make.Make);
      s = s.Replace("<" + Properties.Resources.servRemTempModel + ">", servRem.veh.talviTia.aaiaVeh.vehicle.baseVeh.model.Model);
      s = s.Replace("<" + Properties.Resources.servRemTempSubmodel + ">", servRem.veh.talviTia.aaiaVeh.vehicle.submodel.Submodel);
      s = s.Replace("<" + Properties.Resources.servRemTempBody + ">", servRem.veh.talviTia.aaiaVeh.vehicle.body.BodyString);
      s = s.Replace("<" + Properties.Resources.servRemTempEngine + ">", servRem.veh.talviTia.aaiaVeh.vehicle.engine.EngineString);
      s = s.Replace("<" + Properties.Resources.servRemTempMileage + ">", servRem.veh.Mileage.ToString());
      s = s.Replace("<" + Properties.Resources.servRemTempLic + ">", servRem.veh.talviTia.License);
      s = s.Replace("<" + Properties.Resources.servRemTempLSD + ">", pub.sr.FormatDate(servRem.veh.LSD));
      s = s.Replace("<" + Properties.Resources.servRemTempLSM + ">", servRem.veh.LSM.ToString());
      s = s.Replace("<" + Properties.Resources.servRemTempNSD + ">", pub.sr.FormatDate(servRem.veh.NSD));
      s = s.Replace("<" + Properties.Resources.servRemTempNSM + ">", servRem.veh.NSM.ToString());
      s = s.Replace("<" + Properties.Resources.servRemTempRec + ">", servRem.veh.Comments);
      // Insert labors.
      if (servRem.srLabor != null) {
          // labors starts as null; string concatenation treats null as empty. With an empty
          // srLabor array it stays null, so the replacement below removes the tag.
          string labors = null;

          // Bulleted list.
          for (int i = 0; i <= servRem.srLabor.Length - 1; i++) {
            // Readable text is produced only for email when the PDF option is off. Print, and
            // email sent as PDF, use the pipe-delimited record in the else branch.
            if (Email && (!opt.EmailPDF)) {
              labors += servRem.srLabor[i].labor.Title;
              // Add dates and dates in brackets if necessary.
              if (servRem.srTemp.PrintLSM || servRem.srTemp.PrintLSD) {
                labors += "  -  ";
                if ((servRem.srTemp.PrintLSD && (servRem.srLabor[i].LSD != null) &&
                  (servRem.srLabor[i].LSD != "")) || ((servRem.srTemp.PrintLSM) && (servRem.srLabor[i].LSM != 0))) {
                  labors += Properties.ResourcesPrint.pLS + ": ";
                }
                if ((servRem.srTemp.PrintLSD) && (servRem.srLabor[i].LSD != null) && (servRem.srLabor[i].LSD != "")) {
                  labors += pub.sr.FormatDate(servRem.srLabor[i].LSD) + " ";
                }
                if ((servRem.srTemp.PrintLSM) && (servRem.srLabor[i].LSM != 0)) {
                  labors += servRem.srLabor[i].LSM + " " + Properties.Resources.sMiles;
                }
              }
              if (servRem.srTemp.PrintNSM || servRem.srTemp.PrintNSD) {
                // A separator goes before the next-service part only when a last-service value was
                // actually printed. This uses the same test as the label check above.
                if ((servRem.srTemp.PrintLSD && (servRem.srLabor[i].LSD != null) &&
                  (servRem.srLabor[i].LSD != "")) || ((servRem.srTemp.PrintLSM) && (servRem.srLabor[i].LSM != 0))) {
                  labors += "  -  ";
                }
                // The next-service label is written whenever either next-service flag is on, even
                // if both values for this labor are empty.
                labors += Properties.ResourcesPrint.pNS + ": ";
                if ((servRem.srTemp.PrintNSD) && (servRem.srLabor[i].NSD != null) && (servRem.srLabor[i].NSD != "")) {
                  labors += pub.sr.FormatDate(servRem.srLabor[i].NSD) + " ";
                }
                if ((servRem.srTemp.PrintNSM) && (servRem.srLabor[i].NSM != 0)) {
                  labors += " " + servRem.srLabor[i].NSM + " " + Properties.Resources.sMiles;
                }
              }
            }
            else {
              // Each labor becomes "RL|title|LSD|LSM|NSD|NSM", with the dates formatted and empty
              // miles written as 0. The template's print flags are ignored in this branch.
              labors += "RL|" + servRem.srLabor[i].labor.Title;
              labors += "|" + pub.sr.FormatDate(servRem.srLabor[i].LSD);
              labors += "|" + servRem.srLabor[i].LSM;
              labors += "|" + pub.sr.FormatDate(servRem.srLabor[i].NSD);
              labors += "|" + servRem.srLabor[i].NSM;
            }
            // Add line feed the bullet, except the last.
            if (i != servRem.srLabor.Length - 1) {
              if (!opt.EmailHTML) {
                labors += ".\r\n";
              }
              else {
                labors += "\r\n";
              }
            }
          }
          s = s.Replace("<" + Properties.Resources.servRemTempRecServ + ">", labors);
      }
      else {
        // With no labor array at all, the recommended-service tag is removed from the text.
        s = s.Replace("<" + Properties.Resources.servRemTempRecServ + ">", "");
      }
    }
  }
}
