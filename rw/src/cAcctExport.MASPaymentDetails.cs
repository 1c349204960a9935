/*
 * Exports the payments listed in a grid to two text files for the MAS90 accounting program: a
 * payment-detail file and a customer file. Both files are named from the export path, an optional
 * GLID folder, the date window and the time of day. ExportPaymentDetailsMAS reads each grid row's
 * PaymentID and loads the payment and its customer over the shared OleDb connection, keeping those
 * that fall in the date window. It then builds a summary of totals per deposit group and, for each
 * kept payment, writes one customer row and zero or more detail rows built by MakeMASPayDetString,
 * then marks the payment exported. MakeMASPayDetString returns either the header row or a data
 * row, with both in the same column order, while ParseAcctNo and GetCustomersFromROs are small
 * standalone helpers.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.IO;
using Intuit.Ipp.Security;
using Intuit.Ipp.DataService;
using Intuit.Ipp.Data;

namespace rw.dll
{
	public partial class cAcctExport
	{
		#region AccountExportSettings STRUCT
		/// <summary>
		/// Bundles the export settings passed into ExportPaymentDetailsMAS. Here only acct is read
		/// directly (Software, UseCoGLID, ExportPath, GLID, FileDelim), and the whole struct is
		/// handed on to MakeMASCustString when customer rows are built.
		/// </summary>
		public struct AccountExportSettings
		{
			public cAcctSet.AccountSettings acct;
			public cVariables.Variables var;
			public cPayMethod.PaymentMethod[] arrPayMethod;
			public bool FirstLast;
			public bool ML;
			public bool TireProgram;
			public string TireVarCap;
		}
		#endregion
        #region ExportPaymentDetailsMAS METHOD
		/// <summary>
		/// Returns true only when at least one grid payment falls inside the date window and both
		/// files were written without an exception. QuickBooks returns false at once, before any
		/// connection or file is opened. Any exception is passed to TrapError and ends in false.
		/// The MASBatchNo argument is overwritten with "0" before use, so every detail row carries
		/// "0" in that column.
		/// </summary>
		public bool ExportPaymentDetailsMAS(int CID, int CompanyID, DataGridView dgv, string StartDate, string EndDate, int Group,
			string DepositNo, string BankCode, string MASBatchNo, AccountExportSettings acctExpSet, cPayMethod.PaymentMethod[] arrPayMethod, OleDbConnection cnn)
		{
			// Success stays false unless the second pass found payments; the catch path never sets
			// it.
			bool Success = false;
			string FullFilename = null, CusFilename = null, rec = null, err = null;
			int Ctr = 0;
			StreamWriter pwriter = null, cwriter = null;
			// set defaults.
			MASBatchNo = "0";
            // create files.
			switch(acctExpSet.acct.Software)
			{
				// Only MAS90 builds file names. Each name is made from a stem chosen by the date
				// window, then a time-of-day suffix, an optional GLID suffix and ".txt".
				case (int)cGlobalData.accountingProgram.MAS90:
					// With UseCoGLID the files go under ExportPath + "MAS Export\<GLID>\AR" and
					// use the RW55 prefix. Without it they sit directly in ExportPath with the RW5
					// prefix.
					if (acctExpSet.acct.UseCoGLID)
					{
						//add GLID
                        if (StartDate == null || EndDate == "")
                        {
                            // A null StartDate or an empty EndDate selects the "AS_OF_" name with
                            // today's date. No date filtering happens later in that case either
                            // (see the first pass).
                            FullFilename = acctExpSet.acct.ExportPath + "MAS Export\\" + acctExpSet.acct.GLID + "\\AR\\RW55_Pay_Export_AS_OF_" + System.DateTime.Now.ToString("yyyy-MM-dd");
                        }
                        else if (StartDate == EndDate)
                        {
                            // Equal start and end strings name a single-day file.
                            // Convert.ToDateTime throws on text it cannot parse, which lands in no
                            // handler here because this code runs before the try block.
                            DateTime d = Convert.ToDateTime(StartDate);
                            FullFilename = acctExpSet.acct.ExportPath + "MAS Export\\" + acctExpSet.acct.GLID + "\\AR\\RW55_Pay_Export_" + d.ToString("yyyy-MM-dd");
                        }
                        else
                        {
                            DateTime dStart = Convert.ToDateTime(StartDate);
                            DateTime dEnd = Convert.ToDateTime(EndDate);
                            // A range gives a name such as RW55_Pay_Export_<start>_to_<end>, with
                            // both dates written as yyyy-MM-dd.
                            FullFilename = acctExpSet.acct.ExportPath + "MAS Export\\" + acctExpSet.acct.GLID + "\\AR\\RW55_Pay_Export_"
                                + dStart.ToString("yyyy-MM-dd") + "_to_" + dEnd.ToString("yyyy-MM-dd");
                        }
                        // The GLID\AR folder is created when missing so that File.CreateText can
                        // later open the file. The non-GLID branch creates no folder, so
                        // ExportPath itself must already exist.
                        if (!Directory.Exists(acctExpSet.acct.ExportPath + "MAS Export\\" + acctExpSet.acct.GLID + "\\AR"))
                        {
                            Directory.CreateDirectory(acctExpSet.acct.ExportPath + "MAS Export\\" + acctExpSet.acct.GLID + "\\AR");
                        }
					}
					else
					{
						// Same three-way choice as the GLID branch, but without the "MAS Export"
						// subfolder and with the RW5 prefix.
						if (StartDate == null || EndDate == "")
						{
							FullFilename = acctExpSet.acct.ExportPath + "RW5_Pay_Export_AS_OF_" + System.DateTime.Now.ToString("yyyy-MM-dd");
						}
						else if (StartDate == EndDate)
						{
							//single day
							DateTime d = Convert.ToDateTime(StartDate);
							FullFilename = acctExpSet.acct.ExportPath + "RW5_Pay_Export_" + d.ToString("yyyy-MM-dd");
						}
						else
						{
							//range
							DateTime dStart = Convert.ToDateTime(StartDate);
							DateTime dEnd = Convert.ToDateTime(EndDate);
							FullFilename = acctExpSet.acct.ExportPath + "RW5_Pay_Export_" + dStart.ToString("yyyy-MM-dd")
								+ "_to_" + dEnd.ToString("yyyy-MM-dd");
						}
					}
					// The "hh" format gives the hour on a 12-hour clock, so the suffix looks like
					// _03-15-42 both for a morning export and for one in the afternoon.
					FullFilename = FullFilename + "_" + System.DateTime.Now.ToString("hh-mm-ss");
					if (acctExpSet.acct.UseCoGLID)
					{
						// The GLID is appended to the file name as well as used as the folder,
						// e.g. ..._03-15-42_<GLID>.txt.
						FullFilename = FullFilename + "_" + acctExpSet.acct.GLID;
					}
					// At this point the payment-file name is complete. The customer name below
					// follows exactly the same rules with a "Cust_Pay" stem, so both files carry
					// the same date and time parts.
					FullFilename = FullFilename + ".txt";

					// customers
					if (acctExpSet.acct.UseCoGLID)
					{
						// Mirrors the payment-file stem logic. The two names are computed
						// separately, so a change to one pattern must be made in both places to
						// keep them matching.
						if (StartDate == null || EndDate == "")
						{
							CusFilename = acctExpSet.acct.ExportPath + "MAS Export\\" + acctExpSet.acct.GLID + "\\AR\\RW55_Cust_Pay_Export_AS_OF_" + System.DateTime.Now.ToString("yyyy-MM-dd");
						}
						else if (StartDate == EndDate)
						{
							//single day
							DateTime d = Convert.ToDateTime(StartDate);
							CusFilename = acctExpSet.acct.ExportPath + "MAS Export\\" + acctExpSet.acct.GLID + "\\AR\\RW55_Cust_Pay_Export_" + d.ToString("yyyy-MM-dd");
						}
						else
						{
							//range
							DateTime dStart = Convert.ToDateTime(StartDate);
							DateTime dEnd = Convert.ToDateTime(EndDate);
							CusFilename = acctExpSet.acct.ExportPath + "MAS Export\\" + acctExpSet.acct.GLID + "\\AR\\RW55_Cust_Pay_Export_" + dStart.ToString("yyyy-MM-dd")
								+ "_to_" + dEnd.ToString("yyyy-MM-dd");
						}
                        if (!Directory.Exists(acctExpSet.acct.ExportPath + "MAS Export\\" + acctExpSet.acct.GLID + "\\AR"))
                        {
                            Directory.CreateDirectory(acctExpSet.acct.ExportPath + "MAS Export\\" + acctExpSet.acct.GLID + "\\AR");
                        }
					}
					else
					{
						if (StartDate == null || EndDate == "")
						{
							CusFilename = acctExpSet.acct.ExportPath + "RW5_Cust_Pay_Export_AS_OF_" + System.DateTime.Now.ToString("yyyy-MM-dd");
						}
						else if (StartDate == EndDate)
						{
							//single day
							DateTime d = Convert.ToDateTime(StartDate);
							CusFilename = acctExpSet.acct.ExportPath + "RW5_Cust_Pay_Export_" + d.ToString("yyyy-MM-dd");
						}
						else
						{
							//range
							DateTime dStart = Convert.ToDateTime(StartDate);
							DateTime dEnd = Convert.ToDateTime(EndDate);
							CusFilename = acctExpSet.acct.ExportPath + "RW5_Cust_Pay_Export_" + dStart.ToString("yyyy-MM-dd")
								+ "_to_" + dEnd.ToString("yyyy-MM-dd");
						}
					}
					// DateTime.Now is read again here, so if the clock passes a second boundary
					// between the two reads, the customer file's time suffix can differ from the
					// payment file's by a second.
					CusFilename = CusFilename + "_" + System.DateTime.Now.ToString("hh-mm-ss");
					if (acctExpSet.acct.UseCoGLID)
					{
						CusFilename = CusFilename + "_" + acctExpSet.acct.GLID;
					}
					CusFilename = CusFilename + ".txt";
					break;
				// QuickBooks is rejected before the try block, so no status form, connection or
				// file has to be cleaned up.
				case (int)cGlobalData.accountingProgram.QuickBooks:
					return false;

			}
			// Connected records whether this method opened the connection itself. Only in that
			// case do the close and cursor-reset steps below run, which leaves a caller's
			// already-open connection open.
			bool Connected = false;
			try
			{
				#region open connections
				// The wait cursor is set only when the connection is opened here, which matches
				// the finally block that restores it under the same condition.
				if (cnn.State == ConnectionState.Closed)
				{
					Cursor.Current = Cursors.WaitCursor;
					cnn.Open();
					Connected = true;
				}
				#endregion
				// deals with RepairOrderPaymentID.
				cPayment.Payment[] pay = new cPayment.Payment[dgv.Rows.Count];

				#region extract
				// The status form is stored in the shared pub.fStatus slot. Both the normal path
				// and the finally block close it and set the slot to null, so it is cleaned up
				// once.
				pub.fStatus = new fStatus(true);
				pub.fStatus.MdiParent = pub.app.Owner;
				pub.fStatus.Show();
				// The progress bar runs from 0 to Rows.Count - 1, matching the first-pass index i.
				// With 10 rows the maximum is 9.
				pub.fStatus.pbCurrent.Maximum = dgv.Rows.Count - 1;
				switch(acctExpSet.acct.Software)
				{
					case (int)cGlobalData.accountingProgram.MAS90:
						// open pay det file.
						pwriter = File.CreateText(FullFilename);
						// The header row is written before any data. pay[0] is passed only to fill
						// the parameter, because the header branch of MakeMASPayDetString reads
						// none of its fields.
						rec = MakeMASPayDetString(pay[0], true, DepositNo, BankCode, MASBatchNo, 0, 0, 0, acctExpSet.acct);
						// A delimiter stored as the two characters backslash and t becomes a real
						// tab here. Every row written to either file goes through the same
						// replacement.
						rec = rec.Replace("\\t", "\t");
						pwriter.WriteLine(rec);
						break;
				}
				bool PaymentsExist = false;
				cPayment.Payment[] PaymentList = null;
				// iteration #1 - get RepairOrderPaymentID.
				#region Iteration #1 // get RepairOrderPaymentID.
				for (int i = 0; i <= dgv.Rows.Count - 1; i++)
				{
					// The grid must have a "PaymentID" column. Each row's value is converted to
					// int and used to load the full payment from the database.
					int PID = Convert.ToInt32(dgv.Rows[i].Cells["PaymentID"].Value);
					// get pay data
					cPayment.Payment tempPayment = pub.cPayment.GetPayment(CID, CompanyID, PID, arrPayMethod, cnn, false, ref err);
					// The payment's customer is replaced by a full record loaded by that
					// customer's own CompanyID and CustID, so the customer rows written later
					// carry complete customer data.
					tempPayment.cust = pub.cCust.GetCust(CID, tempPayment.cust.CompanyID, tempPayment.cust.CustID, cnn, false, ref err);
					if (StartDate == null || EndDate == "")
					{
						// With no date window every loaded payment is kept.
						pay[i] = tempPayment;
					}
					else if (StartDate == EndDate)
					{
						//single day
						DateTime dStart = Convert.ToDateTime(StartDate);
						DateTime dPayment = Convert.ToDateTime(tempPayment.Date);
						// Comparing the yyyy-MM-dd strings matches on calendar day only, so any
						// time of day stored in the payment date is ignored.
						if (dStart.ToString("yyyy-MM-dd") == dPayment.ToString("yyyy-MM-dd"))
						{
							pay[i] = tempPayment;
						}
					}
					else
					{
						//range
						DateTime dStart = Convert.ToDateTime(StartDate);
						DateTime dEnd = Convert.ToDateTime(EndDate);
						DateTime dPayment = Convert.ToDateTime(tempPayment.Date);
						// The range check is inclusive at both ends and uses .Date, so payments on
						// the start and end days are kept.
						if (dPayment.Date >= dStart.Date && dPayment.Date <= dEnd.Date)
						{
							pay[i] = tempPayment;
						}
					}
					// Only entries with a non-zero PaymentID reach PaymentList, so rows outside
					// the date window are left out of the later passes.
					if (pay[i].PaymentID != 0)
					{
						PaymentsExist = true;
						if (PaymentList == null)
						{
							PaymentList = new cPayment.Payment[1];
						}
						else
						{
							// PaymentList grows by one slot per kept payment. For example, after
							// three kept payments its length is 3 and the third sits at index 2.
							Array.Resize(ref PaymentList, PaymentList.Length + 1);
						}
						PaymentList[PaymentList.Length - 1] = pay[i];
					}

					pub.fStatus.pbCurrent.Value = i;
					// DoEvents lets the status form repaint while the loop runs on the UI thread.
					Application.DoEvents();
				}
				#endregion

				// get payment summary.
				cPayment.PaymentSummary paySummary = PaymentList == null ? default(cPayment.PaymentSummary) : pub.cPayment.GetPaymentSummary(PaymentList, arrPayMethod);

				// iteration #2 - export data from each pay.
				for (int i = 0; PaymentList != null && i <= PaymentList.Length - 1; i++)
				{
					// open customer file.
					if (cwriter == null)
					{
						// The customer file is created lazily on the first kept payment and gets
						// its header row then. If no payment is kept, no customer file is created.
						cwriter = File.CreateText(CusFilename);
						rec = pub.cMAS.MakeMASCustString(PaymentList[i].CompanyID, PaymentList[i].cust, true, acctExpSet);
						rec = rec.Replace("\\t", "\t");
						cwriter.WriteLine(rec);
					}
					// One customer row is written per payment, not per distinct customer, so a
					// customer with three payments appears three times.
					rec = pub.cMAS.MakeMASCustString(PaymentList[i].CompanyID, PaymentList[i].cust, false, acctExpSet);
					rec = rec.Replace("\\t", "\t");
					cwriter.WriteLine(rec);
					#region get ro list for each RepairOrderPaymentID.
					// get RepairOrderPaymentID corresponding to RepairOrderID.
					cRO.ROList[] roList = pub.cRO.GetROListArray(PaymentList[i].CompanyID, PaymentList[i].PaymentID, cnn, false, ref err);

					#region get  DepAmount
					// DepAmount is the total of the whole deposit group this payment belongs to,
					// taken from the summary of all kept payments. For example, with cash totals
					// of 50 and check totals of 30, every cash or check line carries 80.
					decimal DepAmount;
					DepAmount = new decimal();
					string FinalDepNo = null;
					// IDs 1 and 2 share the cash/check deposit, while 3, 4, 5, 6 and 8 share the
					// card deposit. IDs 7 and 9 to 13 each have their own total and deposit
					// number. Any other ID leaves DepAmount at 0 and FinalDepNo null.
					switch (PaymentList[i].payMethod.PayMethodID)
					{
						case 1: // cash
							DepAmount = paySummary.TotalCash + paySummary.TotalCheck;
							FinalDepNo = paySummary.DepNoCashCheck;
							break;
						case 2: // check
							DepAmount = paySummary.TotalCash + paySummary.TotalCheck;
							FinalDepNo = paySummary.DepNoCashCheck;
							break;
						case 3: // visa
							DepAmount = paySummary.TotalVisa + paySummary.TotalMC + paySummary.TotalDiscover + paySummary.TotalATM + paySummary.TotalAmex;
							FinalDepNo = paySummary.DepNoCC;
							break;
						case 4: // amex
							DepAmount = paySummary.TotalVisa + paySummary.TotalMC + paySummary.TotalDiscover + paySummary.TotalATM + paySummary.TotalAmex;
							FinalDepNo = paySummary.DepNoCC;
							break;
						case 5: // discover
							DepAmount = paySummary.TotalVisa + paySummary.TotalMC + paySummary.TotalDiscover + paySummary.TotalATM + paySummary.TotalAmex;
							FinalDepNo = paySummary.DepNoCC;
							break;
						case 6: // mc
							DepAmount = paySummary.TotalVisa + paySummary.TotalMC + paySummary.TotalDiscover + paySummary.TotalATM + paySummary.TotalAmex;
							FinalDepNo = paySummary.DepNoCC;
							break;
						case 7: // other credit
							DepAmount = paySummary.TotalOtherCC;
							FinalDepNo = paySummary.DepNoOtherCC;
							break;
						case 8: // atm
							DepAmount = paySummary.TotalVisa + paySummary.TotalMC + paySummary.TotalDiscover + paySummary.TotalATM + paySummary.TotalAmex;
							FinalDepNo = paySummary.DepNoCC;
							break;
						case 9: // charge off
							DepAmount = paySummary.TotalChargeOff;
							FinalDepNo = paySummary.DepNoChargeOff;
							break;
						case 10: // discount
							DepAmount = paySummary.TotalDiscount;
							FinalDepNo = paySummary.DepNoDiscount;
							break;
						case 11: // other
							DepAmount = paySummary.TotalOther;
							FinalDepNo = paySummary.DepNoOther;
							break;
						case 12: // intra
							DepAmount = paySummary.TotalIntraCompany;
							FinalDepNo = paySummary.DepNoIntraCompany;
							break;
						case 13: // inter
							DepAmount = paySummary.TotalInterCompany;
							FinalDepNo = paySummary.DepNoInterCompany;
							break;
					}
					#endregion
					// Detail rows are written only for method IDs below 9. Charge off, discount,
					// other, intra and inter payments still get a customer row and are still
					// marked exported at the end of the loop.
					if (PaymentList[i].payMethod.PayMethodID < 9)
					{
						if (roList != null)
						{
							// A single repair order gets one row whose distribution amount is
							// Amount minus Change. For example, a payment of 100 with 20 change
							// distributes 80.
							if (roList.Length == 1)
							{
								// Setting roList on the payment lets MakeMASPayDetString write
								// that order's ROListID into the row.
								PaymentList[i].roList = roList[0];
								// write to file.
								rec = MakeMASPayDetString(PaymentList[i], false, FinalDepNo, BankCode, MASBatchNo, PaymentList[i].Amount - PaymentList[i].Change, roList[0].ROID, DepAmount, acctExpSet.acct);
								rec = rec.Replace("\\t", "\t");
								pwriter.WriteLine(rec);
							}
							else
							{
								for (int j = 0; j <= roList.Length - 1; j++)
								{
									// With several repair orders, each order gets its own row with
									// that order's Total minus RemBal as the distribution amount.
									// For example, orders of 120 with 40 remaining and 60 with 0
									// remaining give rows of 80 and 60.
									PaymentList[i].roList = roList[j];
									// write to file.
									rec = MakeMASPayDetString(PaymentList[i], false, FinalDepNo, BankCode, MASBatchNo, roList[j].Total - roList[j].RemBal, roList[j].ROID, DepAmount, acctExpSet.acct);
									rec = rec.Replace("\\t", "\t");
									pwriter.WriteLine(rec);
								}
							}
						}
						else
						{
							// write to file.
							rec = MakeMASPayDetString(PaymentList[i], false, FinalDepNo, BankCode, MASBatchNo, PaymentList[i].Amount - PaymentList[i].Change, 0, DepAmount, acctExpSet.acct);
							// With no repair-order list the payment still gets one row, with ROID
							// 0 and Amount minus Change as the distribution. In this case roList
							// on the payment keeps whatever value it was loaded with.
							rec = rec.Replace("\\t", "\t");
							pwriter.WriteLine(rec);
						}
					}
					#endregion
					// Every kept payment is passed to ChangePaymentExport with the flags 1 and 0,
					// whether or not detail rows were written for it.
					ChangePaymentExport(CID, PaymentList[i].CompanyID, PaymentList[i].PaymentID, 1, 0, cnn, false, ref err);
				}

				// A window with no payments shows a warning and returns false. The payment file,
				// already created with its header row, is still closed normally below.
				if (!PaymentsExist)
				{
					pub.sdr_forms.avMessageBox(pub.app.Owner, Properties.Resources.msgNoExportData, Properties.Resources.msgNoExportDataCap, MessageBoxButtons.OK, MessageBoxIcon.Warning, false);
				}
				else
				{
					Success = true;
				}
				#endregion
				
				// The slot is cleared here so the finally block does not close the form a second
				// time.
				pub.fStatus.Close();
				pub.fStatus.Dispose();
				pub.fStatus = null;

				#region destroy files
				switch(acctExpSet.acct.Software)
				{
					case (int)cGlobalData.accountingProgram.MAS90:
						// pwriter is set to null after closing so the finally block skips it. The
						// customer writer is closed separately below because it may never have
						// been created.
						pwriter.Close();
						pwriter.Dispose();
						pwriter = null;
						break;
					case (int)cGlobalData.accountingProgram.QuickBooks:
						break;
				}
				#endregion
				#region close connections
				// The connection is closed only when this method opened it. The finally block
				// repeats this step and also resets the cursor.
				if (Connected)
				{
					cnn.Close();
				}
				if (cwriter != null)
				{
					cwriter.Close();
				}
				#endregion
				return Success;
			}
			catch (Exception ex)
			{
				// After the error is logged, control leaves the catch block, runs finally and
				// reaches the final return false.
				pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref err);
			}
			finally
			{
				// On the error path the writers may still be open, so they are closed here
				// whatever point the export had reached.
				if (pwriter != null)
				{
					pwriter.Close();
				}
				if (cwriter != null)
				{
					cwriter.Close();
				}
				// The status form is only still set here if an exception was thrown before the
				// normal close above.
				if (pub.fStatus != null)
				{
					pub.fStatus.Close();
					pub.fStatus.Dispose();
					pub.fStatus = null;
				}
				if (Connected)
				{
					cnn.Close();
					// The wait cursor is reset only when this method opened the connection, which
					// is the same case in which it was set.
					Cursor.Current = Cursors.Default;
				}
			}
			// This line is reached only through the catch block, because the try block returns on
			// its normal path.
			return false;
		}
		#endregion
		public string GetNextDepNo()
		{
			return null;
		}


		#region MakeMASPayDetString METHOD
		/// <summary>
		/// With Header true the method returns the column names. Otherwise it returns one data row
		/// in the same order: the payment fields, the customer fields, then the six values passed
		/// in (deposit number, bank code, batch number, distribution amount, ROID and deposit
		/// amount). Fields are joined with acct.FileDelim and the last column has no trailing
		/// delimiter. Null string fields concatenate as empty text, and the columns with no value
		/// here are written as empty fields to keep every column aligned.
		/// </summary>
		private string MakeMASPayDetString(cPayment.Payment pay, bool Header, string DepositNo, string BankCode, string MASBatchNo, decimal DistAmt, int ROID, decimal DepAmount, cAcctSet.AccountSettings acct)
		{
			string rec = null;
            // The header and data branches must list their columns in the same order and the same
            // number. Adding or moving a column in one branch without the other shifts every later
            // value under the wrong heading.
            if (Header)
            {
                // from payment
                rec = rec + "CompanyID" + acct.FileDelim;
                rec = rec + "PaymentID" + acct.FileDelim;
                rec = rec + "MASCustNo" + acct.FileDelim;
                rec = rec + "CustCoID" + acct.FileDelim;
                rec = rec + "ROListID" + acct.FileDelim;
                rec = rec + "TransDate" + acct.FileDelim;
                rec = rec + "PayMethodID" + acct.FileDelim;
                rec = rec + "Amount" + acct.FileDelim;
                rec = rec + "Change" + acct.FileDelim;
                rec = rec + "Deposit" + acct.FileDelim;
                rec = rec + "CCName" + acct.FileDelim;
                rec = rec + "CCNo" + acct.FileDelim;
                rec = rec + "CCExpMo" + acct.FileDelim;
                rec = rec + "CCExpYear" + acct.FileDelim;
                rec = rec + "CCCID" + acct.FileDelim;
                rec = rec + "CCApprovalCode" + acct.FileDelim;
                rec = rec + "CheckNo" + acct.FileDelim;
                rec = rec + "CheckID" + acct.FileDelim;
                rec = rec + "CheckNotes" + acct.FileDelim;
                rec = rec + "Other" + acct.FileDelim;
                rec = rec + "CCAccepted" + acct.FileDelim;
                rec = rec + "CCDebit" + acct.FileDelim;
                rec = rec + "CCRefCode" + acct.FileDelim;
                rec = rec + "CCOrderID" + acct.FileDelim;
                rec = rec + "CCTransID" + acct.FileDelim;
                rec = rec + "CCAuthCode" + acct.FileDelim;
                rec = rec + "EmpCode" + acct.FileDelim;
                rec = rec + "EmpID" + acct.FileDelim;
                rec = rec + "EmpCoID" + acct.FileDelim;
                rec = rec + "Void" + acct.FileDelim;
                rec = rec + "AcctExport" + acct.FileDelim;
                rec = rec + "AccExportDate" + acct.FileDelim;
                rec = rec + "AcctBatchNo" + acct.FileDelim;
                rec = rec + "Updated" + acct.FileDelim;
                rec = rec + "LocalChanged" + acct.FileDelim;
                rec = rec + "LocalDeleted" + acct.FileDelim;
                rec = rec + "LiveUpdated" + acct.FileDelim;
                rec = rec + "LiveChanged" + acct.FileDelim;
                rec = rec + "LiveDeleted" + acct.FileDelim;
                // from customer
                rec = rec + "CompanyID" + acct.FileDelim;
                rec = rec + "CustID" + acct.FileDelim;
                rec = rec + "District" + acct.FileDelim;
                rec = rec + "CashTicket" + acct.FileDelim;
                rec = rec + "Sal" + acct.FileDelim;
                rec = rec + "FirstName" + acct.FileDelim;
                rec = rec + "MidName" + acct.FileDelim;
                rec = rec + "LastName" + acct.FileDelim;
                rec = rec + "Co" + acct.FileDelim;
                rec = rec + "Add1" + acct.FileDelim;
                rec = rec + "Add2" + acct.FileDelim;
                rec = rec + "City" + acct.FileDelim;
                rec = rec + "State" + acct.FileDelim;
                rec = rec + "Zip" + acct.FileDelim;
                rec = rec + "Country" + acct.FileDelim;
                rec = rec + "Home" + acct.FileDelim;
                rec = rec + "WorkPhone" + acct.FileDelim;
                rec = rec + "Ext" + acct.FileDelim;
                rec = rec + "Cell" + acct.FileDelim;
                rec = rec + "Alt" + acct.FileDelim;
                rec = rec + "Fax" + acct.FileDelim;
                rec = rec + "Email" + acct.FileDelim;
                rec = rec + "BegBal" + acct.FileDelim;
                rec = rec + "Balance" + acct.FileDelim;
                rec = rec + "Credit" + acct.FileDelim;
                rec = rec + "PriceLevelID" + acct.FileDelim;
                rec = rec + "Taxable" + acct.FileDelim;
                rec = rec + "TaxNo" + acct.FileDelim;
                rec = rec + "UseCoName" + acct.FileDelim;
                rec = rec + "Active" + acct.FileDelim;
                rec = rec + "ChargeInterest" + acct.FileDelim;
                rec = rec + "Fleet" + acct.FileDelim;
                rec = rec + "NewCustomer" + acct.FileDelim;
                rec = rec + "ShipSameAs" + acct.FileDelim;
                rec = rec + "ShipName" + acct.FileDelim;
                rec = rec + "ShipCo" + acct.FileDelim;
                rec = rec + "ShipAdd1" + acct.FileDelim;
                rec = rec + "ShipAdd2" + acct.FileDelim;
                rec = rec + "ShipCity" + acct.FileDelim;
                rec = rec + "ShipState" + acct.FileDelim;
                rec = rec + "ShipZip" + acct.FileDelim;
                rec = rec + "ShipCountry" + acct.FileDelim;
                rec = rec + "ShipPhone" + acct.FileDelim;
                rec = rec + "Notes" + acct.FileDelim;
                rec = rec + "IntComm" + acct.FileDelim;
                rec += "ContactType" + acct.FileDelim;
                rec += "Var1Cap" + acct.FileDelim;
                rec += "Var1" + acct.FileDelim;
                rec += "Var2Cap" + acct.FileDelim;
                rec += "Var2" + acct.FileDelim;
                rec += "DontChargeMP" + acct.FileDelim;
                rec += "DontChargeHazWaste" + acct.FileDelim;
                rec += "LaborRate" + acct.FileDelim;
                rec += "LaborDiscount" + acct.FileDelim;
                rec += "PartMarkup" + acct.FileDelim;
                rec += "PartDiscount" + acct.FileDelim;
                rec += "TireMarkup" + acct.FileDelim;
                rec += "TireDiscount" + acct.FileDelim;
                rec += "FleetNotes" + acct.FileDelim;
                rec += "OutsideSales" + acct.FileDelim;
                rec += "Salesperson" + acct.FileDelim;
                rec += "CarFax" + acct.FileDelim;
                rec += "Carrier" + acct.FileDelim;
                rec += "AcctCode" + acct.FileDelim;
                rec += "AcctExport" + acct.FileDelim;
                rec += "AcctExportDate" + acct.FileDelim;
                rec += "AcctBatchNo" + acct.FileDelim;
                rec += "Updated" + acct.FileDelim;
                rec += "LocalChanged" + acct.FileDelim;
                rec += "LocalDeleted" + acct.FileDelim;
                rec += "LiveUpdated" + acct.FileDelim;
                rec += "LiveChanged" + acct.FileDelim;
                rec += "LiveDeleted" + acct.FileDelim;

                // dep summary
                rec = rec + "DepositNo" + acct.FileDelim;
                // These six header columns correspond to the trailing parameters appended at the
                // end of the data branch.
                rec = rec + "BankCode" + acct.FileDelim;
                rec = rec + "MASBatchNo" + acct.FileDelim;
                rec = rec + "DistAmt" + acct.FileDelim;
                rec = rec + "ROID" + acct.FileDelim;
                rec += "DepositAmt";
            }
            else
            {
                #region from payment
                // CompanyID
                if (pay.CompanyID.ToString().Length == 1)
				{
					// A one-digit company ID gets a leading zero, so 5 becomes "05". IDs of two or
					// more digits are written unchanged.
					rec = rec + "0" + pay.CompanyID + acct.FileDelim;
				}
				else
				{
					rec = rec + pay.CompanyID + acct.FileDelim;
				}
				// PaymentID
				rec = rec + pay.PaymentID + acct.FileDelim;
				// MASCustNo
				switch(pay.cust.CustID.ToString().Length)
				{
					// CustID is padded with zeros to seven characters, so 42 becomes "0000042". A
					// CustID whose text length is outside 1 to 7 matches no case, which drops both
					// its value and its delimiter and moves every later column one place left.
					case 1:
						rec = rec + "000000" + pay.cust.CustID + acct.FileDelim;
						break;
					case 2:
						rec = rec + "00000" + pay.cust.CustID + acct.FileDelim;
						break;
					case 3:
						rec = rec + "0000" + pay.cust.CustID + acct.FileDelim;
						break;
					case 4:
						rec = rec + "000" + pay.cust.CustID + acct.FileDelim;
						break;
					case 5:
						rec = rec + "00" + pay.cust.CustID + acct.FileDelim;
						break;
					case 6:
						rec = rec + "0" + pay.cust.CustID + acct.FileDelim;
						break;
					case 7:
						rec = rec + pay.cust.CustID + acct.FileDelim;
						break;
				}
				// CustCoID
				rec = rec + pay.cust.CompanyID + acct.FileDelim;
				// ROListID
				rec = rec + pay.roList.ROListID + acct.FileDelim;
				// Date
				rec = rec + pay.Date + acct.FileDelim;
				// PayMethodID
				rec = rec + pay.payMethod.PayMethodID + acct.FileDelim;
				// Amount
				rec = rec + pay.Amount.ToString("f") + acct.FileDelim;
				// Change
				rec = rec + pay.Change.ToString("f") + acct.FileDelim;
				// Deposit
				rec = rec + pay.Deposit.ToString() + acct.FileDelim;

				// CCName
				rec = rec + pay.CCName + acct.FileDelim;
				// CCNo
				rec = rec + pay.CCNo + acct.FileDelim;
				// CCExpMo
				rec = rec + pay.CCExpMo + acct.FileDelim;
				// CCExpYear
				rec = rec + pay.CCExpYear + acct.FileDelim;
				// CCCID
				rec = rec + pay.CCCID + acct.FileDelim;
				// CCApprovalCode
				rec = rec + pay.CCApprovalCode + acct.FileDelim;
				// CheckNo
				if(pay.CheckNo == null || pay.CheckNo == "")
				{
					// When CheckNo is null or empty, the payment method's title is written in the
					// CheckNo column instead.
					rec = rec + pay.payMethod.Title + acct.FileDelim;
				}
				else
				{
					rec = rec + pay.CheckNo + acct.FileDelim;
				}
				// CheckID
				rec = rec + pay.CheckID + acct.FileDelim;
				// CheckNotes
				rec = rec + pay.CheckNotes + acct.FileDelim;
				// Other
				rec = rec + pay.Other + acct.FileDelim;
				// CCAccepted
				rec = rec + pay.CCAccepted + acct.FileDelim;
				// CCDebit
				rec = rec + pay.CCDebit + acct.FileDelim;
				// CCRefCode
				rec = rec + pay.CCRefCode + acct.FileDelim;
				// CCOrderID
				rec = rec + pay.CCOrderID + acct.FileDelim;
				// CCTransID
				rec = rec + pay.CCTransID + acct.FileDelim;
				// CCAuthCode
				rec = rec + pay.CCAuthCode + acct.FileDelim;
				// EmpCode
				rec = rec + pay.emp.EmpCode + acct.FileDelim;
				// EmpID
				rec = rec + pay.emp.EmpID + acct.FileDelim;
				// EmpCoID
				rec = rec + acct.FileDelim;
				// Void
				rec = rec + pay.Void + acct.FileDelim;
				// AcctExport
				rec = rec + pay.AcctExport + acct.FileDelim;
				// AccExportDate
				rec = rec + pay.AcctExportDate + acct.FileDelim;
				// AcctBatchNo
				rec = rec + pay.AcctBatchNo + acct.FileDelim;
				// Updated
				rec = rec + pay.Updated + acct.FileDelim;
				// LocalChanged
				rec = rec + acct.FileDelim;
				// LocalDeleted
				rec = rec + acct.FileDelim;
				// LiveUpdated
				rec = rec + acct.FileDelim;
				// LiveChanged
				rec = rec + acct.FileDelim;
				// LiveDeleted
				rec = rec + acct.FileDelim;
				#endregion
                #region from customer
                // CompanyID
                if (pay.cust.CompanyID.ToString().Length == 1)
				{
					// The customer's company ID is padded the same way as the payment's company ID
					// above.
					rec = rec + "0" + pay.cust.CompanyID + acct.FileDelim;
				}
				else
				{
					rec = rec + pay.cust.CompanyID + acct.FileDelim;
				}
				// CustID
				switch(pay.cust.CustID.ToString().Length)
				{
					// The CustID column repeats the same seven-character padding as the MASCustNo
					// column, including dropping the column for lengths outside 1 to 7.
					case 1:
						rec = rec + "000000" + pay.cust.CustID + acct.FileDelim;
						break;
					case 2:
						rec = rec + "00000" + pay.cust.CustID + acct.FileDelim;
						break;
					case 3:
						rec = rec + "0000" + pay.cust.CustID + acct.FileDelim;
						break;
					case 4:
						rec = rec + "000" + pay.cust.CustID + acct.FileDelim;
						break;
					case 5:
						rec = rec + "00" + pay.cust.CustID + acct.FileDelim;
						break;
					case 6:
						rec = rec + "0" + pay.cust.CustID + acct.FileDelim;
						break;
					case 7:
						rec = rec + pay.cust.CustID + acct.FileDelim;
						break;
				}
				// District
				rec = rec + acct.FileDelim;
				// CashTicket
				rec = rec + pay.cust.CashTicket + acct.FileDelim;
				// Sal
				rec = rec + pay.cust.Sal + acct.FileDelim;
				// FirstName
				rec = rec + pay.cust.First + acct.FileDelim;
				// MidName
				rec = rec + pay.cust.Mid + acct.FileDelim;
				// LastName
				rec = rec + pay.cust.Last + acct.FileDelim;
				// Co
				rec = rec + pay.cust.Co + acct.FileDelim;
				// Add1
				rec = rec + pay.cust.Add1 + acct.FileDelim;
				// Add2
				rec = rec + pay.cust.Add2 + acct.FileDelim;
				// City
				rec = rec + pay.cust.City + acct.FileDelim;
				// State
				rec = rec + pay.cust.State + acct.FileDelim;
				// Zip
				rec = rec + pay.cust.Zip + acct.FileDelim;
				// Country
				rec = rec + pay.cust.Country + acct.FileDelim;
				// Home
				rec = rec + pay.cust.Home + acct.FileDelim;
				// WorkPhone
				rec = rec + pay.cust.Work + acct.FileDelim;
				// Ext
				rec = rec + pay.cust.Ext + acct.FileDelim;
				// Cell
				rec = rec + pay.cust.Cell + acct.FileDelim;
				// Alt
				rec = rec + pay.cust.Alt + acct.FileDelim;
				// Fax
				rec = rec + pay.cust.Fax + acct.FileDelim;
				// Email
				rec = rec + pay.cust.Email + acct.FileDelim;
				// BegBal
				rec = rec + pay.cust.BegBal + acct.FileDelim;
				// Balance
				rec = rec + pay.cust.Balance + acct.FileDelim;
				// Credit
				rec = rec + pay.cust.Credit + acct.FileDelim;
				// PriceLevelID
				rec = rec + pay.cust.PriceLevelID + acct.FileDelim;
				// Taxable
				rec = rec + pay.cust.Taxable + acct.FileDelim;
				// TaxNo
				rec = rec + pay.cust.TaxNo + acct.FileDelim;
				// UseCoName
				rec = rec + pay.cust.UseCoName + acct.FileDelim;
				// Active
				rec = rec + pay.cust.Active + acct.FileDelim;
				// ChargeInterest
				rec = rec + pay.cust.ChargeInterest + acct.FileDelim;
				// Fleet
				rec = rec + pay.cust.Fleet + acct.FileDelim;
				// NewCustomer
				rec = rec + pay.cust.NewCustomer + acct.FileDelim;
				// ShipSameAs
				rec = rec + pay.cust.ShipSameAs + acct.FileDelim;
				// ShipName
				rec = rec + pay.cust.ShipName + acct.FileDelim;
				// ShipCo
				rec = rec + pay.cust.ShipCo + acct.FileDelim;
				// ShipAdd1
				rec = rec + pay.cust.ShipAdd1 + acct.FileDelim;
				// ShipAdd2
				rec = rec + pay.cust.ShipAdd2 + acct.FileDelim;
				// ShipCity
				rec = rec + pay.cust.ShipCity + acct.FileDelim;
				// ShipState
				rec = rec + pay.cust.ShipState + acct.FileDelim;
				// ShipZip
				rec = rec + pay.cust.ShipZip + acct.FileDelim;
				// ShipCountry
				rec = rec + pay.cust.ShipCountry + acct.FileDelim;
				// ShipPhone
				rec = rec + pay.cust.ShipPhone + acct.FileDelim;
				// Notes
				rec = rec + pay.cust.Notes + acct.FileDelim;
				// IntComm
				rec = rec + pay.cust.IntComm + acct.FileDelim;
				// ContactType
				rec = rec + pay.cust.ContactType + acct.FileDelim;
				// Var1Cap
				rec = rec + pay.cust.Var1Cap + acct.FileDelim;
				// Var1
				rec = rec + pay.cust.Var1 + acct.FileDelim;
				// Var2Cap
				rec = rec + pay.cust.Var2Cap + acct.FileDelim;
				// Var2
				rec = rec + pay.cust.Var2 + acct.FileDelim;
				// DontChargeMP
				rec = rec + pay.cust.DontChargeMP + acct.FileDelim;
				// DontChargeHazWaste
				rec = rec + pay.cust.DontChargeHazWaste + acct.FileDelim;
				// LaborRate
				rec = rec + pay.cust.LaborRate + acct.FileDelim;
				// LaborDiscount
				rec = rec + pay.cust.LaborDiscount + acct.FileDelim;
				// PartMarkup
				rec = rec + pay.cust.PartMarkup + acct.FileDelim;
				// PartDiscount
				rec = rec + pay.cust.PartDiscount + acct.FileDelim;
				// TireMarkup
				rec = rec + pay.cust.TireMarkup + acct.FileDelim;
				// TireDiscount
				rec = rec + pay.cust.TireDiscount + acct.FileDelim;
				// FleetNotes
				rec = rec + pay.cust.FleetNotes + acct.FileDelim;
				// OutsideSales
				rec = rec + pay.cust.OutsideSales + acct.FileDelim;
				// Salesperson
				rec = rec + pay.cust.Salesperson + acct.FileDelim;
				// CarFax
				rec = rec + acct.FileDelim;
				// Carrier
				rec = rec + pay.cust.Carrier + acct.FileDelim;
				// AcctCode
				rec = rec + pay.cust.AcctCode + acct.FileDelim;
				// AcctExport
				rec = rec + pay.cust.AcctExport + acct.FileDelim;
				// AcctExportDate
				rec = rec + pay.cust.AcctExportDate + acct.FileDelim;
				// AcctBatchNo
				rec = rec + pay.cust.AcctBatchNo + acct.FileDelim;
				// Updated
				rec = rec + pay.cust.Updated + acct.FileDelim;
				// LocalChanged

				rec = rec + acct.FileDelim;
				// LocalDeleted
				rec = rec + acct.FileDelim;
				// LiveUpdated
				rec = rec + acct.FileDelim;
				// LiveChanged
				rec = rec + acct.FileDelim;
				// LiveDeleted
				rec = rec + acct.FileDelim;
                #endregion
                // extras passed as params
                rec = rec + DepositNo + acct.FileDelim;
				// BankCode is passed through unchanged from the caller. MASBatchNo always arrives
				// as "0" from ExportPaymentDetailsMAS.
				rec = rec + BankCode + acct.FileDelim;
				rec = rec + MASBatchNo + acct.FileDelim;
				// DistAmt and DepAmount use decimal's default ToString, so 80.5m is written as
				// 80.5, unlike Amount and Change, which use the "f" format.
				rec = rec + DistAmt + acct.FileDelim;
				rec = rec + ROID + acct.FileDelim;
				// The deposit amount is the last column and is written with no delimiter after it,
				// matching the header's final "DepositAmt".
				rec += DepAmount;
			}
			// Callers still replace a literal backslash-t in the returned text with a tab before
			// writing it.
			return rec;
		}
		#endregion



		#region ParseAcctNo METHOD
		/// <summary>
		/// Only when Software is 2 is the account number trimmed to the text after the first "...".
		/// For example, "1000...Cash" returns "Cash". Without "..." or for any other Software
		/// value, the input is returned as it is. A null acctNo with Software 2 throws at IndexOf.
		/// </summary>
		public string ParseAcctNo(int Software, string acctNo)
		{
			string ret = acctNo;
			if (Software == 2)
			{
				int found = acctNo.IndexOf("...");
				if (found != -1)
				{
					// found + 3 skips the three dots. If "..." ends the string, the result is an
					// empty string.
					ret = acctNo.Substring(found + 3);
				}
			}
			return ret;
		}
		#endregion



		#region GetCustomersFromROs METHOD
		/// <summary>
		/// Copies the cust field of each repair-order entry into a new array in the same order, so
		/// index i of the result belongs to roList[i].
		/// </summary>
		private cCust.Customer[] GetCustomersFromROs(cRO.ROList[] roList)
		{
			// A null list yields an empty array rather than null, so callers can loop over the
			// result without a null check.
			cCust.Customer[] cust = new cCust.Customer[roList == null ? 0 : roList.Length];
			if (roList != null)
			{
				for (int i = 0; i <= roList.Length - 1; i++)
				{
					cust[i] = roList[i].cust;
				}
			}
			return cust;
		}
		#endregion
	}
}
