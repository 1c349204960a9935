/*
 * Runs an external program that writes a comma-separated export of labor and part lines, then
 * reads that export into repair-order lines. LaunchRealTime deletes any old export, starts the
 * program, waits for it to exit and passes the new file to ImportRealTimeFile. In dev mode it
 * skips the program and reads a fixed file instead. ImportRealTimeFile parses every line with
 * Split before adding anything. It then either appends the lines to the shared
 * pub.quickEstDet.roLine list or charges them to the order given by roList, and column positions
 * in the export decide every field it reads.
 */
using System;

namespace rw5
{
    public class cRealTime
    {
        /// <summary>
        /// Ends with a backslash so the file names below can be appended directly to form full
        /// paths.
        /// </summary>
        public const String RT_PATH = "C:\\RT\\";
        public const String RT_EXE = "RTW.EXE";
        public const String RT_EXPORT_FILE = "export.txt";
        public const String RT_EXPORT_FILE_DEV = @"S:\_dev5\_docs\rw\export.txt";

        /// <summary>
        /// A ROReviseID of -1 means the lines are collected into pub.quickEstDet.roLine instead of
        /// being charged; any other value is passed on to ChargeLabor or ChargePart as the revise
        /// id. Any exception, including one from a short or non-numeric line, is handed to
        /// pub.sr.TrapError and ends the import.
        /// </summary>
        public bool ImportRealTimeFile(rw.dll.cRO.ROList roList, Int32 ROReviseID, String file)
        {
            Boolean ret = false;
            rw.dll.cROLine.ROLine[] arrRO = null;
            try
            {
                System.IO.StreamReader file_io = new System.IO.StreamReader(file);

                String line = null;
                // Each line of the file becomes one entry. A blank line, or one with fewer than
                // ten fields, makes arr[9] throw. Nothing from the file is added in that case,
                // because adding only starts after this loop has finished.
                while ((line = file_io.ReadLine()) != null)
                {
                    // The array grows by one slot per line, so its last index is always the line
                    // currently being filled.
                    if (arrRO == null)
                    {
                        arrRO = new rw.dll.cROLine.ROLine[1];
                    }
                    else
                    {
                        Array.Resize(ref arrRO, arrRO.Length + 1);
                    }

                    String[] arr = null;
                    string delimStr = ",";
                    char[] delimiter = delimStr.ToCharArray();

                    ///can't use trim split because spaces are part of the desc1 and desc2 strings
                    arr = Split(line, ",", "\"", true);

                    // Split keeps the quote characters around quoted fields, so they are stripped
                    // here afterwards; a comma inside quotes therefore stays part of its field.
                    if (arr != null)
                    {
                        for (Int32 xx = 0; xx <= arr.Length - 1; xx++)
                        {
                            arr[xx] = arr[xx].Replace("\"", "");
                        }
                    }

                    // The tenth field (index 9) holds the row type. Only the exact text Labor,
                    // after trimming, selects labor; anything else is read as a part.
                    if (arr[9].Trim() == "Labor")
                    {
                        ///labor
                        // Labor Title,Labor ID,Duration Minutes,Scheduled Start Date,Scheduled End Date,
                        // Real Start Date,Real End Date,Hrs Billed,Rate,Type,Desc1
                        arrRO[arrRO.Length - 1].ItemTypeID = pub.ORD_LABOR;
                        // The labor title is cut to 60 characters and the hours come from the
                        // eighth field. The rate is not read from the file; it is looked up later
                        // from pricing.
                        arrRO[arrRO.Length - 1].LaborTitle = pub.cEOrder.TrimReturn(arr[0], 60);
                        arrRO[arrRO.Length - 1].HrsBilled = (float)Convert.ToDecimal(arr[7]);
                    }
                    else
                    {
                        ///part
                        //Part Desc,Part SKU,Part PartCore,Part Available Qty,Part Discrep Qty,
                        // Part Order Qty,Part Recv Qty,Part Extended Qty,Part Unit Cost,Type,Part Desc1
                        arrRO[arrRO.Length - 1].ItemTypeID = pub.ORD_PART;
                        // For parts, the first field becomes Desc2 (60 characters), the extended
                        // quantity becomes Qty, the unit cost becomes Retail and the eleventh
                        // field becomes Desc1 (25 characters). A part row therefore needs at least
                        // eleven fields.
                        arrRO[arrRO.Length - 1].Desc2 = pub.cEOrder.TrimReturn(arr[0], 60);
                        arrRO[arrRO.Length - 1].Qty = Convert.ToInt32(arr[7]);
                        arrRO[arrRO.Length - 1].Retail = Convert.ToDecimal(arr[8]);
                        arrRO[arrRO.Length - 1].Desc1 = pub.cEOrder.TrimReturn(arr[10], 25);
                    }
                }

                file_io.Close();
                file_io = null;


                //now add to RO
                if (arrRO != null)
                {
                    for (Int32 ii = 0; ii <= arrRO.Length - 1; ii++)
                    {
                        if (arrRO[ii].ItemTypeID == pub.ORD_LABOR)
                        {
                            ///labor
                            ///convert RO line to labor
                            rw.dll.cLabor.Labor tmpLabor = pub.cROLine.ConvertROLineToLabor(arrRO[ii]);
                            // The rate is priced from the customer and the price settings and
                            // written back to the line. This way both the quick-estimate path and
                            // the charge path carry the looked-up rate.
                            tmpLabor.RateRetail = pub.cLabor.GetEOrderLaborRate(ref tmpLabor, roList.cust, pub.set.price);
                            arrRO[ii].Rate = tmpLabor.RateRetail;

                            if (ROReviseID == -1)
                            {
                                // The shared quick-estimate list uses the same grow-by-one pattern
                                // and is not cleared first, so repeated imports keep appending to
                                // it.
                                if (pub.quickEstDet.roLine == null)
                                {
                                    pub.quickEstDet.roLine = new rw.dll.cROLine.ROLine[1];
                                }
                                else
                                {
                                    Array.Resize(ref pub.quickEstDet.roLine, pub.quickEstDet.roLine.Length + 1);
                                }

                                pub.quickEstDet.roLine[pub.quickEstDet.roLine.Length - 1] = arrRO[ii];
                            }
                            else
                            {
                                rw.dll.cROLine.ROTech tmpRTTech = new rw.dll.cROLine.ROTech();

                                ///default that added labor to the invoice is the tech
                                if (roList.DefTech != null && roList.DefTech != "")
                                {
                                    tmpRTTech.Tech1 = pub.cEmp.GetEmpFromCode(pub.arrEmpAll, roList.DefTech);
                                    tmpRTTech.TechAmount1 = tmpLabor.HrsBilled;
                                    tmpRTTech.TechRate1 = tmpRTTech.Tech1.HrRate;
                                }
                                Int32 newROLineId = 0;
                                pub.cROLine.ChargeLabor(pub.CID, pub.co.CompanyID, tmpLabor, ref roList, ROReviseID, tmpRTTech,
                                                        0, ref newROLineId, new rw.dll.cMarket.Marketing(), roList.cust.PriceLevelID,
                                                        0, pub.set.modules.ML, pub.set.price.tax,
                                                        pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);
                            }
                        }
                        else
                        {
                            ///part
                            //Part Desc,Part SKU,Part PartCore,Part Available Qty,Part Discrep Qty,
                            // Part Order Qty,Part Recv Qty,Part Extended Qty,Part Unit Cost,Type,Part Desc1

                            ///change null description values
                            if (arrRO[ii].Desc1 == null || arrRO[ii].Desc1.Trim() == "")
                            {
                                // Blank part descriptions are replaced with the library resource
                                // sNA before the line is converted to a part.
                                arrRO[ii].Desc1 = rw.dll.Properties.Resources.sNA;
                            }
                            if (arrRO[ii].Desc2 == null || arrRO[ii].Desc2.Trim() == "")
                            {
                                arrRO[ii].Desc2 = rw.dll.Properties.Resources.sNA;
                            }

                            ///convert RO line to part
                            rw.dll.cPart.Part tmpPart = pub.cROLine.ConvertROLineToPart(arrRO[ii]);

                            if (ROReviseID == -1)
                            {
                                if (pub.quickEstDet.roLine == null)
                                {
                                    pub.quickEstDet.roLine = new rw.dll.cROLine.ROLine[1];
                                }
                                else
                                {
                                    Array.Resize(ref pub.quickEstDet.roLine, pub.quickEstDet.roLine.Length + 1);
                                }

                                pub.quickEstDet.roLine[pub.quickEstDet.roLine.Length - 1] = arrRO[ii];
                            }
                            else
                            {
                                rw.dll.cPartCore.PartCore partCore = new rw.dll.cPartCore.PartCore();

                                Int32 newROLineId = 0;
                                Int32 supplierItemId = 0;

                                // The same quantity, cast from the line's Qty (the
                                // extended-quantity column), is passed in all three quantity
                                // positions.
                                pub.cROLine.ChargePart(pub.CID, pub.co.CompanyID, ref supplierItemId, ref tmpPart,
                                                       new rw.dll.cROLine.ROLine(), (Int32)arrRO[ii].Qty, (Int32)arrRO[ii].Qty,
                                                       (Int32)arrRO[ii].Qty, 0, 0, ref roList, ROReviseID, 0, 0, ref newROLineId, 
                                                       false, ref partCore, pub.set.price.tax, pub.set.opt.NoNewOnZero,
                                                       pub.set.opt.IncludePartCore, pub.arrEmpAll, new rw.dll.cMarket.Marketing(),
                                                       pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
            }
            return ret;
        }



        /// <summary>
        /// When Dev is true, this reads RT_EXPORT_FILE_DEV directly, without checking for or
        /// launching anything. It returns false only when the executable is missing. Once the
        /// program has run, the result is true whether or not an export appeared or the import
        /// succeeded.
        /// </summary>
        public Boolean LaunchRealTime(rw.dll.cRO.ROList roList, Int32 ROReviseID, Boolean Dev)
        {
            if (Dev)
            {
                ImportRealTimeFile(roList, ROReviseID, RT_EXPORT_FILE_DEV);
            }
            else
            {
                ///if Real Time executable does not exist, return
                if (System.IO.File.Exists(RT_PATH + RT_EXE) == false)
                {
                    return false;
                }

                if (System.IO.File.Exists(RT_PATH + RT_EXPORT_FILE))
                {
                    // Removing the previous export first means the check after the program exits
                    // can only find a file written by this run.
                    System.IO.File.Delete(RT_PATH + RT_EXPORT_FILE);
                }


                ///start the executable
                System.Diagnostics.Process proc = new System.Diagnostics.Process();
                System.Diagnostics.ProcessStartInfo procInfo = new System.Diagnostics.ProcessStartInfo(RT_PATH + RT_EXE);

                // The program is started directly as an executable, with no window and no shell
                // execution.
                procInfo.CreateNoWindow = true;
                procInfo.UseShellExecute = false;
                proc.StartInfo = procInfo;

                proc.Start();

                // Blocks the calling thread until the external program exits, with no timeout.
                proc.WaitForExit();

                proc.Close();


                ///if export file exists, import it
                if (System.IO.File.Exists(RT_PATH + RT_EXPORT_FILE))
                {
                    // The return value of ImportRealTimeFile is not checked here.
                    ImportRealTimeFile(roList, ROReviseID, RT_PATH + RT_EXPORT_FILE);
                }
            }
            return true;
        }



        /// <summary>
        /// Scans character by character, toggling an in-quotes flag at each qualifier and cutting a
        /// field at each delimiter found outside quotes; qualifier characters stay in the fields.
        /// Example with delimiter , and qualifier ": in "a,b",c the comma at index 2 is inside
        /// quotes. The cut therefore happens at index 5, giving "a,b" with its quotes, then c.
        /// </summary>
        public String[] Split(String expression, String delimiter, String qualifier, Boolean ignoreCase)
        {

            //Splits a multi delimited string into an array using open and
            //closed string parsing.

            //expresion: the expression to parse
            //delimiter: the character or string which delimits the expressions
            //qualifier: the open and closing character for grouping exprs
            //ignoreCase: ignore the string compare case of the strings


            bool inQualifier = false;
            int startPos = 0;
            System.Collections.ArrayList outExpressions = new System.Collections.ArrayList();
            String[] delimitedStrs = null;


            // Every character, including the final one, is tested as a qualifier or delimiter.
            for (Int32 i = 0; i < expression.Length; i++)
            {
                // The qualifier is tested before the delimiter, so a character matching both only
                // toggles the quote state.
                if ((qualifier != null) & (String.Compare(expression.Substring(i, qualifier.Length), qualifier, ignoreCase) == 0))
                {
                    inQualifier = !inQualifier;
                }
                else if (!inQualifier & (delimiter != null) & (String.Compare(expression.Substring(i, delimiter.Length), delimiter, ignoreCase) == 0))
                {
                    outExpressions.Add(expression.Substring(startPos, i - startPos));
                    // Moving the start one past the cut assumes the delimiter is one character
                    // long.
                    startPos = i + 1;
                }
            }
            // The final field is added when text remains after the last cut or when at least one
            // cut happened. So "a," yields "a" plus an empty string, while an empty input yields
            // an empty array.
            if (startPos < expression.Length || outExpressions.Count > 0)
                outExpressions.Add(expression.Substring(startPos, expression.Length - startPos));

            delimitedStrs = new String[outExpressions.Count];
            // The untyped ArrayList is copied into a string array of exactly the collected count.
            outExpressions.CopyTo(delimitedStrs);

            return delimitedStrs;

        }
    }
}
