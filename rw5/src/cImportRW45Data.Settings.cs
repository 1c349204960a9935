/*
 * Copies one company group's settings and reference tables into the new databases, one group after
 * another, while keeping a status form up to date. Each group is read through a Get helper from
 * the source connection, or from the Access connection for the single-record and template groups.
 * The records are stamped with the shared CID and handed to a pub save routine for the main
 * destination, and corporate, company, employee and time clock data also go to the history
 * destination. The class members CID and CompanyID, together with pub.err, are shared by every
 * step. The company array must be loaded first because several later steps loop over it.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

using rw.dll;

namespace rw5
{
    public partial class cImportRW45Data
    {
        /// <summary>
        /// Copies every settings group from the source database into the destination databases,
        /// stamping each record with this import's CID before saving. It returns true only if all
        /// groups finish. Any exception is logged and returns false, and groups saved before the
        /// failure stay saved.
        /// </summary>
        private bool ImportSettings(ConvertSettings convertSet)
        {
            // Single-record locals such as CorpRec, AVRec, LinksRec, OilRec, VarRec and WebRec
            // hold one row that is read once and then written once per company. The array locals
            // hold one element per source row and are walked by index.
            rw.dll.cCorp.Corporate CorpRec;
            rw.dll.cCompany.Company[] CompanyRecs;
            rw.dll.cAcctSet.AccountSettings[] AccountRecs;
            rw.dll.cAudioVisual.AudioVisual AVRec;
            rw.dll.cColors.RWColor[] ColorRecs;
            rw.dll.cCRM.CRMSettings[] CRMRecs;
            rw.dll.cDailyReport.DailyReports[] DailyReportRecs;
            rw.dll.cDefaults.Defaults[] DefaultsRecs;
            rw.dll.cLinks.Links LinksRec;
            rw.dll.cMarkup.Markups[] MarkupRecs;
            rw.dll.cOilSticker.OilSticker OilRec;
            rw.dll.cOptions.Options[] OptionRecs;
            rw.dll.cPartMatrix.PartMatrix[] PartMatrixRecs;
            rw.dll.cPricing.Pricing[] PricingRecs;
            rw.dll.cPrinting.PrintSettings[] PrintRecs;
            rw.dll.cTax.Tax[] TaxRecs;
            rw.dll.cTireEstSet.TireEstSettings[] TireEstSetRecs;
            rw.dll.cVariables.Variables VarRec;
            rw.dll.cWebSet.WebSettings WebRec;
            rw.dll.cGoals.MonthlyGoals[] MonthlyGoalsRecs;
            rw.dll.cEmp.Employee[] EmpRecs;
            rw.dll.cRWEpicor.Epicor[] EpicorRecs;
            rw.dll.cHoliday.Holidays[] HolidayRecs;
            // sSQL is reused twice: first for the holiday name update, then for the time clock
            // select.
            String sSQL;
            rw.dll.cInspectCat.Category[] InspectCatRecs;
            rw.dll.cInspectQst.Questions[] InspectQstRecs;
            rw.dll.cItemCat.ItemCategory[] ItemcatRec;
            rw.dll.cLaborMatrix.LaborMatrixDB[] LaborMatrixRecs;
            rw.dll.cMarket.Marketing[] MarketingRecs;
            rw.dll.cReport.Reports[] RWReportRecs;
            // SourceReports and SourceSecurity hold the rows read from the source, while
            // RWReportRecs and SecurityRecs hold the rows already in the destination, which are
            // the ones that get saved.
            rw.dll.cReport.Reports[] SourceReports;
            rw.dll.cSecurity.Security[] SecurityRecs;
            rw.dll.cSecurity.Security[] SourceSecurity;
            rw.dll.cServRemTemp.ServiceReminderTemplate[] ServRemTempRecs;
            rw.dll.cSMS.SMS[] SMSRec;
            rw.dll.cStats.Statistics[] StatsRec;
            rw.dll.cStats.StoreSalesHx[] StoreSalesHxRecs;

            // iCount first holds the precomputed time clock total and is then reset and reused as
            // the running row counter.
            int iCount;

            try
            {
                // The overall bar has 20 steps: one for the whole settings block, sixteen for the
                // groups from monthly goals through service writer stats, two for reading and
                // copying store sales history, and one for the time clock. Each pbTotal increment
                // below matches one of these.
                pub.fImportRW45DataStat.pbTotal.Maximum = 20;
                pub.fImportRW45DataStat.pbTotal.Value = 0;
                // The current bar starts with 21 steps, one per settings group from the corporate
                // record through web settings. The later groups replace this Maximum with their
                // own record counts.
                pub.fImportRW45DataStat.pbCurrent.Maximum = 21;
                pub.fImportRW45DataStat.pbCurrent.Value = 0;

                pub.fImportRW45DataStat.lblStat.Text = "Copying Settings";
                // DoEvents lets the status form repaint and handle pending messages while this
                // long import runs on the same thread. Without it, the label and bars would only
                // update once the method returns.
                Application.DoEvents();

                // The corporate record comes from the Access connection, not the source database,
                // and is written to both the main and the history destination. RegTo and ProdKey
                // are cleared so the registration values are not carried into the new databases.
                CorpRec = pub.cCorp.GetCorporate(1000, convertSet.cnnAccess.cnn, false, ref err);
                // The CID is set before the save so that the row is written under this import's
                // CID and not under the CID it was read with.
                CorpRec.CID = CID;
                CorpRec.RegTo = null;
                CorpRec.ProdKey = null;
                // The same record is passed by ref to both saves, so any change the first save
                // makes to CorpRec is also in what the second save writes.
                pub.cCorp.SaveCorporate(CID, ref CorpRec, convertSet.cnnRWDest.cnn, false, ref err);
                pub.cCorp.SaveCorporate(CID, ref CorpRec, convertSet.cnnRWHxDest.cnn, false, ref err);

                // Within the settings block each group adds exactly one to pbCurrent. pbTotal does
                // not move until all 21 groups are done.
                pub.fImportRW45DataStat.pbCurrent.Value += 1;
                Application.DoEvents();


                // Company
                CompanyRecs = GetCompanyArray(CompanyID, convertSet.cnnRWSource.cnn, false, ref pub.err);

                // Each company is saved to both the main and the history destination, so both
                // databases know the same set of companies.
                for (int c = 0; c <= CompanyRecs.Length - 1; c++)
                {
                    // In these first settings loops, an empty array means no saves and the loop is
                    // skipped. Length is read without a null check, so a null array from a Get
                    // helper raises an exception that the catch block turns into a false return.
                    CompanyRecs[c].CID = CID;
                    // Only open companies are forced to show stats. A closed company keeps
                    // whatever ShowStats value it had in the source.
                    if (CompanyRecs[c].Closed == false)
                    {
                        CompanyRecs[c].ShowStats = true;
                    }
                    // Each company is saved under its own CompanyID from the record, not under the
                    // import's CompanyID. When CompanyID is 0 and several companies were read,
                    // each keeps its own ID.
                    pub.cCo.SaveCompany(CID, CompanyRecs[c].CompanyID, ref CompanyRecs[c], false, false, convertSet.cnnRWDest.cnn, false, ref pub.err);
                    pub.cCo.SaveCompany(CID, CompanyRecs[c].CompanyID, ref CompanyRecs[c], false, false, convertSet.cnnRWHxDest.cnn, false, ref pub.err);
                }
                pub.fImportRW45DataStat.pbCurrent.Value += 1;
                Application.DoEvents();

                // Accounts
                AccountRecs = GetAccountArray(CompanyID, convertSet.cnnRWSource.cnn, false, ref pub.err);
                // Accounts go only to the main destination, and each record keeps the CompanyID it
                // was read with.
                for (int a = 0; a <= AccountRecs.Length - 1; a++)
                {
                    AccountRecs[a].CID = CID;
                    pub.cAcctSet.SaveAccount(CID, AccountRecs[a].CompanyID, ref AccountRecs[a], false, convertSet.cnnRWDest.cnn, false, ref pub.err);
                }
                pub.fImportRW45DataStat.pbCurrent.Value += 1;
                Application.DoEvents();

                // Audio/Visual
                AVRec = pub.cAV.GetAudioVisual(1000, 1, convertSet.cnnAccess.cnn, false, ref pub.err);
                // This loop walks CompanyRecs, so the company array must be loaded before this
                // step. The Links, Oil Sticker, Variables and Web Settings steps below depend on
                // it in the same way.
                for (int a = 0; a <= CompanyRecs.Length - 1; a++)
                {
                    // A single record read from the Access connection is saved once per company.
                    // Only CID and CompanyID change between saves, so two companies with IDs 1 and
                    // 3 get identical rows that differ only in CompanyID.
                    AVRec.CID = CID;
                    AVRec.CompanyID = CompanyRecs[a].CompanyID;
                    pub.cAV.SaveAudioVisual(CID, AVRec.CompanyID, ref AVRec, false, convertSet.cnnRWDest.cnn, false, ref pub.err);
                }
                pub.fImportRW45DataStat.pbCurrent.Value += 1;
                Application.DoEvents();

                // Colors
                ColorRecs = GetColorsArray(CompanyID, convertSet.cnnRWSource.cnn, false, ref pub.err);
                // Colors, CRM, daily reports and defaults all follow the same pattern. Each row
                // read for CompanyID is stamped with CID and saved under its own CompanyID to the
                // main destination.
                for (int c = 0; c <= ColorRecs.Length - 1; c++)
                {
                    ColorRecs[c].CID = CID;
                    pub.cColors.SaveColors(CID, ColorRecs[c].CompanyID, ref ColorRecs[c], false, convertSet.cnnRWDest.cnn, false, ref pub.err);
                }
                pub.fImportRW45DataStat.pbCurrent.Value += 1;
                Application.DoEvents();

                // CRM
                CRMRecs = GetCRMArray(CompanyID, convertSet.cnnRWSource.cnn, false, ref pub.err);
                // CRM rows are copied one for one, and no field other than CID changes.
                for (int c = 0; c <= CRMRecs.Length - 1; c++)
                {
                    CRMRecs[c].CID = CID;
                    pub.cCRM.SaveCRM(CID, CRMRecs[c].CompanyID, ref CRMRecs[c], false, convertSet.cnnRWDest.cnn, false, ref pub.err);
                }
                pub.fImportRW45DataStat.pbCurrent.Value += 1;
                Application.DoEvents();

                // Daily Report
                DailyReportRecs = GetDailyReportArray(CompanyID, convertSet.cnnRWSource.cnn, false, ref pub.err);
                // Daily report settings are copied one for one into the main destination.
                for (int d = 0; d <= DailyReportRecs.Length - 1; d++)
                {
                    DailyReportRecs[d].CID = CID;
                    pub.cDR.SaveDailyReports(CID, DailyReportRecs[d].CompanyID, ref DailyReportRecs[d], false, convertSet.cnnRWDest.cnn, false, ref pub.err);
                }
                pub.fImportRW45DataStat.pbCurrent.Value += 1;
                Application.DoEvents();

                // Defaults
                DefaultsRecs = GetDefaultsArray(CompanyID, convertSet.cnnRWSource.cnn, false, ref pub.err);
                // Defaults are copied one for one into the main destination.
                for (int d = 0; d <= DefaultsRecs.Length - 1; d++)
                {
                    DefaultsRecs[d].CID = CID;
                    pub.cDef.SaveDefaults(CID, DefaultsRecs[d].CompanyID, ref DefaultsRecs[d], false, convertSet.cnnRWDest.cnn, false, ref pub.err);
                }
                pub.fImportRW45DataStat.pbCurrent.Value += 1;
                Application.DoEvents();

                // Links
                LinksRec = pub.cLinks.GetLinks(1000, 1, convertSet.cnnAccess.cnn, false, ref pub.err);
                // Links use the same per-company copy of one Access record as the audio/visual
                // step.
                for (int l = 0; l <= CompanyRecs.Length - 1; l++)
                {
                    LinksRec.CID = CID;
                    LinksRec.CompanyID = CompanyRecs[l].CompanyID;
                    pub.cLinks.SaveLinks(CID, LinksRec.CompanyID, ref LinksRec, false, convertSet.cnnRWDest.cnn, false, ref pub.err);
                }
                pub.fImportRW45DataStat.pbCurrent.Value += 1;
                Application.DoEvents();

                // Markup
                MarkupRecs = GetMarkupArray(CompanyID, convertSet.cnnRWSource.cnn, false, ref pub.err);
                for (int m = 0; m <= MarkupRecs.Length - 1; m++)
                {
                    MarkupRecs[m].CID = CID;
                    pub.cMarkup.SaveMarkup(CID, MarkupRecs[m].CompanyID, ref MarkupRecs[m], false, convertSet.cnnRWDest.cnn, false, ref pub.err);
                }
                pub.fImportRW45DataStat.pbCurrent.Value += 1;
                Application.DoEvents();

                // Misc
                misc = GetMiscArray(CompanyID, convertSet.cnnRWSource.cnn, false, ref pub.err);
                // misc is not one of this method's locals, so the array assigned here is class
                // state that stays set after the method returns.
                for (int ms = 0; ms <= misc.Length - 1; ms++)
                {
                    misc[ms].CID = CID;
                    pub.cMisc.SaveMisc(CID, misc[ms].CompanyID, ref misc[ms], false, convertSet.cnnRWDest.cnn, false, ref pub.err);
                }
                pub.fImportRW45DataStat.pbCurrent.Value += 1;
                Application.DoEvents();

                // Oil Sticker
                OilRec = pub.cOilSticker.GetOilSticker(1000, 1, convertSet.cnnAccess.cnn, false, ref pub.err);
                // The oil sticker record is copied to every company in CompanyRecs in the same way
                // as links.
                for (int l = 0; l <= CompanyRecs.Length - 1; l++)
                {
                    OilRec.CID = CID;
                    OilRec.CompanyID = CompanyRecs[l].CompanyID;
                    pub.cOilSticker.SaveOilSticker(CID, OilRec.CompanyID, ref OilRec, false, convertSet.cnnRWDest.cnn, false, ref pub.err);
                }
                pub.fImportRW45DataStat.pbCurrent.Value += 1;
                Application.DoEvents();

                // Options
                OptionRecs = GetOptionsArray(CompanyID, convertSet.cnnRWSource.cnn, false, ref pub.err);
                // Options rows are copied one for one under each record's CompanyID.
                for (int o = 0; o <= OptionRecs.Length - 1; o++)
                {
                    OptionRecs[o].CID = CID;
                    pub.cOpt.SaveOptions(CID, OptionRecs[o].CompanyID, ref OptionRecs[o], false, convertSet.cnnRWDest.cnn, false, ref pub.err);
                }
                pub.fImportRW45DataStat.pbCurrent.Value += 1;
                Application.DoEvents();

                // Part Matrix 
                PartMatrixRecs = GetPartMatrixArray(CompanyID, false, convertSet.cnnRWSource.cnn, false, ref pub.err);
                // The false flag reads the standard part matrix. The tire step below reads with
                // true, and each save must pass the same flag as its read so that the rows land in
                // the matching matrix.
                for (int p = 0; p <= PartMatrixRecs.Length - 1; p++)
                {
                    PartMatrixRecs[p].CID = CID;
                    pub.cPartMatrix.SavePartMatrix(CID, PartMatrixRecs[p].CompanyID, ref PartMatrixRecs[p], false, false, convertSet.cnnRWDest.cnn, false, ref pub.err);
                }
                pub.fImportRW45DataStat.pbCurrent.Value += 1;
                Application.DoEvents();

                // Pricing
                PricingRecs = GetPricingArray(CompanyID, convertSet.cnnRWSource.cnn, false, ref pub.err);
                // Pricing and printing rows are copied one for one into the main destination.
                for (int ip = 0; ip <= PricingRecs.Length - 1; ip++)
                {
                    PricingRecs[ip].CID = CID;
                    pub.cPrice.SavePricing(CID, PricingRecs[ip].CompanyID, ref PricingRecs[ip], false, convertSet.cnnRWDest.cnn, false, ref pub.err);
                }
                pub.fImportRW45DataStat.pbCurrent.Value += 1;
                Application.DoEvents();

                // Printing
                PrintRecs = GetPrintingArray(CompanyID, convertSet.cnnRWSource.cnn, false, ref pub.err);
                // Printing settings keep the CompanyID they were read with.
                for (int ip = 0; ip <= PrintRecs.Length - 1; ip++)
                {
                    PrintRecs[ip].CID = CID;
                    pub.cPrint.SavePrinting(CID, PrintRecs[ip].CompanyID, ref PrintRecs[ip], false, convertSet.cnnRWDest.cnn, false, ref pub.err);
                }
                pub.fImportRW45DataStat.pbCurrent.Value += 1;
                Application.DoEvents();

                // Taxes
                TaxRecs = GetTaxArray(CompanyID, convertSet.cnnRWSource.cnn, false, ref pub.err);
                // Tax rows are copied one for one. This save call takes no bool flag before the
                // connection, unlike the others.
                for (int t = 0; t <= TaxRecs.Length - 1; t++)
                {
                    TaxRecs[t].CID = CID;
                    pub.cTax.SaveTax(CID, TaxRecs[t].CompanyID, ref TaxRecs[t], convertSet.cnnRWDest.cnn, false, ref pub.err);
                }
                pub.fImportRW45DataStat.pbCurrent.Value += 1;
                Application.DoEvents();

                // Tire Estimate
                TireEstSetRecs = GetTireEstSetArray(CompanyID, convertSet.cnnRWSource.cnn, false, ref pub.err);
                // Tire estimate settings are copied one for one under each record's CompanyID.
                for (int te = 0; te <= TireEstSetRecs.Length - 1; te++)
                {
                    TireEstSetRecs[te].CID = CID;
                    pub.cTireEstSet.SaveTireEstSettings(CID, TireEstSetRecs[te].CompanyID, ref TireEstSetRecs[te], false, convertSet.cnnRWDest.cnn, false, ref pub.err);
                }
                pub.fImportRW45DataStat.pbCurrent.Value += 1;
                Application.DoEvents();

                // Tire part Matrix 
                PartMatrixRecs = GetPartMatrixArray(CompanyID, true, convertSet.cnnRWSource.cnn, false, ref pub.err);
                // PartMatrixRecs is overwritten here with the tire rows. The standard rows were
                // already saved, so nothing from the earlier step is needed again.
                for (int p = 0; p <= PartMatrixRecs.Length - 1; p++)
                {
                    PartMatrixRecs[p].CID = CID;
                    // The true flag after the record matches the true passed to GetPartMatrixArray
                    // above.
                    pub.cPartMatrix.SavePartMatrix(CID, PartMatrixRecs[p].CompanyID, ref PartMatrixRecs[p], true, false, convertSet.cnnRWDest.cnn, false, ref pub.err);
                }
                pub.fImportRW45DataStat.pbCurrent.Value += 1;
                Application.DoEvents();

                // Variables
                VarRec = pub.cVar.GetVariables(1000, 1, convertSet.cnnAccess.cnn, false, ref pub.err);
                // Variables are copied to every company from one Access record, like links and oil
                // stickers.
                for (int l = 0; l <= CompanyRecs.Length - 1; l++)
                {
                    VarRec.CID = CID;
                    VarRec.CompanyID = CompanyRecs[l].CompanyID;
                    pub.cVar.SaveVariables(CID, VarRec.CompanyID, ref VarRec, false, convertSet.cnnRWDest.cnn, false, ref pub.err);
                }
                pub.fImportRW45DataStat.pbCurrent.Value += 1;
                Application.DoEvents();

                // Web Settings
                WebRec = pub.cWebSet.GetWebSettings(1000, 1, convertSet.cnnAccess.cnn, false, ref pub.err);
                // Web settings are the last settings group. They finish the 21 steps counted in
                // pbCurrent's starting Maximum.
                for (int l = 0; l <= CompanyRecs.Length - 1; l++)
                {
                    WebRec.CID = CID;
                    WebRec.CompanyID = CompanyRecs[l].CompanyID;
                    pub.cWebSet.SaveWebSettings(CID, WebRec.CompanyID, ref WebRec, false, convertSet.cnnRWDest.cnn, false, ref pub.err);
                }
                pub.fImportRW45DataStat.pbCurrent.Value += 1;
                Application.DoEvents();

                // The whole settings block counts as step 1 of the 20 on the overall bar.
                pub.fImportRW45DataStat.pbTotal.Value += 1;
                Application.DoEvents();


                // Monthly Goal
                pub.fImportRW45DataStat.lblStat.Text = "Copying Monthly Goals";
                Application.DoEvents();

                // Monthly goals are read for the import's CompanyID, but they are saved under the
                // company ID found in each goal's co member.
                MonthlyGoalsRecs = GetMonthlyGoalsArray(CompanyID, convertSet.cnnRWSource.cnn, false, ref pub.err);
                // A null array skips the whole group, but pbTotal still advances below, so the
                // overall bar stays in step.
                if (MonthlyGoalsRecs != null)
                {
                    // The bar's Maximum is the last index because Value is set to the loop index.
                    // For example, 5 goals give a Maximum of 4, and the last save sets Value to 4.
                    pub.fImportRW45DataStat.pbCurrent.Maximum = MonthlyGoalsRecs.Length - 1;
                    // tbTotal shows the bar's Maximum, which is the count minus one, and tbCurrent
                    // shows the zero-based index. For 5 goals the text ends as 4 and 4.
                    pub.fImportRW45DataStat.tbTotal.Text = pub.fImportRW45DataStat.pbCurrent.Maximum.ToString();

                    for (int mg = 0; mg <= MonthlyGoalsRecs.Length - 1; mg++)
                    {
                        MonthlyGoalsRecs[mg].CID = CID;
                        // Goals are saved under the company ID held in each goal's co member, not
                        // under this import's CompanyID.
                        pub.cGoals.SaveMonthlyGoal(CID, MonthlyGoalsRecs[mg].co.CompanyID, ref MonthlyGoalsRecs[mg], convertSet.cnnRWDest.cnn, false, ref pub.err);
                        // Value is set from the loop index rather than incremented. This keeps it
                        // within the Maximum set above, since the last index equals that Maximum.
                        pub.fImportRW45DataStat.pbCurrent.Value = mg;
                        pub.fImportRW45DataStat.tbCurrent.Text = mg.ToString();
                        Application.DoEvents();
                    }
                }

                pub.fImportRW45DataStat.pbTotal.Value += 1;
                Application.DoEvents();


                // Employee
                pub.fImportRW45DataStat.lblStat.Text = "Copying Employees";
                Application.DoEvents();
                // GetEmpArray takes no CompanyID, so this read is not narrowed to the imported
                // company. The same holds for the Epicor, holiday, inspection, marketing, payment,
                // report, security, template and sales history reads below.
                EmpRecs = GetEmpArray(convertSet.cnnRWSource.cnn, false, ref pub.err);
                if (EmpRecs != null)
                {
                    pub.fImportRW45DataStat.pbCurrent.Maximum = EmpRecs.Length - 1;
                    pub.fImportRW45DataStat.tbTotal.Text = pub.fImportRW45DataStat.pbCurrent.Maximum.ToString();

                    for (int e = 0; e <= EmpRecs.Length - 1; e++)
                    {
                        EmpRecs[e].CID = CID;
                        // Employees go to both the main and the history destination, like the
                        // corporate and company records.
                        pub.cEmp.SaveEmp(CID, ref EmpRecs[e], convertSet.cnnRWDest.cnn, false, ref pub.err);
                        // The same record is passed by ref to both saves, so both destinations
                        // receive what the first save leaves in it.
                        pub.cEmp.SaveEmp(CID, ref EmpRecs[e], convertSet.cnnRWHxDest.cnn, false, ref pub.err);
                        pub.fImportRW45DataStat.pbCurrent.Value = e;
                        pub.fImportRW45DataStat.tbCurrent.Text = e.ToString();
                        Application.DoEvents();
                    }
                }

                pub.fImportRW45DataStat.pbTotal.Value += 1;
                Application.DoEvents();


                // Epicor
                pub.fImportRW45DataStat.lblStat.Text = "Copying Epicor";
                Application.DoEvents();
                // Epicor rows go only to the main destination, saved by CID without a company ID
                // argument.
                EpicorRecs = GetEpicorArray(convertSet.cnnRWSource.cnn, false, ref pub.err);
                if (EpicorRecs != null)
                {
                    pub.fImportRW45DataStat.pbCurrent.Maximum = EpicorRecs.Length - 1;
                    pub.fImportRW45DataStat.tbTotal.Text = pub.fImportRW45DataStat.pbCurrent.Maximum.ToString();

                    for (int e = 0; e <= EpicorRecs.Length - 1; e++)
                    {
                        EpicorRecs[e].CID = CID;
                        pub.cRWEpicor.SaveEpicor(CID, ref EpicorRecs[e], convertSet.cnnRWDest.cnn, false, ref pub.err);
                        pub.fImportRW45DataStat.pbCurrent.Value = e;
                        pub.fImportRW45DataStat.tbCurrent.Text = e.ToString();
                        Application.DoEvents();
                    }
                }

                pub.fImportRW45DataStat.pbTotal.Value += 1;
                Application.DoEvents();


                // Holiday
                pub.fImportRW45DataStat.lblStat.Text = "Copying Holidays";
                Application.DoEvents();
                // Holidays are saved by CID alone. The rename below then acts on whatever holiday
                // rows the destination holds for this CID.
                HolidayRecs = GetHolidayArray(convertSet.cnnRWSource.cnn, false, ref pub.err);
                if (HolidayRecs != null)
                {
                    pub.fImportRW45DataStat.pbCurrent.Maximum = HolidayRecs.Length - 1;
                    pub.fImportRW45DataStat.tbTotal.Text = pub.fImportRW45DataStat.pbCurrent.Maximum.ToString();

                    for (int h = 0; h <= HolidayRecs.Length - 1; h++)
                    {
                        HolidayRecs[h].CID = CID;
                        pub.cHoliday.SaveHoliday(CID, ref HolidayRecs[h], convertSet.cnnRWDest.cnn, false, ref pub.err);
                        pub.fImportRW45DataStat.pbCurrent.Value = h;
                        pub.fImportRW45DataStat.tbCurrent.Text = h.ToString();
                        Application.DoEvents();
                    }
                }
                // Need to update Vets Day due to it's name being too long for custom settings
                sSQL = "UPDATE tbl_Holiday SET Holiday = 'Veterans Day', ShortName = 'Veterans Day' WHERE CID = " + CID + " AND HolidayID = 10";
                // The rename runs even when HolidayRecs is null or empty. It changes only the
                // destination row whose CID is this import's and whose HolidayID is 10, so it has
                // no effect if that row does not exist.
                pub.sdr_sql.ExecuteQuery(sSQL, convertSet.cnnRWDest.cnn, false, false, ref pub.err);

                pub.fImportRW45DataStat.pbTotal.Value += 1;
                Application.DoEvents();
                

                // Inspection Category
                pub.fImportRW45DataStat.lblStat.Text = "Copying Inspection Categories";
                Application.DoEvents();
                // Inspection categories and questions are two separate reads and saves. Each
                // question keeps whatever fields it was read with apart from CID.
                InspectCatRecs = GetCategoryArray(convertSet.cnnRWSource.cnn, false, ref pub.err);
                if (InspectCatRecs != null)
                {
                    pub.fImportRW45DataStat.pbCurrent.Maximum = InspectCatRecs.Length - 1;
                    pub.fImportRW45DataStat.tbTotal.Text = pub.fImportRW45DataStat.pbCurrent.Maximum.ToString();

                    for (int ic = 0; ic <= InspectCatRecs.Length - 1; ic++)
                    {
                        InspectCatRecs[ic].CID = CID;
                        pub.cInspectCat.SaveCategory(CID, ref InspectCatRecs[ic], convertSet.cnnRWDest.cnn, false, ref pub.err);
                        pub.fImportRW45DataStat.pbCurrent.Value = ic;
                        pub.fImportRW45DataStat.tbCurrent.Text = ic.ToString();
                        Application.DoEvents();
                    }
                }

                pub.fImportRW45DataStat.pbTotal.Value += 1;
                Application.DoEvents();

                // Inspection Questions
                pub.fImportRW45DataStat.lblStat.Text = "Copying Inspection Questions";
                Application.DoEvents();
                // Questions are saved with only CID changed, in the same order as they were read.
                InspectQstRecs = GetQuestionArray(convertSet.cnnRWSource.cnn, false, ref pub.err);
                if (InspectQstRecs != null)
                {
                    pub.fImportRW45DataStat.pbCurrent.Maximum = InspectQstRecs.Length - 1;
                    pub.fImportRW45DataStat.tbTotal.Text = pub.fImportRW45DataStat.pbCurrent.Maximum.ToString();

                    for (int q = 0; q <= InspectQstRecs.Length - 1; q++)
                    {
                        InspectQstRecs[q].CID = CID;
                        pub.cInspectQst.SaveQuestion(CID, ref InspectQstRecs[q], convertSet.cnnRWDest.cnn, false, ref pub.err);
                        pub.fImportRW45DataStat.pbCurrent.Value = q;
                        pub.fImportRW45DataStat.tbCurrent.Text = q.ToString();
                        Application.DoEvents();
                    }
                }

                pub.fImportRW45DataStat.pbTotal.Value += 1;
                Application.DoEvents();


                // Item Category
                pub.fImportRW45DataStat.lblStat.Text = "Copying Item Categories";
                Application.DoEvents();
                // Item categories come from the Access connection, not from the source database.
                // The SMS step below does the same.
                ItemcatRec = pub.cItemCat.GetItemCatArray(1000, convertSet.cnnAccess.cnn, false, ref pub.err);
                // These Access rows are read with the same 1000 argument that the other Access
                // reads pass. Each row is then saved under the import's CID.
                if (ItemcatRec != null)
                {
                    pub.fImportRW45DataStat.pbCurrent.Maximum = ItemcatRec.Length - 1;
                    pub.fImportRW45DataStat.tbTotal.Text = pub.fImportRW45DataStat.pbCurrent.Maximum.ToString();

                    for (int ic = 0; ic <= ItemcatRec.Length - 1; ic++)
                    {
                        ItemcatRec[ic].CID = CID;
                        pub.cItemCat.SaveItemCat(CID, ref ItemcatRec[ic], convertSet.cnnRWDest.cnn, false, ref pub.err);
                        pub.fImportRW45DataStat.pbCurrent.Value = ic;
                        pub.fImportRW45DataStat.tbCurrent.Text = ic.ToString();
                        Application.DoEvents();
                    }
                }

                pub.fImportRW45DataStat.pbTotal.Value += 1;
                Application.DoEvents();

                // Labor Matrix Conversion
                pub.fImportRW45DataStat.lblStat.Text = "Copying Labor Matrix Data";
                Application.DoEvents();
                // Unlike most reference tables, the labor matrix read is filtered by the import's
                // CompanyID.
                LaborMatrixRecs = GetLaborMatrixArray(CompanyID, convertSet.cnnRWSource.cnn, false, ref pub.err);
                if (LaborMatrixRecs != null)
                {
                    pub.fImportRW45DataStat.pbCurrent.Maximum = LaborMatrixRecs.Length - 1;
                    pub.fImportRW45DataStat.tbTotal.Text = pub.fImportRW45DataStat.pbCurrent.Maximum.ToString();
                    for (int l = 0; l <= LaborMatrixRecs.Length - 1; l++)
                    {
                        LaborMatrixRecs[l].CID = CID;
                        // Labor matrix rows are saved under the company ID taken from each record.
                        pub.cLaborMatrix.SaveLaborMatrix(CID, LaborMatrixRecs[l].CompanyID, ref LaborMatrixRecs[l], convertSet.cnnRWDest.cnn, false, ref pub.err);
                        pub.fImportRW45DataStat.pbCurrent.Value = l;
                        pub.fImportRW45DataStat.tbCurrent.Text = l.ToString();
                        Application.DoEvents();
                    }
                }

                pub.fImportRW45DataStat.pbTotal.Value += 1;
                Application.DoEvents();


                // Marketing
                pub.fImportRW45DataStat.lblStat.Text = "Copying Marketing Items";
                Application.DoEvents();
                // Marketing items are copied with only CID changed.
                MarketingRecs = GetMarketingArray(convertSet.cnnRWSource.cnn, false, ref pub.err);
                if (MarketingRecs != null)
                {
                    pub.fImportRW45DataStat.pbCurrent.Maximum = MarketingRecs.Length - 1;
                    pub.fImportRW45DataStat.tbTotal.Text = pub.fImportRW45DataStat.pbCurrent.Maximum.ToString();

                    for (int m = 0; m <= MarketingRecs.Length - 1; m++)
                    {
                        MarketingRecs[m].CID = CID;
                        pub.cMarket.SaveMarketing(CID, ref MarketingRecs[m], convertSet.cnnRWDest.cnn, false, ref pub.err);
                        pub.fImportRW45DataStat.pbCurrent.Value = m;
                        pub.fImportRW45DataStat.tbCurrent.Text = m.ToString();
                        Application.DoEvents();
                    }
                }

                pub.fImportRW45DataStat.pbTotal.Value += 1;
                Application.DoEvents();


                // Payment Methods
                pub.fImportRW45DataStat.lblStat.Text = "Copying Payment Methods";
                Application.DoEvents();
                // payMethod, like misc, is not one of this method's locals, so the array assigned
                // here remains in class state after the import.
                payMethod = GetPayMethodArray(convertSet.cnnRWSource.cnn, false, ref pub.err);
                if (payMethod != null)
                {
                    pub.fImportRW45DataStat.pbCurrent.Maximum = payMethod.Length - 1;
                    pub.fImportRW45DataStat.tbTotal.Text = pub.fImportRW45DataStat.pbCurrent.Maximum.ToString();

                    for (int pm = 0; pm <= payMethod.Length - 1; pm++)
                    {
                        payMethod[pm].CID = CID;
                        pub.cPayMethod.SavePayMethod(CID, ref payMethod[pm], convertSet.cnnRWDest.cnn, false, ref pub.err);
                        pub.fImportRW45DataStat.pbCurrent.Value = pm;
                        pub.fImportRW45DataStat.tbCurrent.Text = pm.ToString();
                        Application.DoEvents();
                    }
                }

                pub.fImportRW45DataStat.pbTotal.Value += 1;
                Application.DoEvents();


                // RW Reports
                pub.fImportRW45DataStat.lblStat.Text = "Copying Reports";
                Application.DoEvents();
                // Two lists are read. The destination's own report list drives the loop, and the
                // source list only supplies values for it.
                SourceReports = GetReportArray(convertSet.cnnRWSource.cnn, false, ref pub.err);
                // The destination list comes from cnnRWDest, so the destination must already hold
                // its report rows before this step. If it holds none, nothing is copied even when
                // the source has reports.
                RWReportRecs = pub.cReport.GetReportArray(1000, convertSet.cnnRWDest.cnn, false, ref pub.err);

                if (RWReportRecs != null)
                {
                    pub.fImportRW45DataStat.pbCurrent.Maximum = RWReportRecs.Length - 1;
                    pub.fImportRW45DataStat.tbTotal.Text = pub.fImportRW45DataStat.pbCurrent.Maximum.ToString();

                    for (int r = 0; r <= RWReportRecs.Length - 1; r++)
                    {
                        // A report is saved only when GetReportValues returns true. Destination
                        // reports it does not match are left as they are, and source reports that
                        // are not in the destination list are never added.
                        if (GetReportValues(ref RWReportRecs[r], SourceReports))
                        {
                            // CID is set only on rows that GetReportValues matched, which are the
                            // only rows saved.
                            RWReportRecs[r].CID = CID;
                            pub.cReport.SaveReport(CID, ref RWReportRecs[r], convertSet.cnnRWDest.cnn, false, ref pub.err);
                        }
                        // Progress advances for every destination report, whether or not it was
                        // saved, so the bar reaches its Maximum even when few reports match.
                        pub.fImportRW45DataStat.pbCurrent.Value = r;
                        pub.fImportRW45DataStat.tbCurrent.Text = r.ToString();
                        Application.DoEvents();
                    }
                }

                pub.fImportRW45DataStat.pbTotal.Value += 1;
                Application.DoEvents();


                // Security
                pub.fImportRW45DataStat.lblStat.Text = "Copying Security";
                Application.DoEvents();
                // Security follows the same pattern as reports. The destination rows drive the
                // loop, and only the rows that GetSecurityValues fills in from the source are
                // saved.
                SourceSecurity = GetSecurityArray(convertSet.cnnRWSource.cnn, false, ref pub.err);
                // If SecurityRecs is null the whole step is skipped, and SourceSecurity is read
                // but never used.
                SecurityRecs = pub.cSecurity.GetSecurityArray(1000, convertSet.cnnRWDest.cnn, false, ref pub.err);

                if (SecurityRecs != null)
                {
                    pub.fImportRW45DataStat.pbCurrent.Maximum = SecurityRecs.Length - 1;
                    pub.fImportRW45DataStat.tbTotal.Text = pub.fImportRW45DataStat.pbCurrent.Maximum.ToString();

                    for (int s = 0; s <= SecurityRecs.Length - 1; s++)
                    {
                        if (GetSecurityValues(ref SecurityRecs[s], SourceSecurity))
                        {
                            SecurityRecs[s].CID = CID;
                            // Only destination rows updated from a source match are saved. The
                            // others keep their existing values and CID.
                            pub.cSecurity.SaveSecurity(CID, ref SecurityRecs[s], convertSet.cnnRWDest.cnn, false, ref pub.err);
                        }
                        pub.fImportRW45DataStat.pbCurrent.Value = s;
                        pub.fImportRW45DataStat.tbCurrent.Text = s.ToString();
                        Application.DoEvents();
                    }
                }

                pub.fImportRW45DataStat.pbTotal.Value += 1;
                Application.DoEvents();


                // Service Reminder Templates
                pub.fImportRW45DataStat.lblStat.Text = "Copying Service Reminder Templates";
                Application.DoEvents();
                // Service reminder templates are copied with only CID changed.
                ServRemTempRecs = GetServRemTempArray(convertSet.cnnRWSource.cnn, false, ref pub.err);

                if (ServRemTempRecs != null)
                {
                    pub.fImportRW45DataStat.pbCurrent.Maximum = ServRemTempRecs.Length - 1;
                    pub.fImportRW45DataStat.tbTotal.Text = pub.fImportRW45DataStat.pbCurrent.Maximum.ToString();

                    for (int tmp = 0; tmp <= ServRemTempRecs.Length - 1; tmp++)
                    {
                        ServRemTempRecs[tmp].CID = CID;
                        pub.cServRemTemp.SaveServRemTemp(CID, ref ServRemTempRecs[tmp], convertSet.cnnRWDest.cnn, false, ref pub.err);
                        pub.fImportRW45DataStat.pbCurrent.Value = tmp;
                        pub.fImportRW45DataStat.tbCurrent.Text = tmp.ToString();
                        Application.DoEvents();
                    }
                }
                pub.fImportRW45DataStat.pbTotal.Value += 1;
                Application.DoEvents();


                // SMS
                pub.fImportRW45DataStat.lblStat.Text = "Copying Item Categories";
                Application.DoEvents();
                // SMS rows come from the Access connection, like item categories, and are saved
                // under the import's CID.
                SMSRec = pub.cSMS.GetSMSArray(1000, convertSet.cnnAccess.cnn, false, ref pub.err);
                if (SMSRec != null)
                {
                    pub.fImportRW45DataStat.pbCurrent.Maximum = SMSRec.Length - 1;
                    pub.fImportRW45DataStat.tbTotal.Text = pub.fImportRW45DataStat.pbCurrent.Maximum.ToString();

                    for (int ic = 0; ic <= SMSRec.Length - 1; ic++)
                    {
                        SMSRec[ic].CID = CID;
                        pub.cSMS.SaveSMS(CID, ref SMSRec[ic], convertSet.cnnRWDest.cnn, false, ref pub.err);
                        pub.fImportRW45DataStat.pbCurrent.Value = ic;
                        pub.fImportRW45DataStat.tbCurrent.Text = ic.ToString();
                        Application.DoEvents();
                    }
                }

                pub.fImportRW45DataStat.pbTotal.Value += 1;
                Application.DoEvents();


                // Store Stats
                pub.fImportRW45DataStat.lblStat.Text = "Copying Store Stats";
                Application.DoEvents();
                // The false flag reads store stats, and the true flag in the next step reads
                // service writer stats. The matching flag must be passed to SaveStats, and
                // StatsRec is reused between the two steps.
                StatsRec = GetStatsArray(CompanyID, false, convertSet.cnnRWSource.cnn, false, ref pub.err);

                // StatsRec is reused for both stats passes, so each pass reads into it fresh
                // before saving.
                if (StatsRec != null)
                {
                    pub.fImportRW45DataStat.pbCurrent.Maximum = StatsRec.Length - 1;
                    pub.fImportRW45DataStat.tbTotal.Text = pub.fImportRW45DataStat.pbCurrent.Maximum.ToString();

                    for (int v = 0; v <= StatsRec.Length - 1; v++)
                    {
                        StatsRec[v].CID = CID;
                        // The false flag here matches the false passed to GetStatsArray for store
                        // stats.
                        pub.cStats.SaveStats(CID, ref StatsRec[v], false, convertSet.cnnRWDest.cnn, false, ref pub.err);
                        pub.fImportRW45DataStat.pbCurrent.Value = v;
                        pub.fImportRW45DataStat.tbCurrent.Text = v.ToString();
                        Application.DoEvents();
                    }
                }
                pub.fImportRW45DataStat.pbTotal.Value += 1;
                Application.DoEvents();

                // Service Writer Stats
                pub.fImportRW45DataStat.lblStat.Text = "Copying Service Writer Stats";
                Application.DoEvents();
                // This read replaces the store stats array. Those rows were all saved in the loop
                // above, so nothing is lost.
                StatsRec = GetStatsArray(CompanyID, true, convertSet.cnnRWSource.cnn, false, ref pub.err);

                if (StatsRec != null)
                {
                    pub.fImportRW45DataStat.pbCurrent.Maximum = StatsRec.Length - 1;
                    pub.fImportRW45DataStat.tbTotal.Text = pub.fImportRW45DataStat.pbCurrent.Maximum.ToString();

                    for (int v = 0; v <= StatsRec.Length - 1; v++)
                    {
                        StatsRec[v].CID = CID;
                        // The true flag matches the service writer read above. Passing false here
                        // would store these rows with the store stats.
                        pub.cStats.SaveStats(CID, ref StatsRec[v], true, convertSet.cnnRWDest.cnn, false, ref pub.err);
                        pub.fImportRW45DataStat.pbCurrent.Value = v;
                        pub.fImportRW45DataStat.tbCurrent.Text = v.ToString();
                        Application.DoEvents();
                    }
                }
                pub.fImportRW45DataStat.pbTotal.Value += 1;
                Application.DoEvents();


                // ====  Store Sales History ====

                pub.fImportRW45DataStat.lblStat.Text = "Reading Store Sales History";
                Application.DoEvents();
                // Reading the sales history counts as its own step on the overall bar, separate
                // from copying it.
                StoreSalesHxRecs = GetStoreSalesHxArray(convertSet.cnnRWSource.cnn, false, ref pub.err);
                // This increment counts the read as step 18 of 20, even when StoreSalesHxRecs
                // comes back null.
                pub.fImportRW45DataStat.pbTotal.Value += 1;
                Application.DoEvents();

                pub.fImportRW45DataStat.lblStat.Text = "Copying Store Sales History";
                Application.DoEvents();
                // The per-company sales history columns are created from CompanyRecs before any
                // row is saved, because SaveStoreSalesHx writes into those columns. The columns
                // are created even when no history rows were read.
                pub.cCopyData.CreateStoreSalesHxColumns(CompanyRecs, convertSet.cnnRWDest.cnn);
                // When no history rows were read, only the column creation above has any effect on
                // the destination.
                if (StoreSalesHxRecs != null)
                {
                    pub.fImportRW45DataStat.pbCurrent.Maximum = StoreSalesHxRecs.Length - 1;
                    pub.fImportRW45DataStat.tbTotal.Text = pub.fImportRW45DataStat.pbCurrent.Maximum.ToString();

                    for (int v = 0; v <= StoreSalesHxRecs.Length - 1; v++)
                    {
                        StoreSalesHxRecs[v].CID = CID;
                        // CompanyRecs is passed along so each history row can be spread across the
                        // columns created above.
                        SaveStoreSalesHx(CID, ref StoreSalesHxRecs[v], CompanyRecs, convertSet.cnnRWDest.cnn, false, ref pub.err);
                        // Each history row is saved through this class's own SaveStoreSalesHx
                        // rather than a pub routine, with CompanyRecs passed so it can place the
                        // values.
                        pub.fImportRW45DataStat.pbCurrent.Value = v;
                        pub.fImportRW45DataStat.tbCurrent.Text = v.ToString();
                        Application.DoEvents();
                    }
                }
                pub.fImportRW45DataStat.pbTotal.Value += 1;
                Application.DoEvents();

                // ================== TIME CLOCK ======================
                pub.fImportRW45DataStat.lblStat.Text = "Copying Time Clock Records";
                Application.DoEvents();

                // A CompanyID of 0 means every company is imported, so the query takes all rows
                // with a positive CompanyID.
                if (CompanyID != 0)
                {
                    // With a single company, only its time clock rows are selected. The else
                    // branch selects every row with a positive CompanyID, which leaves out rows
                    // whose CompanyID is 0 or negative.
                    sSQL = "SELECT * FROM tbl_TimeClock WHERE CompanyID = " + CompanyID;
                }
                else
                {
                    sSQL = "SELECT * FROM tbl_TimeClock WHERE CompanyID > 0";
                }

                // The time clock total is taken from the precomputed counts, not from this query.
                // When that count is 0, no reader is opened at all.
                iCount = convertSet.counts.TimeClockCount;
                // When the precomputed count is 0 the query is never run, and the step still
                // counts on the overall bar below.
                if (iCount != 0)
                {
                    // Maximum is the full count here because the counter below starts at 1 for the
                    // first row. For a count of 3, Value goes 1, 2, 3 and ends equal to Maximum.
                    pub.fImportRW45DataStat.pbCurrent.Maximum = iCount;
                    pub.fImportRW45DataStat.tbTotal.Text = iCount.ToString();
                    // iCount is reused as a running counter starting at 1. That is why the bar's
                    // Maximum here is the full count rather than the count minus one.
                    iCount = 0;

                    // Rows are streamed one at a time through a reader instead of being loaded
                    // into an array, so time clock records are not held in memory all at once.
                    OleDbCommand cmd1 = new OleDbCommand(sSQL, convertSet.cnnRWSource.cnn);
                    // The reader runs on the source connection, so that connection must already be
                    // open when this step is reached.
                    OleDbDataReader rdr1 = cmd1.ExecuteReader();
                    while (rdr1.Read())
                    {
                        // A fresh record is created for each row so that fields from the previous
                        // row cannot carry over.
                        rw.dll.cTimeClock.TimeClock tVar = new rw.dll.cTimeClock.TimeClock();
                        // GetTimeClockDataSet copies the columns of the reader's current row into
                        // tVar. Read must have returned true before it is called.
                        pub.cImportRW45Data.GetTimeClockDataSet(ref tVar, rdr1);

                        tVar.CID = CID;
                        // Time clock records are written only to the history destination, and
                        // under the company ID read from each row.
                        pub.cTimeClock.SaveTimeClock(CID, tVar.CompanyID, ref tVar, convertSet.cnnRWHxDest.cnn, false, ref pub.err);

                        // The counter counts the rows actually read, so tbCurrent shows the number
                        // copied so far rather than an index.
                        iCount += 1;

                        pub.fImportRW45DataStat.pbCurrent.Value = iCount;
                        pub.fImportRW45DataStat.tbCurrent.Text = iCount.ToString();
                        Application.DoEvents();
                    }
                }
                // This is step 20 of 20, so the overall bar reaches its Maximum just before
                // success is returned.
                pub.fImportRW45DataStat.pbTotal.Value += 1;
                Application.DoEvents();

                // The method reaches true only after every group above has run without an
                // exception. A Get helper that returns null does not by itself cause a false
                // result.
                return true;
            }
            catch (Exception ex)
            {
                // The error is logged with this import's CID and the current company before the
                // method reports failure to the caller.
                pub.sr.TrapError(ex, CID, pub.co.CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
                // On failure the progress bars and status label keep the values they had when the
                // exception occurred.
                return false;
            }
        }

    }
}
