/*
 * Exports payroll records to comma-separated files for an ADP import. CreatePayrollFiles stores
 * the payroll array and misc settings in instance fields, builds the file names and the
 * company-to-code mappings, then writes a header and one row per qualifying record into each file.
 * Each record goes to exactly one row builder (service writer, technician, hourly time card or
 * salary). Every builder emits the same 19 columns as the header, reading pay-type codes from the
 * stored misc settings, so those builders depend on CreatePayrollFiles having set them first.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;

namespace rw.dll
{
    public class cADP
    {
        /// <summary>
        /// Payroll records being exported; set at the start of CreatePayrollFiles and cleared to
        /// null only after every file has been written without an exception.
        /// </summary>
        private cEmp.Payroll[] pr = null;
        /// <summary>
        /// Settings shared with the row builders, which read the company code, overtime switch and
        /// pay-type codes from here instead of taking them as parameters.
        /// </summary>
        private cMisc.Miscellaneous misc = default(cMisc.Miscellaneous);
        /// <summary>
        /// Links a company to the code used both in its export file name and in the Co Code column;
        /// GetCoPayCode looks up the first entry with a matching CompanyID.
        /// </summary>
        public struct PayCodes
        {
            public int CompanyID;
            public string Code;
        }
        /// <summary>
        /// Links a company to the store code that GetHomeStore returns for the Temp Dept column.
        /// </summary>
        public struct HomeStores
        {
            public int CompanyID;
            public string StoreCode;
        }

        /// <summary>
        /// Returns true only when an expiry date is given and it falls at least one whole day
        /// before the start date, because TimeSpan.Days truncates toward zero: an expiry one day
        /// earlier gives Days -1 (expired), while a gap of a few hours gives 0 (not expired). An
        /// empty or null expiry means the guarantee never expires, and in that case StartDate is
        /// not parsed.
        /// </summary>
        private bool CheckGuaranteeExpired(string ExpDate, string StartDate)
        {
            bool b = false;
            if (ExpDate != null && ExpDate != "")
            {
                //See if there is a difference between the dates
                TimeSpan diff = (Convert.ToDateTime(ExpDate) - Convert.ToDateTime(StartDate));
                if (diff.Days < 0) { b = true; }
            }

            return b;
        }
        

        /// <summary>
        /// Writes one file per entry in FileNames into ExportPath. A record is exported only if its
        /// PayrollCode is nine characters long and ends in two digits, and only if its company's
        /// code matches the file. Any exception goes to TrapError, which receives err by reference,
        /// so a failure ends the export at that point.
        /// </summary>
        public void CreatePayrollFiles(int CID, int CompanyID, 
            bool AllLoc, string StartDate, cEmp.Payroll[] PR, 
            cEmp.Employee[] arrEmp,
            cMisc.Miscellaneous Misc,
            cCompany.Company[] arrCo,
            string State, 
            string ExportPath, 
            OleDbConnection cnn, bool Web, ref string err)
        {
            pr = PR;
            misc = Misc;
            try
            {
                //Get Home store array
                cADP.HomeStores[] arrHome = pub.cMisc.GetHomeStoreArray(CID, CompanyID, cnn, Web, ref err);

                //Get the paycodes
                PayCodes[] arrPayCodes = null;
                string[] FileNames = null;

                //If all locations
                if (AllLoc)
                {
                    // Builds a mapping for every company in arrCo and returns the distinct codes,
                    // which become the file name stems.
                    FileNames = GetPayCodes(ref arrPayCodes, misc, arrCo);
                }
                else
                {
                    // Single-location export: one file and one mapping, both using the current
                    // company code.
                    FileNames = new string[1];
                    FileNames[0] = misc.CompanyCode;
                    arrPayCodes = new PayCodes[1];
                    arrPayCodes[0].CompanyID = CompanyID;
                    arrPayCodes[0].Code = misc.CompanyCode;
                }

                //loop for files
                for (int i = 0; i <= FileNames.Length - 1; i++)
                {
                    // Example: code ABC becomes EPIABC99.csv, and Substring(3, 3) later recovers
                    // ABC from that name.
                    FileNames[i] = ("EPI" + FileNames[i]) + "99.csv";
                    StreamWriter[] sw = null;
                    // The writer array is created anew on every pass, so it always holds one
                    // writer, the one for the current file.
                    if (sw == null) {	sw = new StreamWriter[1]; }
                    else {	Array.Resize(ref sw, sw.Length + 1); }

                    // File.CreateText overwrites any existing file with the same name.
                    sw[sw.Length - 1] = File.CreateText(ExportPath + @"\" + FileNames[i]);
                    string Row = MakeADPHeader();
                    sw[sw.Length - 1].WriteLine(Row);
                    for (int y = 0; y <= pr.Length - 1; y++)
                    {
                        //Get the homestore
                        string HomeStore = null;
                        string PayrollCode = pr[y].emp.PayrollCode;

                        // The last two characters give the employee's store number. Example: a
                        // nine-character code ending in 07 gives store 7, and its first six
                        // characters become the File # value.
                        if (PayrollCode != null && PayrollCode != "" && PayrollCode.Length == 9 && pub.sr.IsNumeric(PayrollCode.Substring(7, 2)))
                        {
                            int intStore = Convert.ToInt32(PayrollCode.Substring(7, 2));
                            decimal EmpRate = 0;
                            // If the store number matches the record's company, the employee's
                            // rate is sent and the home store stays null, so Temp Dept is left
                            // blank. Otherwise the rate stays 0 and the home store code is looked
                            // up.
                            if (intStore == pr[y].CompanyID)
                            {
                                //Get Emp Rate
                                if (pr[y].emp.Rate != 0)
                                {
                                    EmpRate = pr[y].emp.Rate;
                                }

                            }
                            else
                            {
                                HomeStore = GetHomeStore(arrHome, pr[y].CompanyID);
                            }
                            
                            // Replaces the code with its first six characters for the service
                            // writer, technician and time card rows; the salary row uses
                            // emp.PayrollCode instead.
                            PayrollCode = PayrollCode.Substring(0, 6);

                        

                            // The name only holds three characters at this position, so a record
                            // is written only when its company's code is exactly three characters
                            // long and equals the code in the file name.
                            if (FileNames[i].Substring(3, 3) == GetCoPayCode(arrPayCodes, pr[y].CompanyID))
                            {
                                // The branch order sets priority: a service writer flag wins over
                                // the technician and salary flags. A service writer with no
                                // commission and no spiffs gets no row.
                                if (pr[y].servWri)
                                {
                                    //Check for Comm or Spiffs
                                    if (pr[y].SalesComm != 0 || pr[y].Spiffs != 0)
                                    {
                                        Row = MakeADPServWri(FileNames[i].Substring(3,3), EmpRate,
                                        PayrollCode, pr[y].emp.First, pr[y].emp.Last, HomeStore, pr[y].SalesComm, pr[y].Spiffs);
                                        sw[sw.Length - 1].WriteLine(Row);
                                    }
                                }
                                else if (pr[y].tech && pr[y].emp.HrRate != 0)
                                {
                                    if (pr[y].Hrs != 0)
                                    {
                                        Row = MakeADPTech(FileNames[i].Substring(3,3), "Batch01", PayrollCode,
                                        pr[y].emp.First, pr[y].emp.Last, HomeStore, pr[y].Hrs, pr[y].emp, StartDate);
                                        sw[sw.Length - 1].WriteLine(Row);
                                    }
                                }
                                else if (!pr[y].Salary)
                                {
                                    if (pr[y].Hrs != 0)
                                    {
                                        // Hourly employees who are service writers or have an
                                        // hourly rate on file are left out of the time card row.
                                        if (!pr[y].emp.ServWri && pr[y].emp.HrRate == 0)
                                        {
                                            Row = MakeADPTC(CID, pr[y].CompanyID, FileNames[i].Substring(3, 3), "Batch01", 
                                            PayrollCode, pr[y].emp.First, pr[y].emp.Last, HomeStore, pr[y].Hrs, pr[y].emp, StartDate,
                                            State, misc.OTStart, cnn, Web, ref err);
                                            sw[sw.Length - 1].WriteLine(Row);
                                        }
                                        
                                    }
                                }
                                else if (pr[y].Salary)
                                {
                                    // The salary row ignores EmpRate and HomeStore and uses the
                                    // employee's rate directly.
                                    Row = MakeADPSalary(FileNames[i].Substring(3,3), pr[y].emp.Rate, pr[y].emp.PayrollCode,
                                    pr[y].emp.First, pr[y].emp.Last);
                                    sw[sw.Length - 1].WriteLine(Row);
                                }
                            }
                        }
                    }
                    // Closed before the next file name is built, so each file is complete once its
                    // pass ends.
                    sw[sw.Length - 1].Close();
                    sw[sw.Length - 1] = null;
                }
                pr = null;
            }
            catch (Exception ex) { pub.sr.TrapError(ex, CID, CompanyID, ToString(),
                System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err); }
        }

        /// <summary>
        /// Linear search that returns the first matching store code, or null when none matches,
        /// which leaves the Temp Dept column blank.
        /// </summary>
        private string GetHomeStore(cADP.HomeStores[] home, int ID)
        {
            string s = null;
            for (int i = 0; i <= home.Length - 1; i++)
            {
                if (ID == home[i].CompanyID)
                {
                    s = home[i].StoreCode;
                    break;
                }
            }
            return s;
        }

        /// <summary>
        /// Linear search that returns the first matching code, or null. A null code never equals
        /// the file's code, so records for companies without a mapping are skipped.
        /// </summary>
        private string GetCoPayCode(PayCodes[] payCodes, int ID)
        {
            string s = null;
            for (int i = 0; i <= payCodes.Length - 1; i++)
            {
                if (ID == payCodes[i].CompanyID)
                {
                    s =  payCodes[i].Code;
                    break;
                }
            }
            return s;
        }

        /// <summary>
        /// Every company receives the same misc.CompanyCode, so the returned array holds at most
        /// one name. It is null when the code is empty or arrCo is empty, and in that case the
        /// mapping entries stay at their defaults.
        /// </summary>
        private string[] GetPayCodes(ref PayCodes[] payCodes, cMisc.Miscellaneous misc,
            cCompany.Company[] arrCo)
        {
            //This function will calc all the payCodes and establish which companies the pay codes belong to
            string[] s = null;
            payCodes = new PayCodes[arrCo.Length];
            for (int i = 0; i <= arrCo.Length - 1; i++)
            {
                //Get Company Code
                if (misc.CompanyCode != null && misc.CompanyCode != "")
                {
                    //Store the code in the array
                    payCodes[i].CompanyID = arrCo[i].CompanyID;
                    payCodes[i].Code = misc.CompanyCode;
                    // Codes are added only if they are not already in the list, so repeated codes
                    // produce a single file.
                    if (s == null) { s = new string[1]; s[0] = misc.CompanyCode; }
                    else
                    {
                        bool match = false;
                        for (int a = 0; a <= s.Length - 1; a++)
                        {
                            if (s[a] == misc.CompanyCode)
                            {
                                match = true;
                            }
                        }
                        if (!match)
                        {
                            Array.Resize(ref s, s.Length + 1);
                            s[s.Length - 1] = misc.CompanyCode;
                        }
                    }
                }
            }
            return s;
        }

        /// <summary>
        /// Nineteen column titles, each followed by a comma, including the last. Every row builder
        /// must produce the same nineteen fields in this order.
        /// </summary>
        private string MakeADPHeader()
        {
            string s = "Co Code,";
            s += "Batch ID,";
            s += "File #,";
            s += "Last Name,";
            s += "First Name,";
            s += "Rate 1,";
            s += "Reg Earnings,";
            s += "Temp Dept,";
            s += "Other Hours Code,";
            s += "Other Hours Amount,";
            s += "Other Hours Code,";
            s += "Other Hours Amount,";
            s += "Other Hours Code,";
            s += "Other Hours Amount,";
            s += "O/T Hours,";
            s += "Other Hours Code,";
            s += "Other Hours Amount,";
            s += "Other Earnings Code,";
            s += "Other Earnings Amount,";
            return s;
        }

        private string MakeADPSalary(string CompanyCode, decimal salary, string EmpPayCode, string First, string Last)
        {
            //Check for an augment
            int a = 0;
            // Anything from the first hyphen onward is dropped from the File # value.
            a = EmpPayCode.IndexOf("-");
            if (a != -1)
            {
                //Salary has an augment
                EmpPayCode = EmpPayCode.Substring(0, a);
            }


            string s = CompanyCode + ",";
            s += "" + ",";
            s += EmpPayCode + ",";
            s += Last + ",";
            s += First + ",";
            // The salary fills both Rate 1 and Reg Earnings; the remaining twelve columns are left
            // empty.
            s += salary + ",";
            s += salary + ",";
            s += "" + ",";
            s += "" + ",";
            s += "" + ",";
            s += "" + ",";
            s += "" + ",";
            s += "" + ",";
            s += "" + ",";
            s += "" + ",";
            s += "" + ",";
            s += "" + ",";
            s += "" + ",";
            s += "" + ",";
            return s;
        }

        /// <summary>
        /// Fills the first eight columns with the rate passed in (0 unless the employee works at
        /// the home store) and the home store. Only commission is written, into the last pair,
        /// Other Earnings Code and Amount; ServWriSpiff does not appear in the row.
        /// </summary>
        private string MakeADPServWri(string CompanyCode, decimal salary, string EmpPayCode, string First, string Last, string HomeStore,
            decimal ServWriComm, decimal ServWriSpiff)
        {
            string s = CompanyCode + ",";
            s += "" + ",";
            s += EmpPayCode + ",";
            s += Last + ",";
            s += First + ",";
            s += salary + ",";
            s += salary + ",";
            s += HomeStore + ",";
            s += "" + ",";
            s += "" + ",";
            s += "" + ",";
            s += "" + ",";
            s += "" + ",";
            s += "" + ",";
            s += "" + ",";
            s += "" + ",";
            s += "" + ",";
            // Example: a commission of 125.5 writes the commission pay code followed by 125.50.
            if (ServWriComm != 0)
            {
                s += misc.PayrollSWComm + ",";
                s += ServWriComm.ToString("f") + ",";
            }
            else
            {
                s += "" + ",";
                s += "" + ",";
            }        
            return s;
        }

        /// <summary>
        /// Leaves Rate 1 and Reg Earnings empty. Worked hours go in the first Other Hours pair, and
        /// any guarantee top-up goes in the second.
        /// </summary>
        private string MakeADPTech(string CompanyCode, string BatchNo, string EmpPayCode, string First, string Last, string HomeStore,
            float Hrs, cEmp.Employee emp, string StartDate)
        {

                string s = CompanyCode + ",";
                s += "" + ",";
                s += EmpPayCode + ",";
                s += Last + ",";
                s += First + ",";
                s += "" + ",";
                s += "" + ",";
                s += HomeStore + ",";
                if (Hrs != 0)
                {
                    s += misc.PayrollTechHrs + ",";
                    s += Hrs.ToString("f") + ",";
                }
                else
                {
                    s += "" + ",";
                    s += "" + ",";
                }
                // The top-up is paid only when a guarantee exists, the hours fall short of it and
                // it has not expired. Example: a guarantee of 40 with 32.5 hours writes 7.50.
                if (emp.Guarantee != 0 && Hrs < emp.Guarantee && !CheckGuaranteeExpired(emp.GuaranteeExp, StartDate)) 
                {
		            s += misc.PayrollGuarantee + ",";
		            s += (emp.Guarantee - Hrs).ToString("f") + ",";
	            }
	            else 
                {
		            s += "" + ",";
		            s += "" + ",";
	            }
	            //If had ot then it does not apply to techs
                s += "" + ",";
                s += "" + ",";
            // The last seven columns stay empty, bringing the row to nineteen fields.
            s += "" + ",";
            s += "" + ",";
            s += "" + ",";
            s += "" + ",";
            s += "" + ",";
            return s;
        }

        /// <summary>
        /// Regular hours go into the third Other Hours pair for technicians or the fourth pair for
        /// others. Overtime goes in the O/T Hours column. Only the first overtime figure is
        /// written.
        /// </summary>
        private string MakeADPTC(int CID, int CompanyID, string CompanyCode, string BatchNo, string EmpPayCode, string First, string Last, string HomeStore,
            float Hrs, cEmp.Employee emp, string StartDate, string State, int OTStart, OleDbConnection cnn, bool Web, ref string err)
        {

            //Calc Overtime
            bool b = false;
            float overtimeOne = 0;
            float overtimeTwo = 0;
            float doubleOne = 0;
            float doubleTwo = 0;
            // With overtime calculation off, overtimeOne stays 0, so all hours count as regular.
            if (misc.CalcOvertime)
            {
                if (pub.cEmp.GetOvertime(CID, CompanyID, emp.EmpID, Convert.ToDateTime(StartDate), ref overtimeOne, ref overtimeTwo, 
                    ref doubleOne, ref doubleTwo, State, OTStart, cnn, Web, ref err))
                {
                    b = true;
                }
            }


            string s = CompanyCode + ",";
            s += "" + ",";
            s += EmpPayCode + ",";
            s += Last + ",";
            s += First + ",";
            s += "" + ",";
            s += "" + ",";
            s += HomeStore + ",";
            s += "" + ",";
            s += "" + ",";
            s += "" + ",";
            s += "" + ",";
            // Example: 45 hours with 5 hours of overtime writes 40.00 here and 5.00 under O/T
            // Hours. If Rate is 0, both regular-hour pairs are left empty.
            if (emp.Rate != 0 && emp.Tech)
            {
                s += misc.PayrollTechTC + ",";
                // overtimeOne is subtracted whether or not GetOvertime returned true.
                s += (Hrs - overtimeOne).ToString("f") + ",";
            }
            else
            {
                s += "" + ",";
                s += "" + ",";
            }
            
            // The O/T Hours value is written only when GetOvertime reported success.
            if (b)
            {
                //Emp Overtime
                s += overtimeOne.ToString("f") + ",";
            }
            else 
            { 
                s += "" + ","; 
            }

            if (emp.Rate != 0 && !emp.Tech)
            {
                s += misc.PayrollEmpTC + ",";
                s += (Hrs - overtimeOne).ToString("f") + ",";
            }
            else
            {
                s += "" + ",";
                s += "" + ",";
            }
            // Other Earnings Code and Amount stay empty, completing the nineteen columns.
            s += "" + ",";
            s += "" + ",";
            return s;
        }
    }
}
