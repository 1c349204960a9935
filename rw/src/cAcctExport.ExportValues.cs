/*
 * Rolls payments and ROList records into per-day totals for an accounting export, and turns those
 * totals back into summary Payment and ROList records whose customer is a fixed company name built
 * from resources. GetPayValues and GetROValues group runs of records that share a date. Their
 * Split variants first reload each record from the database and move the ones that fail a same-day
 * check into a separate ref array, summing only the rest. The two Convert methods take the day
 * arrays these methods build. The remaining helpers mark a supplier payment as exported, test an
 * RO for a balance or a later payment, fill the AR export type pickers and merge credit memos
 * selected in a grid.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Globalization;
using System.Web.UI.WebControls;
using static rw.dll.pub;

namespace rw.dll {
		public partial class cAcctExport {
				#region public functions
				/// <summary>
				/// Groups payments into one entry per run of equal Date values, so the input should
				/// be sorted by date; otherwise a day appears in several entries. Records with
				/// PaymentID 0 are skipped, and a null array yields null. Each entry keeps its
				/// payments in arrPay and splits their net amounts into payMethods, opening a new
				/// method slot whenever PayType differs from the previous payment's. Example: cash,
				/// cash, check, cash on one day gives three slots (cash, check, cash), not two.
				/// </summary>
				public AcctExportPayValues[] GetPayValues(cPayment.Payment[] arrPay,String StartDate,String EndDate) {
						AcctExportPayValues[] arr=null;
						String s=null;
						int j=-1;
						if (arrPay!=null){
								for (int i = 0;i<=arrPay.Length-1;i++) {
										if (arrPay[i].PaymentID!=0) {
												// A new day resets j to -1, which no PayType has (a
												// charge-off's is 0), so the first payment of each
												// day opens a fresh pay-method entry even when its
												// PayType equals the previous day's last one.
												if (arrPay[i].Date!=s) {
														// Freshly added slots hold default values, so their
														// arrays start null and their totals start at zero
														// before the sums below.
														if (arr==null) arr=new AcctExportPayValues[1];
														else Array.Resize(ref arr,arr.Length+1);
														s=arrPay[i].Date;
														j=-1;
												}
												// CompanyID is rewritten by every payment in the
												// run, so the entry keeps the last payment's value.
												arr[arr.Length-1].CompanyID=arrPay[i].CompanyID;
												arr[arr.Length-1].Date=s;
												if (arr[arr.Length-1].arrPay==null) arr[arr.Length-1].arrPay=new cPayment.Payment[1];
												else Array.Resize(ref arr[arr.Length-1].arrPay,arr[arr.Length-1].arrPay.Length+1);
												arr[arr.Length-1].arrPay[arr[arr.Length-1].arrPay.Length-1]=arrPay[i];
												if (arrPay[i].payMethod.PayType!=j) {
														if (arr[arr.Length-1].payMethods==null) arr[arr.Length-1].payMethods=new AcctExportPayMethodValues[1];
														else Array.Resize(ref arr[arr.Length-1].payMethods,arr[arr.Length-1].payMethods.Length+1);
														j=arrPay[i].payMethod.PayType;
												}
												// Every payment in a slot shares one PayType, but
												// payMethod is overwritten each time, so the slot
												// keeps the method record of its latest payment.
												arr[arr.Length-1].payMethods[arr[arr.Length-1].payMethods.Length-1].payMethod=arrPay[i].payMethod;
												// The net amount is Amount minus Change, formatted
												// with two decimals and parsed back, so each payment
												// adds a rounded value: Amount 20 and Change 1.5 add
												// 18.50 to the current slot.
												arr[arr.Length-1].payMethods[arr[arr.Length-1].payMethods.Length-1].Amount+=Convert.ToDecimal((arrPay[i].Amount-arrPay[i].Change).ToString("f"));
										}
								}
						}
						return arr;
				}
				/// <summary>
				/// Uses the same grouping as GetPayValues, keyed on DatePosted: each run of ROList
				/// records posted on one date becomes an entry holding those records and the sums
				/// of their revenue, tax, discount and total fields. Records with ROListID 0 are
				/// skipped, and a null input returns null.
				/// </summary>
				public AcctExportROValues[] GetROValues(cRO.ROList[] arrROList,String StartDate,String EndDate) {
						AcctExportROValues[] arr=null;
						String s=null;
						if (arrROList!=null){
								for (int i = 0;i<=arrROList.Length-1;i++) {
										if (arrROList[i].ROListID!=0) {
												if (arrROList[i].DatePosted!=s) {
														if (arr==null) arr=new AcctExportROValues[1];
														else Array.Resize(ref arr,arr.Length+1);
														s=arrROList[i].DatePosted;
												}
												arr[arr.Length-1].CompanyID=arrROList[i].CompanyID;
												arr[arr.Length-1].Date=s;
												if (arr[arr.Length-1].arrROList==null) arr[arr.Length-1].arrROList=new cRO.ROList[1];
												else Array.Resize(ref arr[arr.Length-1].arrROList,arr[arr.Length-1].arrROList.Length+1);
												arr[arr.Length-1].arrROList[arr[arr.Length-1].arrROList.Length-1]=arrROList[i];
												// Values passed through ToString("f") are rounded to
												// two decimals per record before adding, so a day's
												// total is a sum of rounded amounts, not a rounded
												// sum.
												arr[arr.Length-1].PartsR+=Convert.ToDecimal(arrROList[i].PartsR.ToString("f"));
												arr[arr.Length-1].LaborR+=Convert.ToDecimal(arrROList[i].LaborR.ToString("f"));
												arr[arr.Length-1].SubletR+=Convert.ToDecimal(arrROList[i].SubletR.ToString("f"));
												arr[arr.Length-1].FluidsR+=Convert.ToDecimal(arrROList[i].FluidsR.ToString("f"));
												arr[arr.Length-1].MiscPartsR+=Convert.ToDecimal(arrROList[i].MiscPartsR.ToString("f"));
												arr[arr.Length-1].HazWasteR+=Convert.ToDecimal(arrROList[i].HazWasteR);
												arr[arr.Length-1].Var1R+=Convert.ToDecimal(arrROList[i].Var1R.ToString("f"));
												arr[arr.Length-1].Var2R+=Convert.ToDecimal(arrROList[i].Var2R.ToString("f"));
												arr[arr.Length-1].Var3R+=Convert.ToDecimal(arrROList[i].Var3R.ToString("f"));
												arr[arr.Length-1].TiresR+=Convert.ToDecimal(arrROList[i].TiresR.ToString("f"));
												arr[arr.Length-1].RdHazR+=Convert.ToDecimal(arrROList[i].RdHazR.ToString("f"));
												arr[arr.Length-1].StDispR+=Convert.ToDecimal(arrROList[i].StDispR.ToString("f"));
												arr[arr.Length-1].DispFeeR+=Convert.ToDecimal(arrROList[i].DispFeeR.ToString("f"));
												arr[arr.Length-1].FETR+=Convert.ToDecimal(arrROList[i].FETR.ToString("f"));
												arr[arr.Length-1].TireVarR+=Convert.ToDecimal(arrROList[i].TireVarR.ToString("f"));
												arr[arr.Length-1].SalesTax+=Convert.ToDecimal(arrROList[i].Tax.ToString("f"));
												arr[arr.Length-1].DiscountT+=Convert.ToDecimal(arrROList[i].discount.TaxDollarTotal.ToString("f"));
												arr[arr.Length-1].DiscountNT+=Convert.ToDecimal(arrROList[i].discount.NoTaxDollarTotal.ToString("f"));
												arr[arr.Length-1].Discount+=Convert.ToDecimal(arrROList[i].discount.DiscountDollarTotal.ToString("f"));
												arr[arr.Length-1].AR+=Convert.ToDecimal(arrROList[i].Total.ToString("f"));
										}
								}
						}
						return arr;
				}
				/// <summary>
				/// Reloads each ROList through GetROList and appends it to roSplit when the
				/// reloaded record exists and CheckRealAR finds an open balance or a later payment.
				/// Every other record is summed into acctExportValues by DatePosted, as in
				/// GetROValues. Both ref arrays are appended to, not replaced, so they can carry
				/// results from an earlier call. Because s starts null, the first summed record
				/// always opens a new day entry.
				/// </summary>
				public void GetROValuesSplit(int CID,cRO.ROList[] arrROList,ref AcctExportROValues[] acctExportValues,ref cRO.ROList[] roSplit,String StartDate,String EndDate,OleDbConnection cnn,bool Web,ref String err) {
						String s=null;
						if (arrROList!=null){
								for (int i = 0;i<=arrROList.Length-1;i++) {
										// The reloaded record is what goes to roSplit, while the
										// summing branch uses the caller's arrROList entry for
										// both the ID check and the amounts.
										cRO.ROList roList=pub.cRO.GetROList(CID,arrROList[i].CompanyID,arrROList[i].ROListID,false,cnn,Web,ref err);
                                        // A reloaded ROListID of 0 short-circuits before
                                        // CheckRealAR, so no payment query runs. That record then
                                        // falls to the branch below, which also skips it if the
                                        // input's ROListID is 0.
                                        if (roList.ROListID != 0 && CheckRealAR(roList, cnn)) {
                                                if (roSplit == null) roSplit = new cRO.ROList[1];
                                                else Array.Resize(ref roSplit, roSplit.Length + 1);
                                                roSplit[roSplit.Length - 1] = roList;
                                                }
                                        else {
                                                if (arrROList[i].ROListID != 0) {
                                                        if (arrROList[i].DatePosted != s) {
                                                                if (acctExportValues == null) acctExportValues = new AcctExportROValues[1];
                                                                else Array.Resize(ref acctExportValues, acctExportValues.Length + 1);
                                                                s = arrROList[i].DatePosted;
                                                                }
                                                        acctExportValues[acctExportValues.Length - 1].CompanyID = arrROList[i].CompanyID;
                                                        acctExportValues[acctExportValues.Length - 1].Date = s;
                                                        if (acctExportValues[acctExportValues.Length - 1].arrROList == null) acctExportValues[acctExportValues.Length - 1].arrROList = new cRO.ROList[1];
                                                        else Array.Resize(ref acctExportValues[acctExportValues.Length - 1].arrROList, acctExportValues[acctExportValues.Length - 1].arrROList.Length + 1);
                                                        acctExportValues[acctExportValues.Length - 1].arrROList[acctExportValues[acctExportValues.Length - 1].arrROList.Length - 1] = arrROList[i];
                                                        acctExportValues[acctExportValues.Length - 1].PartsR += Convert.ToDecimal(arrROList[i].PartsR.ToString("f"));
                                                        acctExportValues[acctExportValues.Length - 1].LaborR += Convert.ToDecimal(arrROList[i].LaborR.ToString("f"));
                                                        acctExportValues[acctExportValues.Length - 1].SubletR += Convert.ToDecimal(arrROList[i].SubletR.ToString("f"));
                                                        acctExportValues[acctExportValues.Length - 1].FluidsR += Convert.ToDecimal(arrROList[i].FluidsR.ToString("f"));
                                                        acctExportValues[acctExportValues.Length - 1].MiscPartsR += Convert.ToDecimal(arrROList[i].MiscPartsR.ToString("f"));
                                                        acctExportValues[acctExportValues.Length - 1].HazWasteR += Convert.ToDecimal(arrROList[i].HazWasteR);
                                                        acctExportValues[acctExportValues.Length - 1].Var1R += Convert.ToDecimal(arrROList[i].Var1R.ToString("f"));
                                                        acctExportValues[acctExportValues.Length - 1].Var2R += Convert.ToDecimal(arrROList[i].Var2R.ToString("f"));
                                                        acctExportValues[acctExportValues.Length - 1].Var3R += Convert.ToDecimal(arrROList[i].Var3R.ToString("f"));
                                                        acctExportValues[acctExportValues.Length - 1].TiresR += Convert.ToDecimal(arrROList[i].TiresR.ToString("f"));
                                                        acctExportValues[acctExportValues.Length - 1].RdHazR += Convert.ToDecimal(arrROList[i].RdHazR.ToString("f"));
                                                        acctExportValues[acctExportValues.Length - 1].StDispR += Convert.ToDecimal(arrROList[i].StDispR.ToString("f"));
                                                        acctExportValues[acctExportValues.Length - 1].DispFeeR += Convert.ToDecimal(arrROList[i].DispFeeR.ToString("f"));
                                                        acctExportValues[acctExportValues.Length - 1].FETR += Convert.ToDecimal(arrROList[i].FETR.ToString("f"));
                                                        acctExportValues[acctExportValues.Length - 1].TireVarR += Convert.ToDecimal(arrROList[i].TireVarR.ToString("f"));
                                                        acctExportValues[acctExportValues.Length - 1].SalesTax += Convert.ToDecimal(arrROList[i].Tax.ToString("f"));
                                                        acctExportValues[acctExportValues.Length - 1].DiscountT += Convert.ToDecimal(arrROList[i].discount.TaxDollarTotal.ToString("f"));
                                                        acctExportValues[acctExportValues.Length - 1].DiscountNT += Convert.ToDecimal(arrROList[i].discount.NoTaxDollarTotal.ToString("f"));
                                                        acctExportValues[acctExportValues.Length - 1].Discount += Convert.ToDecimal(arrROList[i].discount.DiscountDollarTotal.ToString("f"));
                                                        acctExportValues[acctExportValues.Length - 1].AR += Convert.ToDecimal(arrROList[i].Total.ToString("f"));
                                                        }
                                                }
                                }
                        }
                }
				/// <summary>
				/// Reloads each payment along with its customer and ROList, then moves it to
				/// paySplit when its date, after sr.FormatDate, differs from the RO's posted date,
				/// or when its net amount differs from the RO total. Example: a net payment of 100
				/// against an RO total of 150 on the same date is split because 100 differs from
				/// 150. Payments that pass both tests are grouped by Date into acctExportValues.
				/// Both ref arrays are appended to across calls.
				/// </summary>
				public void GetPayValuesSplit(int CID,cPayment.Payment[] arrPay,ref AcctExportPayValues[] acctExportValues,ref cPayment.Payment[] paySplit,String StartDate,String EndDate,cPayMethod.PaymentMethod[] arrPayMethod,OleDbConnection cnn,bool Web,ref String err) {
						String s=null;
						int j=0;
						if (arrPay!=null){
								for (int i = 0;i<=arrPay.Length-1;i++) {
										cPayment.Payment pay=pub.cPayment.GetPayment(CID,arrPay[i].CompanyID,arrPay[i].PaymentID,arrPayMethod,cnn,Web,ref err);
										// The customer and RO are reloaded from the IDs in the
										// fetched payment, so the split tests compare against
										// stored RO data.
										pay.cust=pub.cCust.GetCust(CID,pay.cust.CompanyID,pay.cust.CustID,cnn,Web,ref err);
										pay.roList=pub.cRO.GetROList(CID,pay.CompanyID,pay.roList.ROListID,false,cnn,Web,ref err);
										bool split=false;
										if (sr.FormatDate(pay.Date)!=sr.FormatDate(pay.roList.DatePosted)) split=true;
										if ((pay.Amount-pay.Change)!=pay.roList.Total) split=true;
										// The split test runs before the PaymentID check. A
										// payment with ID 0 that passes both tests is dropped
										// below, while one that fails a test still goes to
										// paySplit.
										if (split){
												if (paySplit==null) paySplit=new cPayment.Payment[1];
												else Array.Resize(ref paySplit,paySplit.Length+1);
												paySplit[paySplit.Length-1]=pay;
										}
										else{
												if (arrPay[i].PaymentID!=0) {
														if (arrPay[i].Date!=s) {
																if (acctExportValues==null) acctExportValues=new AcctExportPayValues[1];
																else Array.Resize(ref acctExportValues,acctExportValues.Length+1);
																s=arrPay[i].Date;
																// A new day resets j to 0, so the day's first
																// payment opens a method slot whenever its
																// PayMethodID is not 0.
																j=0;
														}
														acctExportValues[acctExportValues.Length-1].CompanyID=arrPay[i].CompanyID;
														acctExportValues[acctExportValues.Length-1].Date=s;
														if (acctExportValues[acctExportValues.Length-1].arrPay==null) acctExportValues[acctExportValues.Length-1].arrPay=new cPayment.Payment[1];
														else Array.Resize(ref acctExportValues[acctExportValues.Length-1].arrPay,acctExportValues[acctExportValues.Length-1].arrPay.Length+1);
														acctExportValues[acctExportValues.Length-1].arrPay[acctExportValues[acctExportValues.Length-1].arrPay.Length-1]=arrPay[i];
														// Slots are keyed on PayMethodID rather than
														// PayType, so two methods of the same PayType get
														// separate slots here, unlike in GetPayValues.
														if (arrPay[i].payMethod.PayMethodID!=j) {
																if (acctExportValues[acctExportValues.Length-1].payMethods==null) acctExportValues[acctExportValues.Length-1].payMethods=new AcctExportPayMethodValues[1];
																else Array.Resize(ref acctExportValues[acctExportValues.Length-1].payMethods,acctExportValues[acctExportValues.Length-1].payMethods.Length+1);
																j=arrPay[i].payMethod.PayMethodID;
														}
														// Any exception in these two assignments is caught
														// and ignored, leaving that payment listed in arrPay
														// without its amount in a method total.
														try {
																acctExportValues[acctExportValues.Length-1].payMethods[acctExportValues[acctExportValues.Length-1].payMethods.Length-1].payMethod=arrPay[i].payMethod;
																acctExportValues[acctExportValues.Length-1].payMethods[acctExportValues[acctExportValues.Length-1].payMethods.Length-1].Amount+=Convert.ToDecimal((arrPay[i].Amount-arrPay[i].Change).ToString("f"));
														} catch {}
														}
										}
								}
						}
				}
				/// <summary>
				/// Builds one summary ROList per day entry, in the same order, with every total
				/// passed through sr.Round2. A null input returns null.
				/// </summary>
				public cRO.ROList[] ConvertAcctExportValuesToRO(AcctExportROValues[] vals) {
						cRO.ROList[] res=null;
						if (vals!=null){
								res=new cRO.ROList[vals.Length];
								for (int i=0;i<=vals.Length-1;i++) {
										// Every summary row gets the same customer name, made of
										// two resource strings joined by a space and shown as a
										// company name.
										res[i].cust.Co=rw.dll.Properties.Resources.acctFirstName+" "+rw.dll.Properties.Resources.acctLastName;
										res[i].cust.UseCoName=true;
										res[i].CompanyID=vals[i].CompanyID;
										res[i].DatePosted=vals[i].Date;
										res[i].PartsR=sr.Round2(vals[i].PartsR);
										res[i].LaborR=sr.Round2(vals[i].LaborR);
										res[i].SubletR=sr.Round2(vals[i].SubletR);
										res[i].FluidsR=sr.Round2(vals[i].FluidsR);
										res[i].MiscPartsR=sr.Round2(vals[i].MiscPartsR);
										res[i].HazWasteR=sr.Round2(vals[i].HazWasteR);
										res[i].Var1R=sr.Round2(vals[i].Var1R);
										res[i].Var2R=sr.Round2(vals[i].Var2R);
										res[i].Var3R=sr.Round2(vals[i].Var3R);
										res[i].TiresR=sr.Round2(vals[i].TiresR);
										res[i].RdHazR=sr.Round2(vals[i].RdHazR);
										res[i].StDispR=sr.Round2(vals[i].StDispR);
										res[i].DispFeeR=sr.Round2(vals[i].DispFeeR);
										res[i].FETR=sr.Round2(vals[i].FETR);
										res[i].TireVarR=sr.Round2(vals[i].TireVarR);
										// SalesTax maps back to Tax and AR maps back to Total, the
										// reverse of the pairing in GetROValues.
										res[i].Tax=sr.Round2(vals[i].SalesTax);
										res[i].discount.TaxDollarTotal=sr.Round2(vals[i].DiscountT);
										res[i].discount.NoTaxDollarTotal=sr.Round2(vals[i].DiscountNT);
										res[i].discount.DiscountDollarTotal=sr.Round2(vals[i].Discount);
										res[i].Total=sr.Round2(vals[i].AR);
								}
						}
						
						return res;
				}
				/// <summary>
				/// Flattens day entries into one Payment per pay-method slot. Example: two days
				/// with three slots and one slot give four payments, each with its day's date and
				/// CompanyID and the slot's summed Amount. Change is not set here, so Amount alone
				/// carries the net value. A null input returns null.
				/// </summary>
				public cPayment.Payment[] ConvertAcctExportValuesToPayment(AcctExportPayValues[] vals) {
						cPayment.Payment[] res=null;
						if (vals!=null){
								for (int i = 0;i<=vals.Length-1;i++) {
										for (int j = 0;j<=vals[i].payMethods.Length-1;j++) {
												if (res==null) res=new cPayment.Payment[1];
												else Array.Resize(ref res,res.Length+1);
												res[res.Length-1].CompanyID=vals[i].CompanyID;
												res[res.Length-1].Date=vals[i].Date;
												res[res.Length-1].cust.Co=rw.dll.Properties.Resources.acctFirstName+" "+rw.dll.Properties.Resources.acctLastName;
												res[res.Length-1].cust.UseCoName=true;
												res[res.Length-1].payMethod=vals[i].payMethods[j].payMethod;
												res[res.Length-1].Amount=vals[i].payMethods[j].Amount;
										}
								}
						}
						return res;
				}
				/// <summary>
				/// Fills a web drop-down with the three AR export type labels. The ComboBox
				/// overload below adds the same labels in the same order, so a given index shows
				/// the same label in both.
				/// </summary>
				public void PopARTypeCombo(DropDownList ddl) {
						ddl.Items.Clear();
						ddl.Items.Add(rw.dll.Properties.Resources.acctExportARDetail);
						ddl.Items.Add(rw.dll.Properties.Resources.acctExportARDailyDetail);
						ddl.Items.Add(rw.dll.Properties.Resources.acctExportARTrueDaily);
				}
				public void PopARTypeCombo(ComboBox combo) {
						combo.Items.Clear();
						combo.Items.Add(rw.dll.Properties.Resources.acctExportARDetail);
						combo.Items.Add(rw.dll.Properties.Resources.acctExportARDailyDetail);
						combo.Items.Add(rw.dll.Properties.Resources.acctExportARTrueDaily);
				}
				#endregion public functions
				#region private functions

				/// <summary>
				/// Returns true when dt's date part lies between Start and End inclusive, or
				/// whenever All is set. Only dt is truncated, so Start and End should be date-only.
				/// For example, if Start is noon, a dt on that day fails both the equality and the
				/// greater-than test.
				/// </summary>
				private bool CheckDateInRange(DateTime dt,DateTime Start,DateTime End,bool All) {
						bool res=false;
						dt=dt.Date;
						if (dt==Start || dt==End) res=true;
						else if (dt>Start && dt<End) res=true;
						else if (All) res=true;
						return res;
				}
				/// <summary>
				/// Sets the export flag to Value and the batch number on the supplier payment row
				/// matched by CompanyID and PaymentID, and stamps both AcctExportDate and Updated
				/// with the current time. It returns true whatever ExecuteQuery does with err.
				/// </summary>
				public bool ChangeSuppPayExport(int CID,int CompanyID,int PaymentID,int Value,int BatchNo,OleDbConnection cnn,bool Web,ref String err){
                        String q = null;
                        String whereQ = " WHERE CompanyID = " + CompanyID + " AND PaymentID = " + PaymentID;
                        // The SQL Server provider needs CONVERT for a date literal, while other
                        // providers get a #-delimited literal. In both cases DateTime.Now is
                        // written in an invariant ISO form, which the database reads in any culture.
                        if ((cnn.ConnectionString.IndexOf("SQLOLEDB") != System.Convert.ToDouble(-1))) q = "UPDATE tblSuppPay SET AcctExport = " + Value + ", AcctBatchNo = " + BatchNo + ", AcctExportDate = CONVERT(DATETIME, '" + DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "'), Updated = CONVERT(DATETIME, '" + DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "')" + whereQ;
                        else q = "UPDATE tblSuppPay SET AcctExport = " + Value + ", AcctBatchNo = " + BatchNo + ", AcctExportDate = #" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "#, Updated = #" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "#" + whereQ;
                        pub.sdr_sql.ExecuteQuery(CID, CompanyID, q, cnn, false, Web, ref err);
                        return true;
				}
                /// <summary>
                /// Returns true when the RO still has a nonzero RemBal, or when any payment row for
                /// it has a TransDate at least a full 24 hours after DatePosted. TimeSpan.Days
                /// truncates, so a payment later on the posting day gives 0 and does not count,
                /// while one two days later gives 2 and does.
                /// </summary>
                private bool CheckRealAR(cRO.ROList roList, OleDbConnection cnn) {
                        bool res = false;
                        bool noOpen = false;
                        if (roList.RemBal != decimal.Zero) return true;
                        String q = "SELECT * FROM tblPayment WHERE CompanyID = " + roList.CompanyID + " AND ROListID = " + roList.ROListID;
                        // Any exception ends the scan and returns whatever res held, so a failed
                        // query or an unparsable date counts as no later payment unless one was
                        // already found.
                        try {
                                OleDbCommand cmd = null;
                                OleDbDataReader rdr = null;
                                // A connection that arrives closed is opened here, shows a wait
                                // cursor meanwhile, and is closed after the scan. An open
                                // connection is left open for the caller.
                                if ((cnn.State == System.Data.ConnectionState.Closed)) {
                                        Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                                        cnn.Open();
                                        noOpen = true;
                                }
                                cmd = new OleDbCommand(q, cnn);
                                rdr = cmd.ExecuteReader();
                                while (rdr.Read()) {
                                        // DatePosted is a string parsed by Convert.ToDateTime, so
                                        // it is read in the current culture's date format.
                                        DateTime ROdate = Convert.ToDateTime(roList.DatePosted);
                                        DateTime payDate = Convert.ToDateTime(rdr["TransDate"]);
                                        if ((payDate - ROdate).Days > 0) {
                                                res = true;
                                                break;
                                        }
                                }
                                rdr.Close();
                                rdr = null;
                                cmd.Dispose();
                                cmd = null;
                                if (noOpen) cnn.Close();
                        } catch (Exception) {
                        } finally {
                                if (noOpen) Cursor.Current = Cursors.Default;
                        }
                        return res;
                }
                /// <summary>
                /// Merges the credit memos selected in the grid into the first one selected, but
                /// only when every selected row has the same CoName; otherwise it shows a warning
                /// and returns false. Each later memo's amount is added to the first, its orders
                /// are moved to the first memo's ID, it is deleted, and its invoice number is
                /// appended to the first memo's comments.
                /// </summary>
                public bool MergeCreditMemo(int CID,int CompanyID,DataGridView dgv,OleDbConnection cnn) {
						cCredit.CreditMemo newCM=new cCredit.CreditMemo();
						String err=null;
						String supp=dgv.SelectedRows[0].Cells["CoName"].Value.ToString();
						for (int i = 0;i<=dgv.SelectedRows.Count-1;i++) {
								if (supp!=dgv.SelectedRows[i].Cells["CoName"].Value.ToString()) {
										pub.sdr_forms.avMessageBox(app.Owner,rw.dll.Properties.Resources.msgCantMergDiffSupp,rw.dll.Properties.Resources.msgCantMergDiffSuppCap,MessageBoxButtons.OK,MessageBoxIcon.Warning,false);
										return false;
								}
						}
                        bool noOpen = false;
                        bool noUpdate = false;
                        try
                        {
                                if ((cnn.State == System.Data.ConnectionState.Closed))
                                {
                                        Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                                        cnn.Open();
                                        noOpen = true;
                                }
                                for (int i = 0; i <= dgv.SelectedRows.Count - 1; i++)
                                {
                                        int CMID = Convert.ToInt32(dgv.SelectedRows[i].Cells["CreditMemoID"].Value);
                                        cCredit.CreditMemo tmpCM = pub.cCredit.GetCreditMemo(CID, CompanyID, CMID, cnn, false, ref err);
                                        cInvoice.SupplierInvoice inv = pub.cInvoice.GetInvoice(CID, tmpCM.CompanyID, tmpCM.InvoiceID, cnn, false, ref err);
                                        if (i == 0)
                                        {
                                                newCM = tmpCM;
                                                newCM.Comments += "\r\n" + rw.dll.Properties.Resources.sMergeCM + "\r\n" + rw.dll.Properties.Resources.sInvoiceNo + inv.InvNo;
                                        }
                                        else
                                        {
                                                newCM.Comments += "\r\n" + rw.dll.Properties.Resources.sInvoiceNo + inv.InvNo;
                                                newCM.Amount += tmpCM.Amount;
                                                pub.cOrder.ChangeOrdersForCreditMemo(CID, newCM.CompanyID, tmpCM.CreditMemoID, newCM.CreditMemoID, cnn, false, ref err);
                                                pub.cCredit.DeleteCreditMemo(CID, tmpCM.CompanyID, tmpCM.CreditMemoID, cnn, false, ref err);
                                        }
                                        // newCM is saved after every row, so if an exception stops
                                        // the loop partway, the memos already merged stay merged
                                        // and the method returns false.
                                        pub.cCredit.SaveCreditMemo(CID, newCM.CompanyID, ref newCM, cnn, false, ref err);
                                }
                                if (noOpen) cnn.Close();
                                return true;
                        }
                        catch (Exception)
                        {
                        }
                        finally
                        {
                                if (noOpen) Cursor.Current = Cursors.Default;
                        }
                        return false;
				}
				#endregion private functions
		}
}
