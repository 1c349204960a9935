/*
 * Creates and saves new repair orders, estimates and tire estimates, and builds display text,
 * totals-grid rows and report SQL fragments for them. StartRO and StartTireRO open both
 * connections, fill a blank roList/roDet from defaults, options and tax through GetRODef, save the
 * list record to the main and history databases, save the detail with the new ROListID, then link
 * the vehicle's service history. GetROInfo and PopTotalsGrid turn a loaded roList into screen
 * text. The inventory methods move each eligible line's quantity out of or back into stock. The
 * report methods only build WHERE and ORDER BY strings, with date syntax chosen by the
 * connection's provider.
 */
using System;
using System.Data.OleDb;
using System.Reflection;
using System.Windows.Forms;
using System.Web.UI.WebControls;

namespace rw.dll
{
	using static pub;
    public partial class cRO
    {
        // Prepare variables for a new RO/Estimate
        private void GetRODef(int CID, int CompanyID, ref cRO.ROList roList, ref cRO.RODetail roDet,
            int NextEstID, cDefaults.Defaults def, cOptions.Options opt, cTax.Tax tax,
            OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err)
        {
            // I will Increment the Estimate # by 1 of the last next 0 ID, 
            // then if the new one is less then the NextEstID entered by the user in Setup\Numbers,
            // then I will use NextEstID instead
            if (roList.StatusID != 10)
            {
                // The next estimate number is the highest stored EstID plus one, raised to the
                // Setup floor NextEstID if lower. For example, a stored maximum of 57 gives 58,
                // but with NextEstID 100 the result is 100.
                roList.EstID = sdr_sql.GetMaxID(CID, CompanyID, DB_TABLE, "EstID", 0, 0, cnn, cnnHx, Web, ref err) + 1;
                if (roList.EstID < NextEstID) { roList.EstID = NextEstID; }
            }
            else
            {
                // Status 10 is the counter-ticket status (see GetROStatusCaption), so it gets no
                // estimate number; GetROInfo then shows the counter-ticket caption instead of an
                // estimate number.
                roList.EstID = 0;
            }

            roList.CompanyID = CompanyID;
            // The customer snapshot in custOG starts out matching the current customer.
            roList.custOG.CustID = roList.cust.CustID;
            roList.custOG.CompanyID = roList.cust.CompanyID;
            // An empty custom caption means the status text always comes from the built-in table
            // for StatusID.
            roList.Status = GetROStatusCaption(roList.StatusID, "");
            // A date already set by the caller is kept; only a null or empty DateIn is set to
            // today.
            if ((roList.DateIn == null) || (roList.DateIn == "")) { roList.DateIn = DateTime.Now.ToShortDateString(); }

            roDet.PrevMileage = roList.veh.Mileage;
            // A mileage the caller already entered wins; only zero is replaced by the vehicle's
            // stored mileage.
            if (roDet.MileageIn == 0) { roDet.MileageIn = roList.veh.Mileage; }
            roDet.LSD = sr.FormatDate(roList.veh.LSD);
            roDet.LSM = roList.veh.LSM;
            // The next service date is today plus the default number of months.
            roDet.NSD = DateTime.Now.AddMonths(def.NSMonths).ToShortDateString();
            // Next service and oil mileage both add the default interval to the mileage in, e.g.
            // 42000 + 3000 = 45000.
            roDet.NSM = roDet.MileageIn + def.NSMiles;
            roDet.OilMileage = roDet.MileageIn + def.NSMiles;
            // Like DateIn, an existing due date is kept and only a missing one is set to today.
            if ((roDet.DateDue == null) || (roDet.DateDue == "")) { roDet.DateDue = DateTime.Now.ToShortDateString(); }
            roDet.TimeDue = def.TimeDue;

            // Each fee tax rate is copied from the tax setup so the new order keeps the rates in
            // force when it was started.
            roList.MiscPartsTaxRate = tax.MiscParts;
            roList.HazWasteTaxRate = tax.HazWaste;
            roList.RdHazTaxRate = tax.RdHaz;
            roList.StDispTaxRate = tax.StDisp;
            roList.DispFeeTaxRate = tax.DispFee;
            roList.FETTaxRate = tax.FET;
            roList.TireVarTaxRate = tax.TireVar;
            roList.Var1TaxRate = tax.Var1;
            roList.Var2TaxRate = tax.Var2;
            roList.Var3TaxRate = tax.Var3;
            // Taxable is only ever turned on here; a non-taxable customer leaves whatever value
            // roList already held.
            if (roList.cust.Taxable != 0) { roList.Taxable = true; }

            roDet.PrintOGEst = opt.PrintOrigEstOnRO;
            if (roList.cust.Fleet) { roDet.PrintHrsBilled = opt.PrintHrsBilledFleet; }
            else { roDet.PrintHrsBilled = opt.PrintHrsBilledCust; }
            roDet.MenuPricing = opt.MenuPricing;
            roDet.DontChargeMP = roList.cust.DontChargeMP;
            roDet.DontChargeHazWaste = roList.cust.DontChargeHazWaste;
            roDet.Comments = roList.veh.Comments;

            // Setup for Discount fields
            roList.discount.NoTaxPercent = true;
            // Both discount kinds start enabled, so a discount can apply to taxed and untaxed
            // amounts.
            roList.discount.TaxPercent = true;

            // Setup Wholesale ro Retail pricing
            roDet.Wholesale = roList.cust.Wholesale;

            // Setup Printing RO to Mixed
            roDet.PrintROMixed = opt.PrintROMixed;

            // Setup hide Part #
            roDet.HidePartNo = opt.HidePartNo;

            // Setup hide Art #
            roDet.HideArtNo = opt.HideArtNo;

            // Both records get the same short date string as their last-updated value.
            roDet.Updated = DateTime.Now.ToShortDateString();
            roList.Updated = DateTime.Now.ToShortDateString();

            // Sets PrintHrsBilled to true when the option that matches the customer's fleet flag
            // is on; otherwise the value set earlier from the same option stands.
            if ((roList.cust.Fleet && opt.PrintHrsBilledFleet) || (!roList.cust.Fleet && opt.PrintHrsBilledCust)) { roDet.PrintHrsBilled = true; }
        }

        // Prepare new RO/Estimate for add
        public bool StartRO(int CID, int CompanyID, ref cRO.ROList roList, ref cRO.RODetail roDet, int NextEstID,
            cDefaults.Defaults def, cOptions.Options opt, cPricing.Pricing price, cEmp.Employee[] arrEmp,
            bool ML, OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err)
        {
            // The result is never set to false below; exceptions are passed to sr.TrapError with
            // err instead.
            bool ok = true;
            // These flags are passed by ref to OpenCnn and later to CloseCnn in finally, so each
            // connection's open and close calls share one flag.
            bool oc = false, ochx = false;

            try
            {
                // Both connections are opened up front so the many saves and lookups below run on
                // already-open connections.
                sdr_sql.OpenCnn(cnn, ref oc, Web);
                sdr_sql.OpenCnn(cnnHx, ref ochx, Web);

                // Setup defaults
                GetRODef(CID, CompanyID, ref roList, ref roDet, NextEstID, def, opt, price.tax, cnn, cnnHx, Web, ref err);

                // Save RO List
                SaveROList(CID, CompanyID, ref roList, cnn, cnnHx, Web, ref err);
                // The same list record is saved again with the history connection in both
                // connection arguments, posting a revision-history copy.
                SaveROList(CID, CompanyID, ref roList, cnnHx, cnnHx, Web, ref err); // post revision history

                // Save RO Detail
                roDet.CID = CID;
                // The detail row takes the ROListID that the list save above produced through the
                // ref roList, so the list must be saved first.
                roDet.CompanyID = roList.CompanyID;
                roDet.ROListID = roList.ROListID;
                // The detail is saved only to the main connection, not to history.
                SaveRODetail(CID, CompanyID, ref roDet, cnn, Web, ref err);

                // Update schedule if entered from schedule
                if (roList.sched.ScheduleID != 0)
                {
                    // An order started from the schedule writes its new ROListID and refreshed
                    // customer and vehicle text back to the schedule entry.
                    roList.sched.ROListID = roList.ROListID;
                    roList.sched.Customer = pub.cCust.GetCustString(roList.sched.cust, opt.FirstLast);
                    roList.sched.Vehicle = pub.cVehicle.GetVehicleString(roList.sched.veh, true);
                    pub.cSchedule.SaveSchedule(CID, CompanyID, ref roList.sched, cnn, Web, ref err);
                }

                // Check to see if customer entered a service concern or problem on the estimate/RO
                if (roDet.ProblemNoted != null)
                {
                    // Trimming first means a concern of only spaces adds no line.
                    roDet.ProblemNoted = roDet.ProblemNoted.Trim();
                    if (roDet.ProblemNoted != "")
                    {
                        //WriteLine (gets printed on Estimate/RO)
                        cLabor.Labor nLine = new cLabor.Labor();
                        // The concern becomes a labor line with a fixed title and the customer's
                        // text as its description, so it prints on the estimate or RO.
                        nLine.Title = rw.dll.Properties.Resources.sProbConcern;
                        nLine.Desc = roDet.ProblemNoted;
                        // The retail rate comes from the pricing default for the customer's price
                        // level and labor rate.
                        nLine.RateRetail = pub.cLabor.GetLaborRateDefault(price, roList.cust.PriceLevelID, roList.cust.LaborRate);
                        cROLine.ROTech techer = new cROLine.ROTech();
                        // The order's default tech is looked up by code in arrEmp, and that
                        // employee's hourly rate is used as the tech rate.
                        techer.Tech1 = pub.cEmp.GetEmpFromCode(arrEmp, roList.DefTech);
                        techer.TechRate1 = techer.Tech1.HrRate;
                        int foundRate = 0;
                        // A new empty Marketing object and zero for the other numeric arguments
                        // are passed; foundRate is an out value that is not used afterwards.
                        pub.cROLine.ChargeLabor(CID, CompanyID, nLine, ref roList, 0, techer, 0, ref foundRate,
                            new cMarket.Marketing(), roList.cust.PriceLevelID, 0, ML,
                            price.tax, cnn, cnnHx, Web, ref err);
                    }
                }

                // Link the vehicle service history to the RO
                if (roList.veh.VehicleID != 0)
                {
                    // Only a saved vehicle (nonzero VehicleID) gets its prior service history
                    // attached to the new order.
                    if (pub.cRevise.AttachRevisions(CID, CompanyID, roList.ROListID, roList.veh.VehicleID,
                        roList.cust.CompanyID, cnn, cnnHx, Web, ref err))
                    {
                        // The revision array is reloaded from the history connection only when
                        // attaching reported success.
                        roDet.rev = pub.cRevise.GetRORevArray(CID, roList.cust.CompanyID, roList.veh.VehicleID, true, 0, cnnHx, Web, ref err);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception stops the remaining steps; steps already saved stay saved and the
                // error text goes into err.
                sr.TrapError(ex, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            finally
            {
                // Closing in finally runs whether or not a step threw.
                sdr_sql.CloseCnn(cnn, ref oc, Web);
                sdr_sql.CloseCnn(cnnHx, ref ochx, Web);
            }
            return ok;
        }

        /// <summary>
        /// Starts a tire estimate the same way as StartRO, without the schedule update or the
        /// problem-noted labor line.
        /// </summary>
        public bool StartTireRO(int CID, int CompanyID, ref cRO.ROList roList, ref cRO.RODetail roDet,
            ref cROLine.TireEstimate tireEst, int NextEstID,
            cDefaults.Defaults def, cOptions.Options opt, cPricing.Pricing price, cEmp.Employee[] arrEmp,
            bool ML, OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err)
        {
            bool ok = true;
            bool oc = false, ochx = false;

            try
            {
                sdr_sql.OpenCnn(cnn, ref oc, Web);
                sdr_sql.OpenCnn(cnnHx, ref ochx, Web);

                // Setup defaults
                GetRODef(CID, CompanyID, ref roList, ref roDet, NextEstID, def, opt, price.tax, cnn, cnnHx, Web, ref err);

                // Save RO List
                SaveROList(CID, CompanyID, ref roList, cnn, cnnHx, Web, ref err);
                // As in StartRO, the second save posts a copy to revision history.
                SaveROList(CID, CompanyID, ref roList, cnnHx, cnnHx, Web, ref err); // post revision history

                // Save RO Detail
                roDet.CID = CID;
                roDet.CompanyID = roList.CompanyID;
                // The new ROListID from the list save links the detail row to its list record.
                roDet.ROListID = roList.ROListID;
                SaveRODetail(CID, CompanyID, ref roDet, cnn, Web, ref err);

                // Link the vehicle service history to the RO
                if (pub.cRevise.AttachRevisions(CID, CompanyID, roList.ROListID, roList.veh.VehicleID, 
                    roList.cust.CompanyID, cnn, cnnHx, Web, ref err))
                {
                    // Here the revision array is read through cnn rather than cnnHx.
                    roDet.rev = pub.cRevise.GetRORevArray(CID, roList.cust.CompanyID, roList.veh.VehicleID, true, 0, cnn, Web, ref err);
                }
            }
            catch (Exception ex)
            {
                sr.TrapError(ex, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            finally
            {
                sdr_sql.CloseCnn(cnn, ref oc, Web);
                sdr_sql.CloseCnn(cnnHx, ref ochx, Web);
            }
            return ok;
        }

        // Info box (Found On big RO screen)
        public string GetROInfo(cRO.ROList roList)
        {
            // Starts as null; string += treats null as empty, so the first append gives just the
            // appended text.
            string roInfoLine = null;

            // Display RO or Est #
            if (roList.ROID != 0) { roInfoLine += rw.dll.Properties.Resources.sRONo + roList.ROID.ToString() + "\r\n"; }
            else if (roList.CTID != 0) { roInfoLine += rw.dll.Properties.Resources.sCTNo + roList.CTID.ToString() + "\r\n"; }
            // For example, ROID 1205 and EstID 58 give an RO line and an estimate line; EstID 0
            // shows the counter-ticket caption instead.
            if (roList.EstID != 0) { roInfoLine += rw.dll.Properties.Resources.sEstNo + roList.EstID.ToString() + "\r\n"; }
            else { roInfoLine += rw.dll.Properties.Resources.sCounterTicket + "\r\n"; }

            roInfoLine += rw.dll.Properties.Resources.sStatus + ": " + roList.Status + "\r\n";
            // The total uses fixed-point "f" format with two decimals and no trailing line break.
            roInfoLine += rw.dll.Properties.Resources.sTotalD + roList.Total.ToString("f");

            return roInfoLine;
        }

        /// <summary>
        /// Returns the caption for a status ID, with any non-empty custom caption taking priority
        /// over the ID.
        /// </summary>
        public string GetROStatusCaption(int ID, string Custom)
        {
            string Caption = null;
            
            if (Custom != "" && Custom != null)
            {
                Caption = Custom;
            }
            else
            {
                // An ID outside 0 to 10 matches no case and leaves Caption null.
                switch (ID)
                {
                    case 0: Caption = rw.dll.Properties.Resources.sEst; break;
                    case 1: Caption = rw.dll.Properties.Resources.sNew; break;
                    case 2: Caption = rw.dll.Properties.Resources.sDiag; break;
                    case 3: Caption = rw.dll.Properties.Resources.sWorking; break;
                    case 4: Caption = rw.dll.Properties.Resources.sWait; break;
                    case 5: Caption = rw.dll.Properties.Resources.sOut; break;
                    case 6: Caption = rw.dll.Properties.Resources.sDone; break;
                    case 7: Caption = rw.dll.Properties.Resources.sDel; break;
                    case 8: Caption = rw.dll.Properties.Resources.sStorage; break;
                    case 9: Caption = rw.dll.Properties.Resources.sOther; break;
                    case 10: Caption = rw.dll.Properties.Resources.sCT; break;	// Counter Ticket type
                }
            }
            return Caption;
        }

        /// <summary>
        /// Items are added in a fixed order, so each type's combo index depends on this order.
        /// </summary>
        public void PopROTypeCombo(ComboBox combo)
        {
            combo.Items.Clear();
            combo.Items.Add(rw.dll.Properties.Resources.defEst);
            combo.Items.Add(rw.dll.Properties.Resources.defRO);
            combo.Items.Add(rw.dll.Properties.Resources.defCT);
            combo.Items.Add(rw.dll.Properties.Resources.defCash);
            combo.Items.Add(rw.dll.Properties.Resources.defTireEstimate);
        }

        /// <summary>
        /// The leading blank item shifts every type down one index compared with PopROTypeCombo.
        /// </summary>
        public void PopROTypeDropDown(DropDownList ddl)
        {
            ddl.Items.Clear();
            ddl.Items.Add(""); // blank first line
            ddl.Items.Add(rw.dll.Properties.Resources.defEst);
            ddl.Items.Add(rw.dll.Properties.Resources.defRO);
            ddl.Items.Add(rw.dll.Properties.Resources.defCT);
            ddl.Items.Add(rw.dll.Properties.Resources.defCash);
            ddl.Items.Add(rw.dll.Properties.Resources.defTireEstimate);
        }

        /// <summary>
        /// Fills the totals grid with one row per charge category: label, retail, optional cost,
        /// optional gross-profit dollars and gross-profit percent.
        /// </summary>
        public void PopTotalsGrid(DataGridView dgv, cRO.ROList roList, bool ShowCost, bool ShowGPDollar,
            bool TireProgram, cVariables.Variables var, string TireVarCap)
        {
            dgv.Rows.Clear();
            // One array is refilled for every row. Cost and GP-dollar cells are written only when
            // their flags are set, and the flags don't change within a call, so those cells stay
            // null in every row when the flags are off.
            string[] rowTotal = new string[5];
            DataGridViewRowCollection rows = null;

            // Tire rows appear only for the tire program: tires first, and the tire fee rows after
            // hazardous waste.
            if (TireProgram)
            {
                rowTotal[0] = rw.dll.Properties.Resources.sTires;
                rowTotal[1] = roList.TiresR.ToString("f");
                if (ShowCost) { rowTotal[2] = roList.TiresC.ToString("f"); }
                // Gross-profit dollars are retail minus cost, e.g. 120.00 - 80.00 gives "40.00".
                if (ShowGPDollar) { rowTotal[3] = (roList.TiresR - roList.TiresC).ToString("f"); }
                // The percent column always shows, formatted to one decimal with a " %" suffix.
                rowTotal[4] = pub.cRW.CalcGrossProfit(roList.TiresC, roList.TiresR).ToString("0.0") + " %";
                rows = dgv.Rows;
                rows.Add(rowTotal);
            }

            // Labor, parts, sublet, fluids, misc parts and hazardous waste rows are always added,
            // in that order.
            rowTotal[0] = rw.dll.Properties.Resources.sLabor;
            rowTotal[1] = roList.LaborR.ToString("f");
            if (ShowCost) { rowTotal[2] = roList.LaborC.ToString("f"); }
            if (ShowGPDollar) { rowTotal[3] = (roList.LaborR - roList.LaborC).ToString("f"); }
            rowTotal[4] = pub.cRW.CalcGrossProfit(roList.LaborC, roList.LaborR).ToString("0.0") + " %";
            rows = dgv.Rows;
            rows.Add(rowTotal);

            rowTotal[0] = rw.dll.Properties.Resources.sParts;
            rowTotal[1] = roList.PartsR.ToString("f");
            if (ShowCost) { rowTotal[2] = roList.PartsC.ToString("f"); }
            if (ShowGPDollar) { rowTotal[3] = (roList.PartsR - roList.PartsC).ToString("f"); }
            rowTotal[4] = pub.cRW.CalcGrossProfit(roList.PartsC, roList.PartsR).ToString("0.0") + " %";
            rows = dgv.Rows;
            rows.Add(rowTotal);

            rowTotal[0] = rw.dll.Properties.Resources.sSublet;
            rowTotal[1] = roList.SubletR.ToString("f");
            if (ShowCost) { rowTotal[2] = roList.SubletC.ToString("f"); }
            if (ShowGPDollar) { rowTotal[3] = (roList.SubletR - roList.SubletC).ToString("f"); }
            rowTotal[4] = pub.cRW.CalcGrossProfit(roList.SubletC, roList.SubletR).ToString("0.0") + " %";
            rows = dgv.Rows;
            rows.Add(rowTotal);

            rowTotal[0] = rw.dll.Properties.Resources.sFluids;
            rowTotal[1] = roList.FluidsR.ToString("f");
            if (ShowCost) { rowTotal[2] = roList.FluidsC.ToString("f"); }
            if (ShowGPDollar) { rowTotal[3] = (roList.FluidsR - roList.FluidsC).ToString("f"); }
            rowTotal[4] = pub.cRW.CalcGrossProfit(roList.FluidsC, roList.FluidsR).ToString("0.0") + " %";
            rows = dgv.Rows;
            rows.Add(rowTotal);

            rowTotal[0] = rw.dll.Properties.Resources.sMiscParts;
            rowTotal[1] = roList.MiscPartsR.ToString("f");
            if (ShowCost) { rowTotal[2] = roList.MiscPartsC.ToString("f"); }
            if (ShowGPDollar) { rowTotal[3] = (roList.MiscPartsR - roList.MiscPartsC).ToString("f"); }
            rowTotal[4] = pub.cRW.CalcGrossProfit(roList.MiscPartsC, roList.MiscPartsR).ToString("0.0") + " %";
            rows = dgv.Rows;
            rows.Add(rowTotal);

            rowTotal[0] = rw.dll.Properties.Resources.sHazWaste;
            rowTotal[1] = roList.HazWasteR.ToString("f");
            if (ShowCost) { rowTotal[2] = roList.HazWasteC.ToString("f"); }
            if (ShowGPDollar) { rowTotal[3] = (roList.HazWasteR - roList.HazWasteC).ToString("f"); }
            rowTotal[4] = pub.cRW.CalcGrossProfit(roList.HazWasteC, roList.HazWasteR).ToString("0.0") + " %";
            rows = dgv.Rows;
            rows.Add(rowTotal);

            if (TireProgram)
            {
                rowTotal[0] = rw.dll.Properties.Resources.sRdHaz;
                rowTotal[1] = roList.RdHazR.ToString("f");
                if (ShowCost) { rowTotal[2] = roList.RdHazC.ToString("f"); }
                if (ShowGPDollar) { rowTotal[3] = (roList.RdHazR - roList.RdHazC).ToString("f"); }
                rowTotal[4] = pub.cRW.CalcGrossProfit(roList.RdHazC, roList.RdHazR).ToString("0.0") + " %";
                rows = dgv.Rows;
                rows.Add(rowTotal);

                rowTotal[0] = rw.dll.Properties.Resources.sStDisp;
                rowTotal[1] = roList.StDispR.ToString("f");
                if (ShowCost) { rowTotal[2] = roList.StDispC.ToString("f"); }
                if (ShowGPDollar) { rowTotal[3] = (roList.StDispR - roList.StDispC).ToString("f"); }
                rowTotal[4] = pub.cRW.CalcGrossProfit(roList.StDispC, roList.StDispR).ToString("0.0") + " %";
                rows = dgv.Rows;
                rows.Add(rowTotal);

                rowTotal[0] = rw.dll.Properties.Resources.sDispFee;
                rowTotal[1] = roList.DispFeeR.ToString("f");
                if (ShowCost) { rowTotal[2] = roList.DispFeeC.ToString("f"); }
                if (ShowGPDollar) { rowTotal[3] = (roList.DispFeeR - roList.DispFeeC).ToString("f"); }
                rowTotal[4] = pub.cRW.CalcGrossProfit(roList.DispFeeC, roList.DispFeeR).ToString("0.0") + " %";
                rows = dgv.Rows;
                rows.Add(rowTotal);

                rowTotal[0] = rw.dll.Properties.Resources.sFET;
                rowTotal[1] = roList.FETR.ToString("f");
                if (ShowCost) { rowTotal[2] = roList.FETC.ToString("f"); }
                if (ShowGPDollar) { rowTotal[3] = (roList.FETR - roList.FETC).ToString("f"); }
                rowTotal[4] = pub.cRW.CalcGrossProfit(roList.FETC, roList.FETR).ToString("0.0") + " %";
                rows = dgv.Rows;
                rows.Add(rowTotal);

                // The tire variable fee shows only when it has a caption, and that caption is its
                // label.
                if (TireVarCap != null && TireVarCap != "")
                {
                    rowTotal[0] = TireVarCap;
                    rowTotal[1] = roList.TireVarR.ToString("f");
                    if (ShowCost) { rowTotal[2] = roList.TireVarC.ToString("f"); }
                    if (ShowGPDollar) { rowTotal[3] = (roList.TireVarR - roList.TireVarC).ToString("f"); }
                    rowTotal[4] = pub.cRW.CalcGrossProfit(roList.TireVarC, roList.TireVarR).ToString("0.0") + " %";
                    rows = dgv.Rows;
                    rows.Add(rowTotal);
                }
            }

            // Each of the five variable charges gets a row only when its caption in var is set;
            // the caption is the row label.
            if (var.Var1 != null && var.Var1 != "")
            {
                rowTotal[0] = var.Var1;
                rowTotal[1] = roList.Var1R.ToString("f");
                if (ShowCost) { rowTotal[2] = roList.Var1C.ToString("f"); }
                if (ShowGPDollar) { rowTotal[3] = (roList.Var1R - roList.Var1C).ToString("f"); }
                rowTotal[4] = pub.cRW.CalcGrossProfit(roList.Var1C, roList.Var1R).ToString("0.0") + " %";
                rows = dgv.Rows;
                rows.Add(rowTotal);
            }
            if (var.Var2 != null && var.Var2 != "")
            {
                rowTotal[0] = var.Var2;
                rowTotal[1] = roList.Var2R.ToString("f");
                if (ShowCost) { rowTotal[2] = roList.Var2C.ToString("f"); }
                if (ShowGPDollar) { rowTotal[3] = (roList.Var2R - roList.Var2C).ToString("f"); }
                rowTotal[4] = pub.cRW.CalcGrossProfit(roList.Var2C, roList.Var2R).ToString("0.0") + " %";
                rows = dgv.Rows;
                rows.Add(rowTotal);
            }
            if (var.Var3 != null && var.Var3 != "")
            {
                rowTotal[0] = var.Var3;
                rowTotal[1] = roList.Var3R.ToString("f");
                if (ShowCost) { rowTotal[2] = roList.Var3C.ToString("f"); }
                if (ShowGPDollar) { rowTotal[3] = (roList.Var3R - roList.Var3C).ToString("f"); }
                rowTotal[4] = pub.cRW.CalcGrossProfit(roList.Var3C, roList.Var3R).ToString("0.0") + " %";
                rows = dgv.Rows;
                rows.Add(rowTotal);
            }

            if (var.Var4 != null && var.Var4 != "")
            {
                rowTotal[0] = var.Var4;
                rowTotal[1] = roList.Var4R.ToString("f");
                if (ShowCost) { rowTotal[2] = roList.Var4C.ToString("f"); }
                if (ShowGPDollar) { rowTotal[3] = (roList.Var4R - roList.Var4C).ToString("f"); }
                rowTotal[4] = pub.cRW.CalcGrossProfit(roList.Var4C, roList.Var4R).ToString("0.0") + " %";
                rows = dgv.Rows;
                rows.Add(rowTotal);
            }

            if (var.Var5 != null && var.Var5 != "")
            {
                rowTotal[0] = var.Var5;
                rowTotal[1] = roList.Var5R.ToString("f");
                if (ShowCost) { rowTotal[2] = roList.Var5C.ToString("f"); }
                if (ShowGPDollar) { rowTotal[3] = (roList.Var5R - roList.Var5C).ToString("f"); }
                rowTotal[4] = pub.cRW.CalcGrossProfit(roList.Var5C, roList.Var5R).ToString("0.0") + " %";
                rows = dgv.Rows;
                rows.Add(rowTotal);
            }

            // No row is left highlighted after filling.
            dgv.ClearSelection();
        }

        /// <summary>
        /// Tests for an exact, case-sensitive title match; a null array means no match.
        /// </summary>
        private bool CheckMarketInArray(string[] arrMarketTitle, string Title)
        {
            bool found = false;

            if (arrMarketTitle != null)
            {
                // Linear scan that stops at the first match.
                for (int i = 0; i <= arrMarketTitle.Length - 1; i++)
                {
                    if (Title == arrMarketTitle[i])
                    {
                        found = true;
                        break;
                    }
                }
            }
            return found;
        }

        /// <summary>
        /// Reorders custMarket so entries with MarketingID 0 come first, followed by the other
        /// entries grouped by title in alphabetical order. custMarket must be non-empty, or the
        /// title list stays null and Array.Sort throws.
        /// </summary>
        private void ResortROMarketArray(ref cMarket.MarketingReportDet[] custMarket)
        {
            // Resort the array, so Cust Ref is first, and all other Marketing Groups are alphabetically together.
            bool custRefFound = false;
            string[] arrMarketTitle = null;
            cMarket.MarketingReportDet[] custMarketNew = null;

            // Get list of Market Titles
            for (int i = 0; i <= custMarket.Length - 1; i++)
            {
                // Builds the list of distinct titles, growing the array by one per new title.
                if (!CheckMarketInArray(arrMarketTitle, custMarket[i].roMarket.market1.Title))
                {
                    if (arrMarketTitle == null) { arrMarketTitle = new string[1]; }
                    else { Array.Resize(ref arrMarketTitle, arrMarketTitle.Length + 1); }

                    // MarketingID 0 marks the customer-referral entry, which is placed first
                    // below.
                    if (custMarket[i].roMarket.market1.MarketingID == 0) { custRefFound = true; }
                    arrMarketTitle[arrMarketTitle.Length - 1] = custMarket[i].roMarket.market1.Title;
                }
            }
            Array.Sort(arrMarketTitle);
            // After sorting, slot 0 is overwritten with the customer-referral caption.
            if (custRefFound) { arrMarketTitle[0] = rw.dll.Properties.Resources.marketCustRef; }

            // Create new custMarket array
            custMarketNew = new cMarket.MarketingReportDet[custMarket.Length];

            // Transfer data
            int Count = 0;
            // Each pass over the titles collects the unmoved entries that have that title.
            // RemoveFromMarketSort marks entries already placed, so nothing is placed twice.
            for (int arr1 = 0; arr1 <= arrMarketTitle.Length - 1; arr1++)
            {
                for (int arr2 = 0; arr2 <= custMarket.Length - 1; arr2++)
                {
                    // Entries with MarketingID 0 match on the first pass whatever their title. For
                    // example, [Radio, id0, Flyer, Radio] with sorted titles [CustRef, Flyer,
                    // Radio] becomes [id0, Flyer, Radio, Radio].
                    if (!custMarket[arr2].RemoveFromMarketSort && custMarket[arr2].roMarket.market1.MarketingID == 0)
                    {
                        custMarketNew[Count] = custMarket[arr2];
                        Count++;
                        custMarket[arr2].RemoveFromMarketSort = true;
                    }
                    else if (!custMarket[arr2].RemoveFromMarketSort && custMarket[arr2].roMarket.market1.Title == arrMarketTitle[arr1])
                    {
                        custMarketNew[Count] = custMarket[arr2];
                        Count++;
                        custMarket[arr2].RemoveFromMarketSort = true;
                    }
                }
            }

            // Replaces the caller's array through ref; slots never filled stay null.
            custMarket = custMarketNew;
        }

        /// <summary>
        /// Takes stock out for each line that CheckValidQOHUpdate allows at this status, passing 0
        /// as the saved quantity.
        /// </summary>
        public void GetItemsFromInventory(int CID, int CompanyID, int StatusID, cROLine.ROLine[] roLine, OleDbConnection cnn, bool Web, ref string err)
        {
            if (roLine != null)
            {
                for (int arr = 0; arr <= roLine.Length - 1; arr++)
                {
                    // Only parts, fluids and tires touch stock; other item types fall through the
                    // switch.
                    if (pub.cROLine.CheckValidQOHUpdate(StatusID, roLine[arr], roLine[arr].StatusID, 0, false))
                    {
                        switch (roLine[arr].ItemTypeID)
                        {
                            // Part and tire quantities are cast to int, so a fractional quantity
                            // such as 2.5 is truncated to 2; fluids pass the full value.
                            case cPart.PartType: pub.cPart.UpdatePartQOH(CID, CompanyID, roLine[arr].ItemID, roLine[arr].ROLineID, (int)roLine[arr].Qty, true, false, cnn, MethodBase.GetCurrentMethod().Name, Web, ref err); break;
                            case cFluid.FluidType: pub.cFluid.UpdateFluidQOH(CID, CompanyID, roLine[arr].ItemID, roLine[arr].ROLineID, roLine[arr].Qty, true, false, cnn, MethodBase.GetCurrentMethod().Name, Web, ref err); break;
                            case cTire.TireType: pub.cTire.UpdateTireQOH(CID, CompanyID, roLine[arr].ItemID, roLine[arr].ROLineID, (int)roLine[arr].Qty, true, false, cnn, MethodBase.GetCurrentMethod().Name, Web, ref err); break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors GetItemsFromInventory with the direction flag false, returning quantities to
        /// stock. Each line's SaveQty is passed to the validity check.
        /// </summary>
        public void ReturnItemsToInventory(int CID, int CompanyID, int StatusID, cROLine.ROLine[] roLine, OleDbConnection cnn, bool Web, ref string err)
        {
            if (roLine != null)
            {
                for (int arr = 0; arr <= roLine.Length - 1; arr++)
                {
                    // A null roLine array does nothing.
                    if (pub.cROLine.CheckValidQOHUpdate(StatusID, roLine[arr], roLine[arr].StatusID, roLine[arr].SaveQty, false))
                    {
                        switch (roLine[arr].ItemTypeID)
                        {
                            case cPart.PartType: pub.cPart.UpdatePartQOH(CID, CompanyID, roLine[arr].ItemID, roLine[arr].ROLineID, (int)roLine[arr].Qty, false, false, cnn, MethodBase.GetCurrentMethod().Name, Web, ref err); break;
                            case cFluid.FluidType: pub.cFluid.UpdateFluidQOH(CID, CompanyID, roLine[arr].ItemID, roLine[arr].ROLineID, roLine[arr].Qty, false, false, cnn, MethodBase.GetCurrentMethod().Name, Web, ref err); break;
                            case cTire.TireType: pub.cTire.UpdateTireQOH(CID, CompanyID, roLine[arr].ItemID, roLine[arr].ROLineID, (int)roLine[arr].Qty, false, false, cnn, MethodBase.GetCurrentMethod().Name, Web, ref err); break;
                        }
                    }
                }
            }
        }

        #region Report Methods

        /// <summary>
        /// The date range must be in a format both databases accept. ROComplete is inserted between
        /// "Void = 0" and "AND", so it must be empty or a complete " AND ..." clause.
        /// </summary>
        public void GetAAAReportSQL(ref string where, ref string order, string Start, string End, string ROComplete, OleDbConnection cnn)
        {
            // A connection string containing SQLOLEDB is treated as SQL Server and uses CONVERT
            // dates; anything else gets the Access #date# literal syntax.
            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1) 
            { // is MS SQL Server
                where = " WHERE ROID > 0 AND Void = 0 " + ROComplete + " AND tblROList.DatePosted >= CONVERT(DATETIME, '" + Start + "') AND tblROList.DatePosted <= CONVERT(DATETIME, '" + End + "')";
            }
            else 
            { // is MS Access
                where = " WHERE ROID > 0 AND Void = 0 " + ROComplete + " AND tblROList.DatePosted >= #" + Start + "# AND tblROList.DatePosted <= #" + End + "#";
            }
            // Ordering by ROID and then ROListID keeps rows of the same RO together.
            order = " ORDER BY ROID, tblROList.ROListID";
        }

        /// <summary>
        /// The RemBal band skips balances within one cent of zero, so only open balances for this
        /// customer appear.
        /// </summary>
        public void GetARReportSQL(int CompanyID, int CustID, ref string where, ref string order, string ROComplete)
        {
            where = " WHERE tblROList.CustCoID = " + CompanyID + " AND tblROList.CustID = " + CustID + " AND (RemBal > .01 OR RemBal < -.01) AND Void = 0 " + ROComplete;
            order = " ORDER BY Co, LastName, FirstName, DateOut, ROID";
        }

        /// <summary>
        /// Company scope picks one of three modes: an explicit company list wins over AllLoc;
        /// otherwise a single company, with CompanyID 0 rows also included.
        /// </summary>
        public void GetARReportROSQL(int CompanyID, ref string where, ref string order, string Start, string End, string ROComplete, bool AllLoc, int[] AllLocCoIDs, OleDbConnection cnn)
        {
            if (AllLocCoIDs != null) { where = " WHERE tblROList.CompanyID >= 0 " + pub.cReport.GetMLReportCompany(AllLocCoIDs, DB_TABLE, false); }
            else if (AllLoc) { where = " WHERE tblROList.CompanyID >= 0 "; }
            else { where = " WHERE (tblROList.CompanyID = " + CompanyID + " OR tblROList.CompanyID = 0)"; }

            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1) 
            { // is SQL server
                where = where + " AND (RemBal > .01 OR RemBal < -.01) AND Void = 0 AND tblROList.DatePosted >= CONVERT(DATETIME, '" + Start + "') AND tblROList.DatePosted <= CONVERT(DATETIME, '" + End + "') " + ROComplete;
            }
            else 
            { // is Access
                where = where + " AND (RemBal > .01 OR RemBal < -.01) AND Void = 0 AND tblROList.DatePosted >= #" + Start + "# AND tblROList.DatePosted <= #" + End + "# " + ROComplete;
            }

            // Sorting by company and name groups each customer's open orders by posting date.
            order = " ORDER BY Co, LastName, FirstName, tblROList.DatePosted, ROID";
        }

        /// <summary>
        /// Like the AR scope, but every mode is also limited to this CID, and the single-company
        /// mode does not include CompanyID 0 rows.
        /// </summary>
        public void GetCustReferralReportSQL(int CID, int CompanyID, ref string where, ref string order, string Start, string End, string ROComplete, bool AllLoc, int[] AllLocCoIDs, OleDbConnection cnn)
        {
            if (AllLocCoIDs != null) { where = " WHERE tblROList.CID = " + CID + " AND tblROList.CompanyID >= 0 " + pub.cReport.GetMLReportCompany(AllLocCoIDs, DB_TABLE, false); }
            else if (AllLoc) { where = " WHERE tblROList.CID = " + CID + " AND tblROList.CompanyID >= 0 "; }
            else { where = " WHERE tblROList.CID = " + CID + " AND tblROList.CompanyID = " + CompanyID + " "; }

            // ROComplete is followed directly by "AND" with no space, so it needs a trailing space
            // when not empty.
            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1) 
            { // is SQL server
                where = where + ROComplete + "AND Void = 0 AND CustMarketID > 0 AND DatePosted >= CONVERT(DATETIME, '" + Start + "') AND DatePosted <= CONVERT(DATETIME, '" + End + "') ";
            }
            else 
            { // is Access
                where = where + ROComplete + "AND Void = 0 AND CustMarketID > 0 AND DatePosted >= #" + Start + "# AND DatePosted <= #" + End + "#";
            }
            
            // Sorting by referral source company and ID first groups the orders under each
            // referral.
            order = " ORDER BY CustMarketCoID, CustMarketID, tblROList.CompanyID, CTID, ROID";
        }

        #endregion Report Methods
    }
}
