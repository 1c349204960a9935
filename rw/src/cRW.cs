/*
 * Supports a Windows Forms and ASP.NET application in three ways. Its constructors fill the shared
 * pub holder with service objects and register the instance as pub.cRW. Its methods do pricing
 * arithmetic, set up and react to form controls, and open help and messaging pages. CalcCost,
 * CalcRetail and CalcMarkup convert between cost, retail and a percentage, and CalcGrossProfit
 * feeds the SetGPColor overloads that colour a control against a profit goal. The Set* and Pop*
 * methods load a value into a control, then set its enabled or read-only state and colours from
 * history, export, lock and access flags; the *Changed handlers copy edits back into a ref
 * variable, play a sound from the sound field and enable save unless skip is true.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Web;
using System.Windows.Forms;
using WebControls = System.Web.UI.WebControls;
using sdr.dll;
using sdr_forms.dll;
using sdr_sql.dll;
using talvitia.dll;
using jalrivo.dll;
using rw.dll.Properties;
using C1.C1Pdf;
using rw_security.dll;
using valvorio.dll;
using System.Data;
using System.Net.Mail;

namespace rw.dll
{
    /// <summary>
    /// Carries one instance field, sound. Every other shared object is written into pub by the
    /// constructors, so building a second cRW replaces the helpers that other code reaches through
    /// pub and points pub.cRW at the newest instance.
    /// </summary>
    public class cRW
    {
        // cROLine.ROLineDiscount.DiscountType: 0 a percent of Retail, else a flat amount
        public enum DiscountTypes { PERCENT = 0, DOLLAR = 1 }
        #region Structures
        /// <summary>
        /// Bundles the loaded settings records into one value. Assigning a Settings copies each
        /// field, but array fields such as areacode, holiday or sec still refer to the same arrays,
        /// so an element changed through one copy is seen through the other.
        /// </summary>
        public struct Settings
        {
            public cAcctSet.AccountSettings acct;
            public cAreaCode.AreaCode[] areacode;
            public cAudioVisual.AudioVisual av;
            public valvorio.dll.cCountry.Country[] country;
            public cCRM.CRMSettings crm;
            public cDefaults.Defaults def;
            public cHoliday.Holidays[] holiday;
            public cInspectCat.Category[] inspectCat;
            public cInspectQst.Questions[] inspectQst;
            public cLinks.Links links;
            public cMisc.Miscellaneous misc;
            public cGoals.MonthlyGoals[] goals;
            public cGoals.MonthlyGoals goalsStore;
            public cOilSticker.OilSticker oil;
            public cOptions.Options opt;
            public cPayMethod.PaymentMethod[] arrPayMethod;
            public cPayMethod.PaymentMethod[] arrPayMethodAll;
            public cPricing.Pricing price;
            public cPrinting.PrintSettings printSettings;
            public cSecurity.Security[] sec;
            public cValvoRio.Region[] region;
            public cState.State[] state;
            public cTireEstSet.TireEstSettings tireEstSet;
            public cSMS.SMS[] sms;
            public ToolTip tt;
            public string[] ToolbarIconTitles;
            public cVariables.Variables var;
            public cWebSet.WebSettings web;
            public cRWSecurity.Modules modules;
            public string ROComplete;
            public string ROCompleteWIP;
        }

        #endregion
        #region URLs

        /// <summary>
        /// Page that takes a Base64 payload after data=. The message overload of ShowMsg appends
        /// its encoded fields directly to this string, so the constant must keep ending in data=.
        /// </summary>
        public const string MSG_URL = "https://msg.texting.example/msg.aspx?data=";
        /// <summary>
        /// Contacts page with the same data= payload format, used by the ShowMsg overload that has
        /// no recipient.
        /// </summary>
        public const string MSG_CONTACT_URL = "https://msg.texting.example/contacts.aspx?data=";

        #endregion

        #region Help File Constants
        //the names of the various help files
        public const string HELP_FILE_BARCODES = "lib_barcode_list.aspx";
        public const string HELP_FILE_GROUP_SEL = "lib_group_sel.aspx";
        public const string HELP_FILE_SET_ACCT = "set_acct.aspx";
        public const string HELP_FILE_SET_AV = "set_av.aspx";
        public const string HELP_FILE_SET_CO_INFO = "set_co.aspx";
        public const string HELP_FILE_SET_COLORS = "set_colors.aspx";
        public const string HELP_FILE_SET_CORP = "set_corp.aspx";
        public const string HELP_FILE_SET_CRM = "set_crm.aspx";
        public const string HELP_FILE_SET_DEF = "set_def.aspx";
        public const string HELP_FILE_SET_HOLIDAY_EDIT = "set_holiday_edit.aspx";
        public const string HELP_FILE_SET_HOLIDAY_SEL = "set_holiday_sel.aspx";
        public const string HELP_FILE_SET_INFO = "set_info.aspx";
        public const string HELP_FILE_INSPECT_CAT_EDIT = "set_inspect_cat_edit.aspx";
        public const string HELP_FILE_INSPECT_CAT_SEL = "set_inspect_cat_sel.aspx";
        public const string HELP_FILE_INSPECT_QST_EDIT = "set_inspect_qst_edit.aspx";
        public const string HELP_FILE_INSPECT_QST_SEL = "set_inspect_qst_sel.aspx";
        public const string HELP_FILE_INSPECT_SET = "set_inspect_set.aspx";
        public const string HELP_FILE_ITEM_CAT_EDIT = "set_item_cat_edit.aspx";
        public const string HELP_FILE_ITEM_CAT_SEL = "set_item_cat_sel.aspx";
        public const string HELP_FILE_LABOR_MATRIX = "set_labor_matrix.aspx";
        public const string HELP_FILE_LINEAR = "set_labor_matrix_linear.aspx";
        public const string HELP_FILE_LINK_SETTINGS = "set_link_settings.aspx";
        public const string HELP_FILE_LOCAL_SETTINGS = "set_local.aspx";
        public const string HELP_FILE_MARKUP = "set_markup.aspx";
        public const string HELP_FILE_MISC = "set_misc.aspx";
        public const string HELP_FILE_OIL_STICKER = "set_oil_sticker.aspx";
        public const string HELP_FILE_OPTIONS = "set_opt.aspx";
        public const string HELP_FILE_PART_MATRIX = "set_part_matrix.aspx";
        public const string HELP_FILE_TIRE_MATRIX = "set_tire_matrix.aspx";
        public const string HELP_FILE_PAY_METHOD_EDIT = "set_pay_method_edit.aspx";
        public const string HELP_FILE_PAY_METHOD_SEL = "set_pay_method_sel.aspx";
        public const string HELP_FILE_PL_EPICOR = "set_pl_epicor.aspx";
        public const string HELP_FILE_PL_SETTINGS = "set_pl_settings.aspx";
        public const string HELP_FILE_PRICE_UPDATER = "set_price_updater.aspx";
        public const string HELP_FILE_PRICING = "set_pricing.aspx";
        public const string HELP_FILE_PRINTING = "set_print.aspx";
        public const string HELP_FILE_SECURITY = "set_security.aspx";
        public const string HELP_FILE_SETTINGS = "set_settings.aspx";
        public const string HELP_FILE_SMS_EDIT = "set_sms_edit.aspx";
        public const string HELP_FILE_SMS_SEL = "set_sms_sel.aspx";
        public const string HELP_FILE_TAX = "set_tax.aspx";
        public const string HELP_FILE_TIRE_EST_SET = "set_tire_prog.aspx";
        public const string HELP_FILE_VAR = "set_variables.aspx";
        public const string HELP_FILE_WEB_SET = "set_web.aspx";

        /// <summary>
        /// Output file names for printed lists and barcode label sheets. Each is a bare file name
        /// with a .pdf extension and carries no folder, so whatever saves the file has to supply
        /// one.
        /// </summary>
        public const string PRINT_DOC_LABEL_CO_INFO = "CompanyLabels.pdf";
        public const string PRINT_DOC_HOLIDAY = "Holidays.pdf";
        public const string PRINT_DOC_INSPECT_CAT = "InspectionCategories.pdf";
        public const string PRINT_DOC_INSPECT_QST = "InspectionQuestions.pdf";
        public const string PRINT_DOC_ITEM_CAT = "ItemCategories.pdf";
        public const string PRINT_DOC_LABOR_MATRIX = "LaborMatrix.pdf";
        public const string PRINT_DOC_PART_MATRIX = "PartMatrix.pdf";
        public const string PRINT_DOC_TIRE_MATRIX = "TireMatrix.pdf";
        public const string PRINT_DOC_PAY_METHOD = "PayMethodList.pdf";
        public const string PRINT_DOC_LABOR_BARCODES = "LaborBarcodeLabels.pdf";
        public const string PRINT_DOC_PART_BARCODES = "PartBarcodeLabels.pdf";
        public const string PRINT_DOC_SUBLET_BARCODES = "SubletBarcodeLabels.pdf";
        public const string PRINT_DOC_FLUID_BARCODES = "FluidBarcodeLabels.pdf";
        public const string PRINT_DOC_MP_BARCODES = "ShopSupplyBarcodeLabels.pdf";
        public const string PRINT_DOC_TIRE_BARCODES = "TireBarcodeLabels.pdf";
        public const string PRINT_DOC_PK_BARCODES = "PartKitBarcodeLabels.pdf";
        public const string PRINT_DOC_LK_BARCODES = "LaborKitBarcodeLabels.pdf";
        public const string PRINT_DOC_MARKET_BARCODES = "MarketingBarcodeLabels.pdf";
        public const string PRINT_DOC_GROUPS = "GroupList.pdf";
        #endregion
        #region Structures
        /// <summary>
        /// Four-part program version. CheckFileVer compares the parts in declared order, Major
        /// first, so a higher Minor only matters when Major is equal.
        /// </summary>
        public struct RWVersion
        {
            public int Major;
            public int Minor;
            public int Build;
            public int Private;
        }
        #endregion

        /// <summary>
        /// Sound settings read by every handler that plays a sound. Only the constructor that takes
        /// a Sounds argument assigns it; after the other constructor it keeps its default value
        /// until something sets it.
        /// </summary>
        public cAudioVisual.Sounds sound;
        #region Constructors
        /// <summary>
        /// Builds the shared helpers in pub from the application descriptor and the two flags:
        /// debug goes to the core, forms, SQL and vehicle helpers, while Dev goes to pub.dev and to
        /// the four helpers built from it. This constructor does not set sound.
        /// </summary>
        public cRW(cSDR.Application app, bool debug, bool Dev)
        {
            //initialize all our objects - parent classes need to be initialized first.
            pub.sr = new cSDR(app, debug);
            // pub.app and pub.dev keep the constructor arguments, so later code can read them
            // without holding a reference to this object.
            pub.app = app;
            pub.dev = Dev;
            pub.sdr_forms = new sdr_forms.dll.cSDRForms(debug);
            pub.sdr_sql = new cSDRSql(debug);
            pub.cSDRVehicle = new cMELRATORVehicle(debug);
            pub.cCarQuest = new cCarQuest(Dev);
            pub.cDST = new cDST(Dev);
            pub.cEpicor = new cEpicor(Dev);
            pub.cIAP = new cIAP(Dev);
            // Registered last, so code that reaches pub.cRW finds this instance only after the
            // other pub members are in place.
            pub.cRW = this;
        }

        /// <summary>
        /// Same setup as the other constructor, plus storing the Sounds settings that the control
        /// event handlers below use for audio feedback.
        /// </summary>
        public cRW(cSDR.Application app, cAudioVisual.Sounds Sound, bool debug, bool Dev)
        {
            //initialize all our objects - parent classes need to be initialized first.
            pub.sr = new cSDR(app, debug);
            sound = Sound;
            pub.app = app;
            pub.dev = Dev;
            pub.sdr_forms = new sdr_forms.dll.cSDRForms(debug);
            pub.sdr_sql = new cSDRSql(debug);
            pub.cSDRVehicle = new cMELRATORVehicle(debug);
            pub.cCarQuest = new cCarQuest(Dev);
            pub.cDST = new cDST(Dev);
            pub.cEpicor = new cEpicor(Dev);
            pub.cIAP = new cIAP(Dev);
            pub.cRW = this;
        }
        #endregion
        #region Cost, Markup and Retail Functions
        /// <summary>
        /// Backs a cost out of a retail price using a markup record, returning 0 when Retail is 0
        /// or KeepMarkup is false. In margin mode, Percentage is a share of retail: Retail 100 at
        /// 25 gives 100 - 25 = 75. In markup mode, it is a share of cost: Retail 150 at 50 gives
        /// 150 / 1.5 = 100. A Percentage of 0 with KeepMarkup true gives back Retail unchanged in
        /// both modes.
        /// </summary>
        public decimal CalcCost(cMarkup.Markup Markup, decimal Retail, bool UseMargins)
        {
            decimal dblCost;

            //cannot calc if there's no retail
            if ((Retail == 0) || (Markup.KeepMarkup == false))
            {
                return 0;
            }
            else
            {
                if (UseMargins)
                {
                    dblCost = Retail - (Retail * ((decimal)Markup.Percentage / 100));
                }
                else
                {
                    dblCost = Retail / (((decimal)Markup.Percentage / 100) + 1);
                }

                return dblCost;
            }
        }
        /// <summary>
        /// Same cost calculation, but tested on the raw percentage, so a Markup of 0 returns 0
        /// instead of Retail. It reverses CalcRetail under the same UseMargins flag: CalcRetail(75,
        /// 25, true) gives 100, and CalcCost(25, 100, true) gives 75.
        /// </summary>
        public decimal CalcCost(float Markup, decimal Retail, bool UseMargins)
        {
            decimal dblCost;

            //cannot calc if there's no retail
            if ((Retail == 0) || (Markup == 0))
            {
                return 0;
            }
            else
            {
                if (UseMargins)
                {
                    // The float is cast to decimal before dividing, so the arithmetic itself runs
                    // in decimal.
                    dblCost = Retail - (Retail * ((decimal)Markup / 100));
                }
                else
                {
                    dblCost = Retail / (((decimal)Markup / 100) + 1);
                }

                return dblCost;
            }
        }
        /// <summary>
        /// Returns gross profit as a percent of retail. A zero cost on a positive retail counts as
        /// 100 percent profit. Any other zero cost, or a retail of 0 or less, gives 0, which also
        /// keeps the division below from dividing by zero. Cost 75 with Retail 100 gives (100 - 75)
        /// / 100 * 100 = 25.
        /// </summary>
        public float CalcGrossProfit(decimal Cost, decimal Retail)
        {
            if ((Cost == 0) && (Retail > 0))
            {
                return 100;
            }
            else if ((Cost == 0) || (Retail <= 0))
            {
                return 0;
            }
            else
            {
                return (float)((Retail - Cost) / Retail * 100);
            }
        }
        /// <summary>
        /// Values stock on hand as QOH times either the weighted InventoryCost or the plain Cost:
        /// QOH 4 with Cost 2.50 gives 10.00. QOH is a float, so fractional quantities are kept, and
        /// it is cast to decimal before the multiply.
        /// </summary>
        public decimal CalcInventoryCost(decimal Cost, decimal InventoryCost, float QOH, bool UseWeightedCost)
        {
            if (UseWeightedCost)
            {
                return (decimal)QOH * InventoryCost;
            }
            else
            {
                return (decimal)QOH * Cost;
            }
        }
        /// <summary>
        /// Reverses CalcRetail, turning a cost and a retail into a percent, and returns 0 when
        /// either value is 0. Margin mode divides the profit by retail and markup mode divides it
        /// by cost: Cost 75 with Retail 100 gives 25 as a margin but 33.33 as a markup.
        /// </summary>
        public float CalcMarkup(decimal Cost, decimal Retail, bool UseMargins)
        {
            if ((Cost == 0) || (Retail == 0))
            {
                return 0;
            }
            else
            {
                if (UseMargins)
                {
                    // When Cost is non-zero and Retail is positive, margin mode gives the same
                    // figure as CalcGrossProfit.
                    return (float)((Retail - Cost) / Retail * 100);
                }
                else
                {
                    return (float)((Retail - Cost) / Cost * 100);
                }
            }
        }
        /// <summary>
        /// Prices an item from its cost and a percent, returning 0 for a zero cost or a zero
        /// percent. Markup mode adds the percent of cost: Cost 100 at 50 gives 150. Margin mode
        /// divides by the share of retail left as cost: Cost 75 at 25 gives 75 / 0.75 = 100.
        /// </summary>
        public decimal CalcRetail(decimal Cost, float Markup, bool UseMargins)
        {
            decimal dblRetail;

            //cannot calc if there's no cost
            if ((Cost == 0) || (Markup == 0))
            {
                return 0;
            }
            else
            {
                if (UseMargins)
                {
                    // A margin below 100 percent leaves a positive divisor. At exactly 100 the
                    // divisor would be zero, and above 100 it would turn negative.
                    if (Markup < 100)
                    {
                        dblRetail = Cost / (1 - ((decimal)Markup / 100));
                    }
                    else if (Markup == 100)
                    {
                        // A 100 percent margin divides by 0.001 instead, giving a retail of 1000
                        // times cost; for example, Cost 2 gives 2000.
                        dblRetail = Cost / 0.001M;
                    }
                    else
                    {
                        // Margins over 100 percent return 0, the same value used when there is no
                        // cost.
                        dblRetail = 0;
                    }
                }
                else
                {
                    dblRetail = (((decimal)Markup / 100) * Cost) + Cost;
                }

                return dblRetail;
            }
        }
        #endregion
        #region Miscellaneous Functions - Needs Pub
        /// <summary>
        /// Opens a help page with the default handler for the built path. path is joined directly
        /// to help/, so it needs its own trailing separator. bookmark is appended after the Tab=0
        /// query, and a null bookmark adds nothing because string concatenation treats null as
        /// empty. Any failure from Process.Start goes to pub.sr.TrapError with pub.err instead of
        /// being thrown.
        /// </summary>
        public void ShowHelp(string path, string file, string bookmark = null)
        {
            string Url;

            Url = "help/" + file + "?web=false&Tab=0" + bookmark;

            try
            {
                Process.Start(path + Url);
            }
            catch (Exception ex)
            {
                // ToString() here yields the type's full name and the reflection call supplies the
                // method name, which together tell TrapError where the error came from.
                pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
            }
        }
        /// <summary>
        /// Same as the bookmark overload, but chooses the help tab by number: HelpTab 2 with file
        /// set_acct.aspx produces help/set_acct.aspx?web=false&amp;Tab=2 after path. This overload
        /// cannot add a bookmark.
        /// </summary>
        public void ShowHelp(string path, string file, int HelpTab)
        {
            string Url;

            Url = "help/" + file + "?web=false&Tab=" + HelpTab;

            try
            {
                Process.Start(path + Url);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
            }
        }
        /// <summary>
        /// Fills a web drop-down with 32 fixed half-hour times from 6:00 AM to 9:30 PM, removing
        /// any earlier items first. The items are text only, so the selected value is the label
        /// itself and index 0 is 6:00 AM.
        /// </summary>
        public void PopTimeDropDown(WebControls.DropDownList ddl)
        {
            ddl.Items.Clear();
            ddl.Items.Add("6:00 AM");
            ddl.Items.Add("6:30 AM");
            ddl.Items.Add("7:00 AM");
            ddl.Items.Add("7:30 AM");
            ddl.Items.Add("8:00 AM");
            ddl.Items.Add("8:30 AM");
            ddl.Items.Add("9:00 AM");
            ddl.Items.Add("9:30 AM");
            ddl.Items.Add("10:00 AM");
            ddl.Items.Add("10:30 AM");
            ddl.Items.Add("11:00 AM");
            ddl.Items.Add("11:30 AM");
            ddl.Items.Add("12:00 PM");
            ddl.Items.Add("12:30 PM");
            ddl.Items.Add("1:00 PM");
            ddl.Items.Add("1:30 PM");
            ddl.Items.Add("2:00 PM");
            ddl.Items.Add("2:30 PM");
            ddl.Items.Add("3:00 PM");
            ddl.Items.Add("3:30 PM");
            ddl.Items.Add("4:00 PM");
            ddl.Items.Add("4:30 PM");
            ddl.Items.Add("5:00 PM");
            ddl.Items.Add("5:30 PM");
            ddl.Items.Add("6:00 PM");
            ddl.Items.Add("6:30 PM");
            ddl.Items.Add("7:00 PM");
            ddl.Items.Add("7:30 PM");
            ddl.Items.Add("8:00 PM");
            ddl.Items.Add("8:30 PM");
            ddl.Items.Add("9:00 PM");
            ddl.Items.Add("9:30 PM");
        }
        /// <summary>
        /// Loads the hour labels 1 to 12, so index i holds hour i + 1.
        /// </summary>
        public void PopTimeDropDownHr(WebControls.DropDownList ddl)
        {
            ddl.Items.Clear();
            for (int i = 1; i <= 12; i++)
            {
                ddl.Items.Add(i.ToString());
            }
        }
        /// <summary>
        /// Loads the 60 minute labels 00 to 59, so the index equals the minute and each label is
        /// two characters wide.
        /// </summary>
        public void PopTimeDropDownMin(WebControls.DropDownList ddl)
        {
            ddl.Items.Clear();
            for (int i = 0; i <= 59; i++)
            {
                if (i < 10)
                {
                    // Minutes 0 to 9 get a leading zero, so 5 appears as 05.
                    ddl.Items.Add("0" + i.ToString());
                }
                else
                {
                    ddl.Items.Add(i.ToString());
                }
            }
        }
        /// <summary>
        /// Two items: AM at index 0 and PM at index 1. Together with the hour and minute lists they
        /// cover a 12-hour clock.
        /// </summary>
        public void PopTimeDropDownAmPm(WebControls.DropDownList ddl)
        {
            ddl.Items.Clear();
            ddl.Items.Add("AM");
            ddl.Items.Add("PM");
        }
        public bool CheckFileVer(RWVersion UpdateVer, RWVersion ProgVer)
        {
            bool blnRet = false;

            //check to see if the latest file has updated global variables.
            if (UpdateVer.Major > ProgVer.Major)
            {
                blnRet = true;
            }
            else if ((UpdateVer.Major == ProgVer.Major) && (UpdateVer.Minor > ProgVer.Minor))
            {
                blnRet = true;
            }
            else if ((UpdateVer.Major == ProgVer.Major) && (UpdateVer.Minor == ProgVer.Minor) && (UpdateVer.Build > ProgVer.Build))
            {
                blnRet = true;
            }
            else if ((UpdateVer.Major == ProgVer.Major) && (UpdateVer.Minor == ProgVer.Minor) && (UpdateVer.Build == ProgVer.Build) &&
                (UpdateVer.Private > ProgVer.Private))
            {
                blnRet = true;
            }
            else if ((UpdateVer.Major == ProgVer.Major) && (UpdateVer.Minor == ProgVer.Minor) && (UpdateVer.Build == ProgVer.Build) &&
                (UpdateVer.Private == ProgVer.Private))
            {
                // Identical versions report no update; this branch leaves the result as it was
                // initialised.
                blnRet = false;
            }

            return blnRet;
        }
        /// <summary>
        /// Maps 0 to 6 onto Sunday through Saturday. This is the numbering DayOfWeek uses and the
        /// order PopDayCombo and PopDayDropDown list the days in, so a selected index can be passed
        /// straight in. Any other number, such as -1 or 7, falls through the switch and returns
        /// Sunday.
        /// </summary>
        public DayOfWeek GetDayOfWeek(int day)
        {
            DayOfWeek NextWeekday = DayOfWeek.Sunday;

            switch (day)
            {
                case 0:
                    NextWeekday = DayOfWeek.Sunday;
                    break;
                case 1:
                    NextWeekday = DayOfWeek.Monday;
                    break;
                case 2:
                    NextWeekday = DayOfWeek.Tuesday;
                    break;
                case 3:
                    NextWeekday = DayOfWeek.Wednesday;
                    break;
                case 4:
                    NextWeekday = DayOfWeek.Thursday;
                    break;
                case 5:
                    NextWeekday = DayOfWeek.Friday;
                    break;
                case 6:
                    NextWeekday = DayOfWeek.Saturday;
                    break;
            }

            return NextWeekday;
        }
        /// <summary>
        /// Steps forward through positions 0 to RecCount - 1 and wraps: with RecCount 5, position 3
        /// gives 4 and position 4 gives 0. Only the exact last index wraps, so a Record past the
        /// end is simply incremented.
        /// </summary>
        public int GetNextID(int Record, int RecCount)
        {
            if (Record == RecCount - 1)
            {
                Record = 0;
            }
            else
            {
                Record += 1;
            }

            return Record;
        }
        /// <summary>
        /// Steps backward and wraps the other way: with RecCount 5, position 0 gives 4 and position
        /// 2 gives 1. With RecCount 0, position 0 returns -1.
        /// </summary>
        public int GetPrevID(int Record, int RecCount)
        {
            if (Record == 0)
            {
                Record = RecCount - 1;
            }
            else
            {
                Record -= 1;
            }

            return Record;
        }
        /// <summary>
        /// Picks the line break for the output: an HTML break tag for markup, otherwise the
        /// platform newline, which is a carriage return and line feed on Windows.
        /// </summary>
        public string GetReturnChar(bool HTML)
        {
            string strRet = null;

            if (HTML)
            {
                strRet = "<br />";
            }
            else
            {
                strRet = Environment.NewLine;
            }

            return strRet;
        }
        /// <summary>
        /// Fills a Windows combo with the seven localised day names, Sunday at index 0, matching
        /// GetDayOfWeek's numbering. Items are cleared first, so repeated calls do not duplicate
        /// the list.
        /// </summary>
        public void PopDayCombo(ComboBox combo)
        {
            combo.Items.Clear();
            combo.Items.Add(Resources.daySun);
            combo.Items.Add(Resources.dayMon);
            combo.Items.Add(Resources.dayTue);
            combo.Items.Add(Resources.dayWed);
            combo.Items.Add(Resources.dayThu);
            combo.Items.Add(Resources.dayFri);
            combo.Items.Add(Resources.daySat);
        }
        /// <summary>
        /// Web drop-down version with the same order, Sunday at index 0.
        /// </summary>
        public void PopDayDropDown(WebControls.DropDownList ddl)
        {
            ddl.Items.Clear();
            ddl.Items.Add(Resources.daySun);
            ddl.Items.Add(Resources.dayMon);
            ddl.Items.Add(Resources.dayTue);
            ddl.Items.Add(Resources.dayWed);
            ddl.Items.Add(Resources.dayThu);
            ddl.Items.Add(Resources.dayFri);
            ddl.Items.Add(Resources.daySat);
        }
        /// <summary>
        /// Colours a grid cell by how close gross profit comes to the goal. When both Cost and
        /// Retail are 0, the cell gets the normal window colour. Otherwise the profit from
        /// CalcGrossProfit becomes a percent of GoalGP and is compared with the two bounds. A
        /// GoalGP of 0 leaves the cell's colour untouched.
        /// </summary>
        public void SetGPColor(DataGridViewCell dgvc, decimal Cost, decimal Retail, float GoalGP, float StatsBottom, float StatsTop)
        {
            if ((Cost == 0) && (Retail == 0))
            {
                dgvc.Style.BackColor = SystemColors.Window;
            }
            else
            {
                // CalcGrossProfit returns 100 for zero cost on a positive retail, so such an item
                // compared with a goal of 40 scores 250 and turns blue.
                float sngGrossProf = (float)Convert.ToDecimal(CalcGrossProfit(Cost, Retail));
                float sngGoal = GoalGP;

                if (sngGoal != 0)
                {
                    // Example: profit 30 against goal 40 gives 75, which is yellow with
                    // StatsBottom 70 and StatsTop 90. A score of 65 would be red, and 90 or more
                    // is blue because the upper bound is exclusive.
                    float sngRealPercentage = sngGrossProf / sngGoal * 100;

                    if ((sngRealPercentage >= StatsBottom) && (sngRealPercentage < StatsTop))
                    {
                        dgvc.Style.BackColor = Color.Yellow;
                    }
                    else if (sngRealPercentage < StatsBottom)
                    {
                        // Anything under StatsBottom is red, including negative profit when retail
                        // is below cost.
                        dgvc.Style.BackColor = Color.Red;
                    }
                    else
                    {
                        dgvc.Style.BackColor = Color.DodgerBlue;
                    }
                }
            }
        }
        /// <summary>
        /// Returns the colour instead of applying it, using the same thresholds as the cell
        /// overload. Because col starts as new Color(), a GoalGP of 0 returns Color.Empty, which
        /// callers can detect with IsEmpty.
        /// </summary>
        public Color SetGPColor(decimal Cost, decimal Retail, float GoalGP, float StatsBottom, float StatsTop)
        {
            Color col;

            //its either a misc or a new part and no need to do anything.
            col = new Color();
            if ((Cost == 0) && (Retail == 0))
            {
                col = SystemColors.Window;
            }
            else
            {
                float sngGrossProf = (float)Convert.ToDecimal(CalcGrossProfit(Cost, Retail));
                float sngGoal = GoalGP;

                if (sngGoal != 0)
                {
                    float sngRealPercentage = sngGrossProf / sngGoal * 100;
                    if ((sngRealPercentage >= StatsBottom) && (sngRealPercentage < StatsTop))
                    {
                        col = Color.Yellow;
                    }
                    else if (sngRealPercentage < StatsBottom)
                    {
                        col = Color.Red;
                    }
                    else
                    {
                        col = Color.DodgerBlue;
                    }
                }
            }

            return col;
        }
        #endregion
        #region CheckBox Functions
        /// <summary>
        /// When skip is false, plays a sound through pub.sdr_forms, with GetChkSound picking the
        /// select or unselect file from the box's new Checked state. With skip true the call does
        /// nothing, so code can set the box without a sound.
        /// </summary>
        public void CheckBoxChanged(CheckBox chk, bool skip)
        {
            if (skip == false)
            {
                pub.sdr_forms.PlaySound(sound.Save.Play, pub.sdr_forms.GetChkSound(chk.Checked, sound.Select.Filename, sound.Unselect.Filename));
            }
        }
        /// <summary>
        /// Besides the sound, copies the new Checked state into the caller's variable and enables
        /// the save button. With skip true all three steps are skipped together, so the variable
        /// and the button stay as they were.
        /// </summary>
        public void CheckBoxChanged(CheckBox chk, ref bool val, Button btSave, bool skip)
        {
            if (skip == false)
            {
                pub.sdr_forms.PlaySound(sound.Save.Play, pub.sdr_forms.GetChkSound(chk.Checked, sound.Select.Filename, sound.Unselect.Filename));

                val = chk.Checked;
                btSave.Enabled = true;
            }
        }
        /// <summary>
        /// Link-label variant that shows llSave instead of enabling a button, so the save prompt
        /// appears only after a user change.
        /// </summary>
        public void CheckBoxChanged(CheckBox chk, ref bool val, LinkLabel llSave, bool skip)
        {
            if (skip == false)
            {
                pub.sdr_forms.PlaySound(sound.Save.Play, pub.sdr_forms.GetChkSound(chk.Checked, sound.Select.Filename, sound.Unselect.Filename));

                val = chk.Checked;
                llSave.Visible = true;
            }
        }
        /// <summary>
        /// Loads a value into a Windows check box and decides whether it can be edited. A non-admin
        /// always gets a disabled box. For admins, the box is disabled when history mode is both on
        /// and visible, when AcctExport is 1, when Locked is set, or when AccessNeeded exceeds
        /// AccessLevel. Unlike SetTextBox, Locked disables the box even for admins.
        /// </summary>
        public void SetCheckBoxLocked(CheckBox chk, bool val, bool Locked, bool hx, bool EditHxVisible, int AcctExport, bool Admin, int AccessNeeded, int AccessLevel)
        {
            chk.Checked = val;

            if (Admin == false)
            {
                chk.Enabled = false;
            }
            //Invoices and Settlements have special rules when in the edit history mode.
            else if ((((hx == true) && (EditHxVisible == true)) || (AcctExport == 1 || Locked == true))
                || (AccessNeeded > AccessLevel))
            {
                chk.Enabled = false;
            }
            else
            {
                chk.Enabled = true;
            }
        }
        /// <summary>
        /// Same rules as SetCheckBoxLocked. The defaults (Admin true, no history or export, both
        /// access numbers 0) make a plain call depend only on Locked, so SetCheckBox(chk, true,
        /// false) gives a checked, enabled box.
        /// </summary>
        public void SetCheckBox(CheckBox chk, bool val, bool Locked, bool hx = false, bool EditHxVisible = false, int AcctExport = 0, bool Admin = true, int AccessNeeded = 0, int AccessLevel = 0)
        {
            chk.Checked = val;

            if (Admin == false)
            {
                chk.Enabled = false;
            }
            //Invoices and Settlements have special rules when in the edit history mode.
            else if ((((hx == true) && (EditHxVisible == true)) || (AcctExport == 1 || Locked == true))
                || (AccessNeeded > AccessLevel))
            {
                chk.Enabled = false;
            }
            else
            {
                chk.Enabled = true;
            }
        }
        /// <summary>
        /// Adds EOrder, tested right after the admin check: an EOrder item is always disabled,
        /// ahead of the history, export, lock and access rules.
        /// </summary>
        public void SetCheckBox(CheckBox chk, bool val, bool Locked, bool EOrder, bool hx, bool EditHxVisible, int AcctExport, bool Admin, int AccessNeeded, int AccessLevel)
        {
            chk.Checked = val;

            if (Admin == false)
            {
                chk.Enabled = false;
            }
            else
            {
                if (EOrder == true)
                {
                    chk.Enabled = false;
                }
                //Invoices and Settlements have special rules when in the edit history mode.
                else if ((((hx == true) && (EditHxVisible == true)) || (AcctExport == 1 || Locked == true))
                    || (AccessNeeded > AccessLevel))
                {
                    chk.Enabled = false;
                }
                else
                {
                    chk.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Web check box version of SetCheckBoxLocked with identical rules.
        /// </summary>
        public void SetCheckBoxLocked(WebControls.CheckBox chk, bool val, bool Locked, bool hx, bool EditHxVisible, int AcctExport, bool Admin, int AccessNeeded, int AccessLevel)
        {
            chk.Checked = val;

            if (Admin == false)
            {
                chk.Enabled = false;
            }
            //Invoices and Settlements have special rules when in the edit history mode.
            else if ((((hx == true) && (EditHxVisible == true)) || (AcctExport == 1 || Locked == true))
                || (AccessNeeded > AccessLevel))
            {
                chk.Enabled = false;
            }
            else
            {
                chk.Enabled = true;
            }
        }
        /// <summary>
        /// Web check box version of the nine-argument SetCheckBox: same rules, no defaults.
        /// </summary>
        public void SetCheckBox(WebControls.CheckBox chk, bool val, bool Locked, bool hx, bool EditHxVisible, int AcctExport, bool Admin, int AccessNeeded, int AccessLevel)
        {
            chk.Checked = val;

            if (Admin == false)
            {
                chk.Enabled = false;
            }
            //Invoices and Settlements have special rules when in the edit history mode.
            else if ((((hx == true) && (EditHxVisible == true)) || (AcctExport == 1 || Locked == true))
                || (AccessNeeded > AccessLevel))
            {
                chk.Enabled = false;
            }
            else
            {
                chk.Enabled = true;
            }
        }
        /// <summary>
        /// Web check box version of the EOrder overload; EOrder disables the box before the other
        /// rules are checked.
        /// </summary>
        public void SetCheckBox(WebControls.CheckBox chk, bool val, bool Locked, bool EOrder, bool hx, bool EditHxVisible, int AcctExport, bool Admin, int AccessNeeded, int AccessLevel)
        {
            chk.Checked = val;

            if (Admin == false)
            {
                chk.Enabled = false;
            }
            else
            {
                if (EOrder == true)
                {
                    chk.Enabled = false;
                }
                //Invoices and Settlements have special rules when in the edit history mode.
                else if ((((hx == true) && (EditHxVisible == true)) || (AcctExport == 1 || Locked == true))
                    || (AccessNeeded > AccessLevel))
                {
                    chk.Enabled = false;
                }
                else
                {
                    chk.Enabled = true;
                }
            }
        }
        #endregion
        #region ComboBox Functions
        /// <summary>
        /// When skip is false, plays feedback for a combo change. A real pick from the list
        /// (SelectedIndex not -1) plays the combo sound. Typed text that matches no item leaves
        /// SelectedIndex at -1 and plays the unselect sound file instead, with the Select entry's
        /// Play flag as the first argument.
        /// </summary>
        public void ComboBoxChanged(ComboBox cb, bool skip)
        {
            if (skip == false)
            {
                //direct selects are different from typing
                if (cb.SelectedIndex != -1)
                {
                    pub.sdr_forms.PlaySound(sound.ComboBox.Play, sound.ComboBox.Filename);
                }
                else
                {
                    pub.sdr_forms.PlaySound(sound.Select.Play, sound.Unselect.Filename);
                }
            }
        }
        /// <summary>
        /// After the sound, copies the combo's text, not its index, into val and enables save.
        /// Typed text that matches no item is copied as typed.
        /// </summary>
        public void ComboBoxChanged(ComboBox cb, ref string val, ref Button btSave, bool skip)
        {
            if (skip == false)
            {
                //direct selects are different from typing.
                if (cb.SelectedIndex != -1)
                {
                    pub.sdr_forms.PlaySound(sound.ComboBox.Play, sound.ComboBox.Filename);
                }
                else
                {
                    pub.sdr_forms.PlaySound(sound.Select.Play, sound.Unselect.Filename);
                }

                val = cb.Text;
                btSave.Enabled = true;
            }
        }
        /// <summary>
        /// Parses the combo text through pub.sr.GetNumericValueDecimal before storing it, so the
        /// variable receives a number rather than the displayed text.
        /// </summary>
        public void ComboBoxChanged(ComboBox cb, ref decimal val, ref Button btSave, bool skip)
        {
            if (skip == false)
            {
                //direct selects are different from typing.
                if (cb.SelectedIndex != -1)
                {
                    pub.sdr_forms.PlaySound(sound.ComboBox.Play, sound.ComboBox.Filename);
                }
                else
                {
                    pub.sdr_forms.PlaySound(sound.Select.Play, sound.Unselect.Filename);
                }

                val = pub.sr.GetNumericValueDecimal(cb.Text);
                btSave.Enabled = true;
            }
        }
        /// <summary>
        /// Integer version: the text goes through pub.sr.GetNumericValueInt.
        /// </summary>
        public void ComboBoxChanged(ComboBox cb, ref int val, ref Button btSave, bool skip)
        {
            if (skip == false)
            {
                //direct selects are different from typing.
                if (cb.SelectedIndex != -1)
                {
                    pub.sdr_forms.PlaySound(sound.ComboBox.Play, sound.ComboBox.Filename);
                }
                else
                {
                    pub.sdr_forms.PlaySound(sound.Select.Play, sound.Unselect.Filename);
                }

                val = pub.sr.GetNumericValueInt(cb.Text);
                btSave.Enabled = true;
            }
        }
        /// <summary>
        /// Stores the selected position rather than the text. With Plus1 the value is 1-based and 0
        /// means no selection: index 2 stores 3, and no pick (-1) stores 0. SetComboBox and
        /// PopComboBox with Minus1 reverse this, turning 3 back into index 2 and 0 back into no
        /// selection.
        /// </summary>
        public void ComboBoxChanged(ComboBox cb, ref int val, bool Plus1, ref Button btSave, bool skip)
        {
            if (skip == false)
            {
                //direct selects are different from typing.
                if (cb.SelectedIndex != -1)
                {
                    pub.sdr_forms.PlaySound(sound.ComboBox.Play, sound.ComboBox.Filename);
                }
                else
                {
                    pub.sdr_forms.PlaySound(sound.Select.Play, sound.Unselect.Filename);
                }

                if (Plus1)
                {
                    val = cb.SelectedIndex + 1;
                }
                else
                {
                    val = cb.SelectedIndex;
                }
                btSave.Enabled = true;
            }
        }
        /// <summary>
        /// Runs on every text edit with no sound and no skip check, copying the text and enabling
        /// save each time.
        /// </summary>
        public void ComboBoxTextChanged(ComboBox cb, ref string val, ref Button btSave)
        {
            val = cb.Text;

            btSave.Enabled = true;
        }
        /// <summary>
        /// Integer version of the text-change handler, parsing the text through
        /// pub.sr.GetNumericValueInt on each edit.
        /// </summary>
        public void ComboBoxTextChanged(ComboBox cb, ref int val, ref Button btSave)
        {
            val = pub.sr.GetNumericValueInt(cb.Text);

            btSave.Enabled = true;
        }
        /// <summary>
        /// Highlights the combo on entry only when it is enabled, so a disabled combo's back colour
        /// is left alone.
        /// </summary>
        public void EnterCombo(ComboBox combo, Color color)
        {
            if (combo.Enabled)
            {
                combo.BackColor = color;
            }
        }
        /// <summary>
        /// Delete and Backspace clear the selection by setting SelectedIndex to -1; other keys pass
        /// through unchanged.
        /// </summary>
        public void KeyDownCombo(ComboBox combo, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                //clear out the combo on delete
                case Keys.Delete:
                    combo.SelectedIndex = -1;
                    break;
                case Keys.Back:
                    combo.SelectedIndex = -1;
                    break;
            }
        }
        /// <summary>
        /// Restores the window colour on leave, whether or not the combo was highlighted on entry.
        /// </summary>
        public void LeaveCombo(ComboBox combo)
        {
            combo.BackColor = SystemColors.Window;
        }
        public void LeaveCombo(ComboBox combo, bool skip)
        {
            combo.BackColor = SystemColors.Window;
        }
        /// <summary>
        /// On leaving an enabled combo, reformats the number with Format. With Plus2, a value whose
        /// text has no '.' is read as hundredths and divided by 100: 1499 with format 0.00 becomes
        /// 14.99, while 14.99 stays as it is. Whole values are always divided, so 4 becomes 0.04.
        /// </summary>
        public void LeaveCombo(ComboBox combo, float val, string Format, bool Plus2)
        {
            if (combo.Enabled == true)
            {
                //Need this because MELRATOR stores in 3.25 and EPICOR stores in 325
                if (Plus2)
                {
                    if (val.ToString().IndexOf('.') == -1)
                    {
                        val = val / 100;
                    }
                }
                // A disabled combo keeps both its text and its colour, because this whole step
                // sits inside the Enabled test.
                combo.Text = val.ToString(Format);
                combo.BackColor = SystemColors.Window;
            }
        }
        /// <summary>
        /// Decimal version with the same hundredths rule: 1499 becomes 14.99, and 14.99 is left
        /// alone.
        /// </summary>
        public void LeaveCombo(ComboBox combo, decimal val, string Format, bool Plus2)
        {
            if (combo.Enabled == true)
            {
                //Need this because MELRATOR stores in 3.25 and EPICOR stores in 325
                if (Plus2)
                {
                    if (val.ToString().IndexOf('.') == -1)
                    {
                        val = val / 100;
                    }
                }
                combo.Text = val.ToString(Format);
                combo.BackColor = SystemColors.Window;
            }
        }
        /// <summary>
        /// Selects a position, then sets Enabled. val 0 always clears the selection; otherwise
        /// Minus1 maps a 1-based value to its index, so 3 selects index 2. A val that maps outside
        /// the items makes the SelectedIndex setter throw ArgumentOutOfRangeException. The combo is
        /// disabled for a locked item when the user is not an admin, or when ItemID is non-zero and
        /// AccessNeededEdit is above AccessLevel; a zero ItemID skips the access test.
        /// </summary>
        public void PopComboBox(ref ComboBox combo, int val, bool Minus1, bool Locked, bool Admin, int ItemID, int AccessNeededEdit, int AccessLevel)
        {
            if (val == 0)
            {
                combo.SelectedIndex = -1;
            }
            else
            {
                if (Minus1)
                {
                    combo.SelectedIndex = val - 1;
                }
                else
                {
                    combo.SelectedIndex = val;
                }
            }
            if ((Locked && !Admin) || ((ItemID != 0) && (AccessNeededEdit > AccessLevel)))
            {
                combo.Enabled = false;
            }
            else
            {
                combo.Enabled = true;
            }
        }
        /// <summary>
        /// Sets the drop-down text, then tests these cases in order. Active, visible history mode
        /// disables it first. Next come an exported record, or a locked one outside history for a
        /// non-admin. Last, outside history, a non-zero ItemID whose AccessNeeded exceeds
        /// AccessLevel. Everything else is enabled, so unlike the check box rules, an admin can
        /// still edit a locked item here.
        /// </summary>
        public void PopDropDown(ref WebControls.DropDownList ddl, string val, bool hx, bool EditHxVisible, int AcctExport, bool Locked, bool Admin, int ItemID, int AccessNeeded, int AccessLevel)
        {
            ddl.Text = val;

            if (hx && EditHxVisible)
            {
                ddl.Enabled = false;
            }
            else if ((AcctExport == 1) || ((!hx) && (Locked != false) && (!Admin)))
            {
                ddl.Enabled = false;
            }
            else if ((!hx) && (ItemID != 0) && (AccessNeeded > AccessLevel))
            {
                ddl.Enabled = false;
            }
            else
            {
                ddl.Enabled = true;
            }
        }
        /// <summary>
        /// Shows a string in a combo: null or empty clears the selection, and any other value is
        /// assigned to Text, which selects a matching item when there is one. Enabled follows the
        /// same lock and edit-access test as PopComboBox.
        /// </summary>
        public void SetComboBox(ComboBox combo, string val, int ItemID, bool Locked = false, bool hx = false, bool EditHxVisible = false, int AcctExport = 0, bool Admin = true, int AccessNeededView = 0, int AccessNeededEdit = 0, int AccessLevel = 0)
        {
            if ((val == null) || (val == ""))
            {
                combo.SelectedIndex = -1;
            }
            else
            {
                combo.Text = val;
            }

            if ((Locked && !Admin) || ((ItemID != 0) && (AccessNeededEdit > AccessLevel)))
            {
                combo.Enabled = false;
            }
            else
            {
                combo.Enabled = true;
            }
        }
        /// <summary>
        /// Integer version using the same val 0 and Minus1 mapping as PopComboBox. It also disables
        /// the combo when history mode is on and visible.
        /// </summary>
        public void SetComboBox(ComboBox combo, int val, bool Minus1, int ItemID, bool Locked = false, bool hx = false, bool EditHxVisible = false, int AcctExport = 0, bool Admin = true, int AccessNeededView = 0, int AccessNeededEdit = 0, int AccessLevel = 0)
        {
            if (val == 0)
            {
                combo.SelectedIndex = -1;
            }
            else
            {
                if (Minus1)
                {
                    combo.SelectedIndex = val - 1;
                }
                else
                {
                    combo.SelectedIndex = val;
                }
            }
            if (((hx && EditHxVisible) || (Locked && !Admin) || ((ItemID != 0) && (AccessNeededEdit > AccessLevel))))
            {
                combo.Enabled = false;
            }
            else
            {
                combo.Enabled = true;
            }
        }
        /// <summary>
        /// Web drop-down version of the string SetComboBox, with the history test included as in
        /// the integer combo overload.
        /// </summary>
        public void SetDropDown(WebControls.DropDownList ddl, string val, int ItemID, bool Locked, bool hx, bool EditHxVisible, int AcctExport, bool Admin, int AccessNeededView, int AccessNeededEdit, int AccessLevel)
        {
            if ((val == null) || (val == ""))
            {
                ddl.SelectedIndex = -1;
            }
            else
            {
                ddl.Text = val;
            }
            if ((hx && EditHxVisible) || (Locked && !Admin) || ((ItemID != 0) && (AccessNeededEdit > AccessLevel)))
            {
                ddl.Enabled = false;
            }
            else
            {
                ddl.Enabled = true;
            }
        }
        /// <summary>
        /// Web drop-down version of the integer SetComboBox: val 0 clears the selection, and Minus1
        /// maps 1-based values to indexes.
        /// </summary>
        public void SetDropDown(WebControls.DropDownList ddl, int val, bool Minus1, int ItemID, bool Locked, bool hx, bool EditHxVisible, int AcctExport, bool Admin, int AccessNeededView, int AccessNeededEdit, int AccessLevel)
        {
            if (val == 0)
            {
                ddl.SelectedIndex = -1;
            }
            else
            {
                if (Minus1)
                {
                    ddl.SelectedIndex = val - 1;
                }
                else
                {
                    ddl.SelectedIndex = val;
                }
            }
            // Because && binds tighter than ||, the first part reads as history mode both on and
            // visible.
            if (hx && EditHxVisible || (Locked && !Admin) || ((ItemID != 0) && (AccessNeededEdit > AccessLevel)))
            {
                ddl.Enabled = false;
            }
            else
            {
                ddl.Enabled = true;
            }
        }
        #endregion
        #region DateTimePicker Functions
        /// <summary>
        /// Plays the up-down sound when a date picker's calendar closes; no value changes.
        /// </summary>
        public void CloseUpDateTime()
        {
            pub.sdr_forms.PlaySound(sound.NumberUpDown.Play, sound.NumberUpDown.Filename);
        }
        /// <summary>
        /// The Up and Down arrows play the up-down sound; other keys are silent.
        /// </summary>
        public void KeyDownDateTime(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    pub.sdr_forms.PlaySound(sound.NumberUpDown.Play, sound.NumberUpDown.Filename);
                    break;
                case Keys.Up:
                    pub.sdr_forms.PlaySound(sound.NumberUpDown.Play, sound.NumberUpDown.Filename);
                    break;
            }
        }
        /// <summary>
        /// Same sounds as the other overload, but enables save after every key, not only the
        /// arrows, so any keystroke in the picker marks the form as changed.
        /// </summary>
        public void KeyDownDateTime(Button btSave, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    pub.sdr_forms.PlaySound(sound.NumberUpDown.Play, sound.NumberUpDown.Filename);
                    break;
                case Keys.Up:
                    pub.sdr_forms.PlaySound(sound.NumberUpDown.Play, sound.NumberUpDown.Filename);
                    break;
            }

            btSave.Enabled = true;
        }
        /// <summary>
        /// Loads a date string into a picker and chooses its look. The value is loaded when ItemID
        /// is 0 or the user meets AccessNeededView; otherwise, or when val is null or empty, the
        /// picker keeps the date it already had. States are tested in order: history, export or
        /// non-admin lock, edit access, required, normal. The first three disable the picker and
        /// use the history, locked or secure colours from pub.
        /// </summary>
        public void SetDateTime(DateTimePicker dt, string val, bool Required, int ItemID, bool Locked = false, bool hx = false, bool EditHxVisible = false, int AcctExport = 0, bool Admin = true, int AccessNeededView = 0, int AccessNeededEdit = 0, int AccessLevel = 0)
        {
            if ((ItemID == 0) || !(AccessNeededView > AccessLevel))
            {
                if ((val != null) && (val != ""))
                {
                    // Convert.ToDateTime parses with the current culture and throws
                    // FormatException for text it cannot read, so val must be a date string in
                    // that format.
                    dt.Value = Convert.ToDateTime(val);
                    // For pickers that show a check box, a loaded date also ticks it, so a stored
                    // value shows as set.
                    if (dt.ShowCheckBox)
                    {
                        dt.Checked = true;
                    }
                }
            }

            if (hx && EditHxVisible)
            {
                dt.Enabled = false;
                dt.BackColor = pub.colorHistoryB;
                dt.ForeColor = pub.colorHistoryF;
            }
            else if ((AcctExport == 1) || ((!hx) && (Locked != false) && (!Admin)))
            {
                dt.Enabled = false;
                dt.BackColor = pub.colorLockedB;
                dt.ForeColor = pub.colorLockedF;
            }
            else if ((!hx) && (ItemID != 0) && (AccessNeededEdit > AccessLevel))
            {
                dt.Enabled = false;
                dt.BackColor = pub.colorSecureB;
                dt.ForeColor = pub.colorSecureF;
            }
            else if (Required)
            {
                dt.Enabled = true;
                dt.BackColor = SystemColors.Window;
                // A required, editable field is marked by blue text on the normal background.
                dt.ForeColor = Color.Blue;
            }
            else
            {
                dt.Enabled = true;
                dt.BackColor = SystemColors.Window;
                dt.ForeColor = SystemColors.ControlText;
            }
        }
        /// <summary>
        /// Unless skip is true, copies the picked date into the caller's string as a
        /// current-culture short date without the time, and enables save. skip true suppresses the
        /// sound, the copy and the save.
        /// </summary>
        public void ValueChangedDateTime(DateTimePicker dtp, ref string Date, Button btSave, bool skip)
        {
            if (skip == false)
            {
                pub.sdr_forms.PlaySound(sound.NumberUpDown.Play, sound.NumberUpDown.Filename);

                Date = dtp.Value.ToShortDateString();
                btSave.Enabled = true;
            }
        }
        #endregion
        #region Label Functions
        /// <summary>
        /// Shows the last-updated label only when there is a timestamp: the resource prefix
        /// followed by pub.sr.GetDateTitleFriendly's form of the string. A null or empty Updated
        /// hides the label.
        /// </summary>
        public void SetUpdated(Label lbl, string Updated)
        {
            if ((Updated != "") && (Updated != null))
            {
                lbl.Visible = true;
                lbl.Text = Resources.sUpdatedCS + pub.sr.GetDateTitleFriendly(Updated);
            }
            else
            {
                lbl.Visible = false;
            }
        }
        /// <summary>
        /// Web version that reads the timestamp from the Updated entry of the current session
        /// instead of a parameter, so it can only run during a request that has session state.
        /// </summary>
        public void SetUpdated(WebControls.Label lbl)
        {
            // The null test comes before ToString so that a missing entry is never converted; an
            // entry that is present but empty also hides the label.
            if (HttpContext.Current.Session["Updated"] != null && HttpContext.Current.Session["Updated"].ToString() != "")
            {
                lbl.Visible = true;
                lbl.Text = Resources.sUpdatedCS + pub.sr.GetDateTitleFriendly(HttpContext.Current.Session["Updated"].ToString());
            }
            else
            {
                lbl.Visible = false;
            }
        }
        #endregion
        #region MaskedTextBox Functions
        /// <summary>
        /// On entry to an editable masked box, applies the highlight colour and then either seeds a
        /// default or selects everything. When def is given and the box is empty, def is inserted
        /// with the caret after it, so typing continues it. Otherwise all the text is selected, so
        /// typing replaces it. LeaveMaskedTextBox removes def again if it was not extended.
        /// </summary>
        public void EnterMaskedTextBox(MaskedTextBox mtb, string def, Color color)
        {
            if (!mtb.ReadOnly)
            {
                mtb.BackColor = color;

                if (def != null && mtb.Text == "")
                {
                    mtb.Text = def;
                    mtb.Select(def.Length, 0);
                }
                else
                {
                    mtb.Select(0, mtb.Text.Length);
                }
            }
        }
        /// <summary>
        /// Sets skip for the change handler. Delete or Backspace on a box that has text sets it
        /// true; on an empty box, false. Other keys, and read-only boxes, leave skip as it was.
        /// When the same flag is passed to MaskedTextBoxChanged, a deletion does not copy the text
        /// or enable save.
        /// </summary>
        public void MaskedTextBoxKeyDownZip(MaskedTextBox mtb, ref bool skip, KeyEventArgs e)
        {
            if (!mtb.ReadOnly)
            {
                switch (e.KeyCode)
                {
                    case Keys.Delete:
                        if (mtb.Text.Length == 0)
                        {
                            skip = false;
                        }
                        else
                        {
                            skip = true;
                        }
                        break;
                    case Keys.Back:
                        if (mtb.Text.Length == 0)
                        {
                            skip = false;
                        }
                        else
                        {
                            skip = true;
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Resets the colour and blanks the box if it still holds exactly the default, so an
        /// untouched seeded value is not kept as data.
        /// </summary>
        public void LeaveMaskedTextBox(MaskedTextBox mtb, string def)
        {
            if (!mtb.ReadOnly)
            {
                mtb.BackColor = SystemColors.Window;
                if (mtb.Text == def)
                {
                    mtb.Text = "";
                }
            }
        }
        /// <summary>
        /// Copies the text into the caller's string and enables save, unless skip is true.
        /// </summary>
        public void MaskedTextBoxChanged(MaskedTextBox mtb, ref string val, Button btSave, bool skip)
        {
            if (skip == false)
            {
                val = mtb.Text;
                btSave.Enabled = true;
            }
        }
        /// <summary>
        /// Loads a value into a masked box and sets its state in the same order as SetTextBox:
        /// history, export or non-admin lock, edit access, required, normal. The mask is applied
        /// only when val is empty; a stored value clears the mask so it appears exactly as saved.
        /// Read-only states use the pub colour pairs for history, locked and secure.
        /// </summary>
        public void SetMaskedTextBox(MaskedTextBox mtb, string val, string mask, bool Required, int ItemID, bool Locked = false, bool hx = false, bool EditHxVisible = false, int AcctExport = 0, bool Admin = true, int AccessNeededView = 0, int AccessNeededEdit = 0, int AccessLevel = 0)
        {
            if ((ItemID == 0) || !(AccessNeededView > AccessLevel))
            {
                // Mono's MaskedTextBox refuses a null Text, which .NET takes as empty.
                mtb.Text = val ?? "";
            }
            // The mask choice depends on val even when view access kept the text from being
            // loaded.
            if ((val == null) || (val == ""))
            {
                mtb.Mask = mask;
            }
            else
            {
                mtb.Mask = "";
            }

            if (hx && EditHxVisible)
            {
                mtb.ReadOnly = true;
                mtb.BackColor = pub.colorHistoryB;
                mtb.ForeColor = pub.colorHistoryF;
            }
            else if ((AcctExport == 1) || ((!hx) && (Locked != false) && (!Admin)))
            {
                mtb.ReadOnly = true;
                mtb.BackColor = pub.colorLockedB;
                mtb.ForeColor = pub.colorLockedF;
            }
            else if ((!hx) && (ItemID != 0) && (AccessNeededEdit > AccessLevel))
            {
                mtb.ReadOnly = true;
                mtb.BackColor = pub.colorSecureB;
                mtb.ForeColor = pub.colorSecureF;
            }
            else if (Required)
            {
                mtb.ReadOnly = false;
                mtb.BackColor = SystemColors.Window;
                mtb.ForeColor = Color.Blue;
            }
            else
            {
                mtb.ReadOnly = false;
                mtb.BackColor = SystemColors.Window;
                mtb.ForeColor = SystemColors.ControlText;
            }
        }
        #endregion
        #region NumericUpDown Functions
        /// <summary>
        /// Applies the focus colour with no read-only test, unlike the text box and combo versions.
        /// </summary>
        public void NumberUpDownEnter(NumericUpDown nud, Color color)
        {
            nud.BackColor = color;
        }
        public void NumberUpDownLeave(NumericUpDown nud)
        {
            nud.BackColor = SystemColors.Window;
        }
        /// <summary>
        /// Unless skip is true, copies the value as an int and enables save. Convert.ToInt32 on a
        /// decimal rounds to the nearest integer, with halves going to the even number, so 2.5
        /// stores 2 and 3.5 stores 4.
        /// </summary>
        public void NumberUpDownValueChanged(NumericUpDown nud, ref int val, Button btSave, bool skip)
        {
            if (skip == false)
            {
                pub.sdr_forms.PlaySound(sound.NumberUpDown.Play, sound.NumberUpDown.Filename);

                val = Convert.ToInt32(nud.Value);
                btSave.Enabled = true;
            }
        }
        /// <summary>
        /// Sets the text and read-only look of an up-down box. Only two restrictions apply: first a
        /// locked item for a non-admin, then a non-zero ItemID whose AccessNeededEdit is above
        /// AccessLevel. History and export flags are not inputs here.
        /// </summary>
        public void SetNumberUpDown(NumericUpDown nud, string val, int ItemID, bool Locked, bool Admin, int AccessNeededEdit, int AccessLevel)
        {
            nud.Text = val;

            if (Locked && !Admin)
            {
                nud.ReadOnly = true;
                nud.BackColor = pub.colorLockedB;
                nud.ForeColor = pub.colorLockedF;
            }
            else if ((ItemID != 0) && (AccessNeededEdit > AccessLevel))
            {
                nud.ReadOnly = true;
                nud.BackColor = pub.colorSecureB;
                nud.ForeColor = pub.colorSecureF;
            }
            else
            {
                nud.ReadOnly = false;
                nud.BackColor = SystemColors.Window;
                nud.ForeColor = SystemColors.ControlText;
            }
        }
        #endregion
        #region RadioButton Functions
        /// <summary>
        /// Sets the checked state, then Enabled. Non-admins always get a disabled button. The test
        /// (!Locked || hx) == false reduces to Locked &amp;&amp; !hx. So for admins the button is
        /// disabled in visible history mode, for exported records, for locked records outside
        /// history, or when AccessNeeded exceeds AccessLevel.
        /// </summary>
        public void PopRadioButton(ref RadioButton rb, bool Checked, bool hx, bool EditHxVisible, int AcctExport, bool Locked, bool Admin, int AccessNeeded, int AccessLevel)
        {
            rb.Checked = Checked;

            if (Admin == false)
            {
                rb.Enabled = false;
            }
            else if (((hx && EditHxVisible) || (AcctExport == 1) || ((!Locked || hx) == false)) || (AccessNeeded > AccessLevel))
            {
                rb.Enabled = false;
            }
            else
            {
                rb.Enabled = true;
            }
        }
        /// <summary>
        /// Same rules as SetCheckBox: Locked disables the button even for admins, whether or not
        /// history mode is on.
        /// </summary>
        public void SetRadioButton(RadioButton rb, bool val, bool Locked, bool hx, bool EditHxVisible, int AcctExport, bool Admin, int AccessNeeded, int AccessLevel)
        {
            rb.Checked = val;

            if (Admin == false)
            {
                rb.Enabled = false;
            }
            //Invoices and Settlements have special rules when in the edit history mode.
            else if ((((hx == true) && (EditHxVisible == true)) || (AcctExport == 1 || Locked == true))
                || (AccessNeeded > AccessLevel))
            {
                rb.Enabled = false;
            }
            else
            {
                rb.Enabled = true;
            }
        }
        /// <summary>
        /// Selects the item at position val, then sets Enabled with the PopRadioButton rules. val
        /// -1 skips both steps, so the list keeps its current selection and enabled state. Any
        /// other val must be a valid index, since Items[val] throws ArgumentOutOfRangeException
        /// outside the list.
        /// </summary>
        public void PopRadioButtonList(WebControls.RadioButtonList rbl, int val, bool Locked, bool hx, bool EditHxVisible, int AcctExport, bool Admin, int AccessNeeded, int AccessLevel)
        {
            if (val != -1)
            {
                rbl.Items[val].Selected = true;

                if (Admin == false)
                {
                    rbl.Enabled = false;
                }
                else if (((hx && EditHxVisible) || (AcctExport == 1) || ((!Locked || hx) == false)) || (AccessNeeded > AccessLevel))
                {
                    rbl.Enabled = false;
                }
                else
                {
                    rbl.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Sets SelectedIndex directly, where -1 clears the selection, then applies the SetCheckBox
        /// rules, in which Locked disables even for admins. Unlike PopRadioButtonList, the enabled
        /// state is always set.
        /// </summary>
        public void SetRadioButtonList(WebControls.RadioButtonList rbl, int val, bool Locked, bool hx, bool EditHxVisible, int AcctExport, bool Admin, int AccessNeeded, int AccessLevel)
        {
            rbl.SelectedIndex = val;

            if (Admin == false)
            {
                rbl.Enabled = false;
            }
            //Invoices and Settlements have special rules when in the edit history mode.
            else if ((((hx == true) && (EditHxVisible == true)) || (AcctExport == 1 || Locked == true))
                || (AccessNeeded > AccessLevel))
            {
                rbl.Enabled = false;
            }
            else
            {
                rbl.Enabled = true;
            }
        }
        /// <summary>
        /// Plays the select sound only for the button that became checked; CheckedChanged also
        /// fires on the button being cleared, and that one stays silent.
        /// </summary>
        public void RadioButtonCheckChanged(RadioButton rb, bool skip)
        {
            if ((rb.Checked == true) && (skip == false))
            {
                pub.sdr_forms.PlaySound(sound.Select.Play, sound.Select.Filename);
            }
        }
        /// <summary>
        /// When this button becomes checked, stores its SetToVal in the shared variable. Wiring
        /// each button in a group to the same val, each with its own SetToVal, turns the group into
        /// a single number. No save button is touched.
        /// </summary>
        public void RadioButtonCheckChanged(RadioButton rb, ref int val, int SetToVal, bool skip)
        {
            if ((rb.Checked == true) && (skip == false))
            {
                pub.sdr_forms.PlaySound(sound.Select.Play, sound.Select.Filename);

                val = SetToVal;
            }
        }
        /// <summary>
        /// Runs for both checking and unchecking, so val always ends equal to rb.Checked and save
        /// is enabled either way.
        /// </summary>
        public void RadioButtonCheckChanged(RadioButton rb, ref bool val, Button btSave, bool skip)
        {
            if (skip == false)
            {
                pub.sdr_forms.PlaySound(sound.Select.Play, sound.Select.Filename);

                val = rb.Checked;
                btSave.Enabled = true;
            }
        }
        /// <summary>
        /// Boolean version of the group-to-value pattern: only the newly checked button writes its
        /// SetToVal and enables save.
        /// </summary>
        public void RadioButtonCheckChanged(RadioButton rb, ref bool val, bool SetToVal, Button btSave, bool skip)
        {
            if ((rb.Checked == true) && (skip == false))
            {
                pub.sdr_forms.PlaySound(sound.Select.Play, sound.Select.Filename);

                val = SetToVal;
                btSave.Enabled = true;
            }
        }
        /// <summary>
        /// Byte version of the same group-to-value pattern.
        /// </summary>
        public void RadioButtonCheckChanged(RadioButton rb, ref byte val, byte SetToVal, Button btSave, bool skip)
        {
            if ((rb.Checked == true) && (skip == false))
            {
                pub.sdr_forms.PlaySound(sound.Select.Play, sound.Select.Filename);

                val = SetToVal;
                btSave.Enabled = true;
            }
        }
        /// <summary>
        /// Integer version of the group-to-value pattern that also enables save.
        /// </summary>
        public void RadioButtonCheckChanged(RadioButton rb, ref int val, int SetToVal, Button btSave, bool skip)
        {
            if ((rb.Checked == true) && (skip == false))
            {
                pub.sdr_forms.PlaySound(sound.Select.Play, sound.Select.Filename);

                val = SetToVal;
                btSave.Enabled = true;
            }
        }
        #endregion
        #region TextBox Functons
        /// <summary>
        /// Highlights an editable text box on entry; read-only boxes keep their state colour.
        /// </summary>
        public void EnterTextBox(TextBox tb, Color color)
        {
            if (!tb.ReadOnly)
            {
                tb.BackColor = color;
            }
        }
        /// <summary>
        /// With PKHolder, also resets the text to the normal window text colour, undoing the holder
        /// colours that LeaveTextBox applies, so the user edits in normal colours.
        /// </summary>
        public void EnterTextBox(TextBox tb, Color color, bool PKHolder)
        {
            if (!tb.ReadOnly)
            {
                if (PKHolder)
                {
                    tb.ForeColor = SystemColors.WindowText;
                }
                tb.BackColor = color;
            }
        }
        /// <summary>
        /// Entry for a search box: clears skip and highlights the box without checking ReadOnly.
        /// </summary>
        public void EnterTextBoxSearch(TextBox tb, Color color, ref bool skip)
        {
            skip = false;
            tb.BackColor = color;
        }
        /// <summary>
        /// For editable boxes, passes the key to pub.sdr_forms.BeepOnInvalidNumber.
        /// </summary>
        public void KeyDownTextBox(TextBox tb, KeyEventArgs e)
        {
            if (!tb.ReadOnly)
            {
                pub.sdr_forms.BeepOnInvalidNumber(e);
            }
        }
        /// <summary>
        /// Records whether the last key was a deletion: Delete and Backspace set Del true and every
        /// other key resets it to false, so it reflects only the latest key.
        /// </summary>
        public void KeyDownTextBoxSearch(KeyEventArgs e, ref bool Del)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    Del = true;
                    break;
                case Keys.Back:
                    Del = true;
                    break;
                default:
                    Del = false;
                    break;
            }
        }
        /// <summary>
        /// Restores the window colour only for editable boxes, matching EnterTextBox.
        /// </summary>
        public void LeaveTextBox(TextBox tb)
        {
            if (!tb.ReadOnly)
            {
                tb.BackColor = SystemColors.Window;
            }
        }
        /// <summary>
        /// On leave, a holder box gets the holder colours passed in. Any other editable box gets
        /// the normal background with blue text, the look SetTextBox uses for required fields.
        /// </summary>
        public void LeaveTextBox(TextBox tb, bool PKHolder, Color colorPKHolderB, Color colorPKHolderF)
        {
            if (!tb.ReadOnly)
            {
                if (PKHolder)
                {
                    tb.BackColor = colorPKHolderB;
                    tb.ForeColor = colorPKHolderF;
                }
                else
                {
                    tb.BackColor = SystemColors.Window;
                    tb.ForeColor = Color.Blue;
                }
            }
        }
        /// <summary>
        /// Text box version of LeaveCombo's formatting, tested on ReadOnly rather than Enabled.
        /// With Plus2, a value without '.' in its text is divided by 100, so 1250 with format 0.00
        /// becomes 12.50.
        /// </summary>
        public void LeaveTextBox(TextBox tb, float val, string Format, bool Plus2)
        {
            if (!tb.ReadOnly)
            {
                //Need this because BH stores in 3.25 and EPICOR stores in 325
                if (Plus2)
                {
                    if (val.ToString().IndexOf('.') == -1)
                    {
                        val = val / 100;
                    }
                }
                tb.Text = val.ToString(Format);
                tb.BackColor = SystemColors.Window;
            }
        }
        /// <summary>
        /// Decimal version of the same hundredths rule.
        /// </summary>
        public void LeaveTextBox(TextBox tb, decimal val, string Format, bool Plus2)
        {
            if (!tb.ReadOnly)
            {
                //Need this because BH stores in 3.25 and EPICOR stores in 325
                if (Plus2)
                {
                    if (val.ToString().IndexOf('.') == -1)
                    {
                        val = val / 100;
                    }
                }
                tb.Text = val.ToString(Format);
                tb.BackColor = SystemColors.Window;
            }
        }
        /// <summary>
        /// Saves the search text up to the caret: text FILTER with the caret after the third letter
        /// saves FIL. LeaveTextBox runs first to restore the colour, and skip is cleared
        /// afterwards.
        /// </summary>
        public void LeaveTextBoxSearch(TextBox tb, ref string SaveSelCrit, ref bool skip)
        {
            LeaveTextBox(tb);
            // SelectionStart is the caret position, so any text after the caret is left out of
            // SaveSelCrit.
            SaveSelCrit = tb.Text.Substring(0, tb.SelectionStart);
            skip = false;
        }
        /// <summary>
        /// Web text box version of the gross-profit colouring, with the same thresholds and the
        /// same untouched colour when GoalGP is 0.
        /// </summary>
        public void SetGPColor(WebControls.TextBox tb, decimal Cost, decimal Retail, float GoalGP, float StatsBottom, float StatsTop)
        {
            if ((Cost == 0) && (Retail == 0))
            {
                tb.BackColor = SystemColors.Window;
            }
            else
            {
                float sngGrossProf = (float)Convert.ToDecimal(CalcGrossProfit(Cost, Retail));
                float sngGoal = GoalGP;

                if (sngGoal != 0)
                {
                    float sngRealPercentage = sngGrossProf / sngGoal * 100;

                    if ((sngRealPercentage >= StatsBottom) && (sngRealPercentage < StatsTop))
                    {
                        tb.BackColor = Color.Yellow;
                    }
                    else if (sngRealPercentage < StatsBottom)
                    {
                        tb.BackColor = Color.Red;
                    }
                    else
                    {
                        tb.BackColor = Color.DodgerBlue;
                    }
                }
            }
        }
        /// <summary>
        /// Table cell version of the same gross-profit colouring.
        /// </summary>
        public void SetGPColor(WebControls.TableCell tc, decimal Cost, decimal Retail, float GoalGP, float StatsBottom, float StatsTop)
        {
            if ((Cost == 0) && (Retail == 0))
            {
                tc.BackColor = SystemColors.Window;
            }
            else
            {
                float sngGrossProf = (float)Convert.ToDecimal(CalcGrossProfit(Cost, Retail));
                float sngGoal = GoalGP;

                if (sngGoal != 0)
                {
                    float sngRealPercentage = sngGrossProf / sngGoal * 100;

                    if ((sngRealPercentage >= StatsBottom) && (sngRealPercentage < StatsTop))
                    {
                        tc.BackColor = Color.Yellow;
                    }
                    else if (sngRealPercentage < StatsBottom)
                    {
                        tc.BackColor = Color.Red;
                    }
                    else
                    {
                        tc.BackColor = Color.DodgerBlue;
                    }
                }
            }
        }
        /// <summary>
        /// Windows text box version of the same gross-profit colouring.
        /// </summary>
        public void SetGPColor(TextBox tb, decimal Cost, decimal Retail, float GoalGP, float StatsBottom, float StatsTop)
        {
            if ((Cost == 0) && (Retail == 0))
            {
                tb.BackColor = SystemColors.Window;
            }
            else
            {
                float sngGrossProf = (float)Convert.ToDecimal(CalcGrossProfit(Cost, Retail));
                float sngGoal = GoalGP;

                if (sngGoal != 0)
                {
                    float sngRealPercentage = sngGrossProf / sngGoal * 100;

                    if ((sngRealPercentage >= StatsBottom) && (sngRealPercentage < StatsTop))
                    {
                        tb.BackColor = Color.Yellow;
                    }
                    else if (sngRealPercentage < StatsBottom)
                    {
                        tb.BackColor = Color.Red;
                    }
                    else
                    {
                        tb.BackColor = Color.DodgerBlue;
                    }
                }
            }
        }
        /// <summary>
        /// Loads a value into a Windows text box and picks one state; the first match wins. The
        /// states are: active, visible history mode; an exported record, or a locked one outside
        /// history for a non-admin; outside history, a non-zero ItemID whose AccessNeededEdit
        /// exceeds AccessLevel; required; normal. The first three are read-only and use the
        /// history, locked or secure colours from pub.
        /// </summary>
        public void SetTextBox(TextBox tb, string val, bool Required, int ItemID, bool Locked = false, bool hx = false, bool EditHxVisible = false, int AcctExport = 0, bool Admin = true, int AccessNeededView = 0, int AccessNeededEdit = 0, int AccessLevel = 0)
        {
            // The text is written only when ItemID is 0 or the user meets AccessNeededView;
            // otherwise the box keeps whatever text it already had.
            if ((ItemID == 0) || !(AccessNeededView > AccessLevel))
            {
                tb.Text = val;
            }

            if (hx && EditHxVisible)
            {
                tb.ReadOnly = true;
                tb.BackColor = pub.colorHistoryB;
                tb.ForeColor = pub.colorHistoryF;
            }
            else if ((AcctExport == 1) || ((!hx) && (Locked != false) && (!Admin)))
            {
                tb.ReadOnly = true;
                tb.BackColor = pub.colorLockedB;
                tb.ForeColor = pub.colorLockedF;
            }
            else if ((!hx) && (ItemID != 0) && (AccessNeededEdit > AccessLevel))
            {
                tb.ReadOnly = true;
                tb.BackColor = pub.colorSecureB;
                tb.ForeColor = pub.colorSecureF;
            }
            else if (Required)
            {
                tb.ReadOnly = false;
                tb.BackColor = SystemColors.Window;
                tb.ForeColor = Color.Blue;
            }
            else
            {
                tb.ReadOnly = false;
                tb.BackColor = SystemColors.Window;
                tb.ForeColor = SystemColors.ControlText;
            }
        }
        /// <summary>
        /// Adds EOrder after the access test and before Required: an EOrder item becomes read-only
        /// but keeps whatever colours the box already had.
        /// </summary>
        public void SetTextBox(TextBox tb, string val, bool Required, int ItemID, bool Locked, bool EOrder, bool hx, bool EditHxVisible, int AcctExport, bool Admin, int AccessNeededView, int AccessNeededEdit, int AccessLevel)
        {
            if ((ItemID == 0) || !(AccessNeededView > AccessLevel))
            {
                tb.Text = val;
            }

            if (hx && EditHxVisible)
            {
                tb.ReadOnly = true;
                tb.BackColor = pub.colorHistoryB;
                tb.ForeColor = pub.colorHistoryF;
            }
            else if ((AcctExport == 1) || ((!hx) && (Locked != false) && (!Admin)))
            {
                tb.ReadOnly = true;
                tb.BackColor = pub.colorLockedB;
                tb.ForeColor = pub.colorLockedF;
            }
            else if ((!hx) && (ItemID != 0) && (AccessNeededEdit > AccessLevel))
            {
                tb.ReadOnly = true;
                tb.BackColor = pub.colorSecureB;
                tb.ForeColor = pub.colorSecureF;
            }
            else if (EOrder)
            {
                tb.ReadOnly = true;
            }
            else if (Required)
            {
                tb.ReadOnly = false;
                tb.BackColor = SystemColors.Window;
                tb.ForeColor = Color.Blue;
            }
            else
            {
                tb.ReadOnly = false;
                tb.BackColor = SystemColors.Window;
                tb.ForeColor = SystemColors.ControlText;
            }
        }
        /// <summary>
        /// Web text box version of the twelve-argument SetTextBox, with the same order of states.
        /// </summary>
        public void SetTextBox(WebControls.TextBox tb, string val, bool Required, int ItemID, bool Locked, bool hx, bool EditHxVisible, int AcctExport, bool Admin, int AccessNeededView, int AccessNeededEdit, int AccessLevel)
        {
            if ((ItemID == 0) || !(AccessNeededView > AccessLevel))
            {
                tb.Text = val;
            }

            if (hx && EditHxVisible)
            {
                tb.ReadOnly = true;
                tb.BackColor = pub.colorHistoryB;
                tb.ForeColor = pub.colorHistoryF;
            }
            else if ((AcctExport == 1) || ((!hx) && (Locked != false) && (!Admin)))
            {
                tb.ReadOnly = true;
                tb.BackColor = pub.colorLockedB;
                tb.ForeColor = pub.colorLockedF;
            }
            else if ((!hx) && (ItemID != 0) && (AccessNeededEdit > AccessLevel))
            {
                tb.ReadOnly = true;
                tb.BackColor = pub.colorSecureB;
                tb.ForeColor = pub.colorSecureF;
            }
            else if (Required)
            {
                tb.ReadOnly = false;
                tb.BackColor = SystemColors.Window;
                tb.ForeColor = Color.Blue;
            }
            else
            {
                tb.ReadOnly = false;
                tb.BackColor = SystemColors.Window;
                tb.ForeColor = SystemColors.ControlText;
            }
        }
        /// <summary>
        /// Adds PKPNonOG before Required: such a field stays editable but shows grey text, and this
        /// takes precedence over the blue required look.
        /// </summary>
        public void SetTextBox(TextBox tb, string val, bool Required, int ItemID, bool Locked, bool hx, bool EditHxVisible, int AcctExport, bool Admin, int AccessNeededView, int AccessNeededEdit, int AccessLevel, bool PKPNonOG)
        {
            if ((ItemID == 0) || !(AccessNeededView > AccessLevel))
            {
                tb.Text = val;
            }

            if (hx && EditHxVisible)
            {
                tb.ReadOnly = true;
                tb.BackColor = pub.colorHistoryB;
                tb.ForeColor = pub.colorHistoryF;
            }
            else if ((AcctExport == 1) || ((!hx) && (Locked != false) && (!Admin)))
            {
                tb.ReadOnly = true;
                tb.BackColor = pub.colorLockedB;
                tb.ForeColor = pub.colorLockedF;
            }
            else if ((!hx) && (ItemID != 0) && (AccessNeededEdit > AccessLevel))
            {
                tb.ReadOnly = true;
                tb.BackColor = pub.colorSecureB;
                tb.ForeColor = pub.colorSecureF;
            }
            else if (PKPNonOG)
            {
                tb.ReadOnly = false;
                tb.BackColor = SystemColors.Window;
                tb.ForeColor = Color.Gray;
            }
            else if (Required)
            {
                tb.ReadOnly = false;
                tb.BackColor = SystemColors.Window;
                tb.ForeColor = Color.Blue;
            }
            else
            {
                tb.ReadOnly = false;
                tb.BackColor = SystemColors.Window;
                tb.ForeColor = SystemColors.ControlText;
            }
        }
        /// <summary>
        /// Web version of the PKPNonOG overload.
        /// </summary>
        public void SetTextBox(WebControls.TextBox tb, string val, bool Required, int ItemID, bool Locked, bool hx, bool EditHxVisible, int AcctExport, bool Admin, int AccessNeededView, int AccessNeededEdit, int AccessLevel, bool PKPNonOG)
        {
            if ((ItemID == 0) || !(AccessNeededView > AccessLevel))
            {
                tb.Text = val;
            }

            if (hx && EditHxVisible)
            {
                tb.ReadOnly = true;
                tb.BackColor = pub.colorHistoryB;
                tb.ForeColor = pub.colorHistoryF;
            }
            else if ((AcctExport == 1) || ((!hx) && (Locked != false) && (!Admin)))
            {
                tb.ReadOnly = true;
                tb.BackColor = pub.colorLockedB;
                tb.ForeColor = pub.colorLockedF;
            }
            else if ((!hx) && (ItemID != 0) && (AccessNeededEdit > AccessLevel))
            {
                tb.ReadOnly = true;
                tb.BackColor = pub.colorSecureB;
                tb.ForeColor = pub.colorSecureF;
            }
            else if (PKPNonOG)
            {
                tb.ReadOnly = false;
                tb.BackColor = SystemColors.Window;
                tb.ForeColor = Color.Gray;
            }
            else if (Required)
            {
                tb.ReadOnly = false;
                tb.BackColor = SystemColors.Window;
                tb.ForeColor = Color.Blue;
            }
            else
            {
                tb.ReadOnly = false;
                tb.BackColor = SystemColors.Window;
                tb.ForeColor = SystemColors.ControlText;
            }
        }
        /// <summary>
        /// Tests three rules before the usual ones. A holder box only gets the holder colours, and
        /// its ReadOnly is left as it was. Otherwise, an existing item (ItemID not 0) is read-only
        /// in control colours when AllowInvEdit is false. A box with a supplier order code is
        /// read-only when AllowEOrderEdit is false. The history, lock, access, required and normal
        /// states come after these, so the three rules override them.
        /// </summary>
        public void SetTextBox(TextBox tb, string val, bool Required, int ItemID, bool Locked, bool hx, bool EditHxVisible, int AcctExport, bool Admin, int AccessNeededView, int AccessNeededEdit, int AccessLevel, bool PKHolder, bool AllowInvEdit, bool AllowEOrderEdit, string SuppOrderCode)
        {
            if ((ItemID == 0) || !(AccessNeededView > AccessLevel))
            {
                tb.Text = val;
            }

            if (PKHolder)
            {
                tb.BackColor = pub.colorPKHolderB;
                tb.ForeColor = pub.colorPKHolderF;
            }
            else if ((AllowInvEdit == false) && (ItemID != 0))
            {
                tb.ReadOnly = true;
                tb.BackColor = SystemColors.Control;
                tb.ForeColor = SystemColors.ControlText;
            }
            else if ((AllowEOrderEdit == false) && (SuppOrderCode != null) && (SuppOrderCode != ""))
            {
                tb.ReadOnly = true;
                tb.BackColor = SystemColors.Control;
                tb.ForeColor = SystemColors.ControlText;
            }
            else if (hx && EditHxVisible)
            {
                tb.ReadOnly = true;
                tb.BackColor = pub.colorHistoryB;
                tb.ForeColor = pub.colorHistoryF;
            }
            else if ((AcctExport == 1) || ((!hx) && (Locked != false) && (!Admin)))
            {
                tb.ReadOnly = true;
                tb.BackColor = pub.colorLockedB;
                tb.ForeColor = pub.colorLockedF;
            }
            else if ((!hx) && (ItemID != 0) && (AccessNeededEdit > AccessLevel))
            {
                tb.ReadOnly = true;
                tb.BackColor = pub.colorSecureB;
                tb.ForeColor = pub.colorSecureF;
            }
            else if (Required)
            {
                tb.ReadOnly = false;
                tb.BackColor = SystemColors.Window;
                tb.ForeColor = Color.Blue;
            }
            else
            {
                tb.ReadOnly = false;
                tb.BackColor = SystemColors.Window;
                tb.ForeColor = SystemColors.ControlText;
            }
        }
        /// <summary>
        /// Web version of the overload with the holder and order-edit rules, in the same order.
        /// </summary>
        public void SetTextBox(WebControls.TextBox tb, string val, bool Required, int ItemID, bool Locked, bool hx, bool EditHxVisible, int AcctExport, bool Admin, int AccessNeededView, int AccessNeededEdit, int AccessLevel, bool PKHolder, bool AllowInvEdit, bool AllowEOrderEdit, string SuppOrderCode)
        {
            if ((ItemID == 0) || !(AccessNeededView > AccessLevel))
            {
                tb.Text = val;
            }

            if (PKHolder)
            {
                tb.BackColor = pub.colorPKHolderB;
                tb.ForeColor = pub.colorPKHolderF;
            }
            else if ((AllowInvEdit == false) && (ItemID != 0))
            {
                tb.ReadOnly = true;
                tb.BackColor = SystemColors.Control;
                tb.ForeColor = SystemColors.ControlText;
            }
            else if ((AllowEOrderEdit == false) && (SuppOrderCode != null) && (SuppOrderCode != ""))
            {
                tb.ReadOnly = true;
                tb.BackColor = SystemColors.Control;
                tb.ForeColor = SystemColors.ControlText;
            }
            else if (hx && EditHxVisible)
            {
                tb.ReadOnly = true;
                tb.BackColor = pub.colorHistoryB;
                tb.ForeColor = pub.colorHistoryF;
            }
            else if ((AcctExport == 1) || ((!hx) && (Locked != false) && (!Admin)))
            {
                tb.ReadOnly = true;
                tb.BackColor = pub.colorLockedB;
                tb.ForeColor = pub.colorLockedF;
            }
            else if ((!hx) && (ItemID != 0) && (AccessNeededEdit > AccessLevel))
            {
                tb.ReadOnly = true;
                tb.BackColor = pub.colorSecureB;
                tb.ForeColor = pub.colorSecureF;
            }
            else if (Required)
            {
                tb.ReadOnly = false;
                tb.BackColor = SystemColors.Window;
                tb.ForeColor = Color.Blue;
            }
            else
            {
                tb.ReadOnly = false;
                tb.BackColor = SystemColors.Window;
                tb.ForeColor = SystemColors.ControlText;
            }
        }
        /// <summary>
        /// Copies the text into val and enables save on every change, with no skip check.
        /// </summary>
        public void TextBoxChanged(TextBox tb, ref string val, ref Button btSave)
        {
            val = tb.Text;
            btSave.Enabled = true;
        }
        /// <summary>
        /// Unless skip is true, parses the text with pub.sr.GetNumericValueFloat and enables save.
        /// </summary>
        public void TextBoxChanged(TextBox tb, ref float val, ref Button btSave, bool skip)
        {
            if (skip == false)
            {
                val = pub.sr.GetNumericValueFloat(tb.Text);
                btSave.Enabled = true;
            }
        }
        /// <summary>
        /// Parses the text as a decimal on every change, with no skip check.
        /// </summary>
        public void TextBoxChanged(TextBox tb, ref decimal val, ref Button btSave)
        {
            val = pub.sr.GetNumericValueDecimal(tb.Text);
            btSave.Enabled = true;
        }
        public void TextBoxChanged(TextBox tb, ref decimal val, ref Button btSave, bool skip)
        {
            if (skip == false)
            {
                val = pub.sr.GetNumericValueDecimal(tb.Text);
                btSave.Enabled = true;
            }
        }
        /// <summary>
        /// Parses the text as an integer on every change; the overload below adds a skip check.
        /// </summary>
        public void TextBoxChanged(TextBox tb, ref int val, ref Button btSave)
        {
            val = pub.sr.GetNumericValueInt(tb.Text);
            btSave.Enabled = true;
        }
        public void TextBoxChanged(TextBox tb, ref int val, ref Button btSave, bool skip)
        {
            if (skip == false)
            {
                val = pub.sr.GetNumericValueInt(tb.Text);
                btSave.Enabled = true;
            }
        }
        /// <summary>
        /// Shows a tax rate with exactly three decimals (6.5 becomes 6.500) and then sets the edit
        /// link. Visible history mode disables the link. An exported record gets the locked colours
        /// on the text box but leaves the link as it was. Otherwise the link is enabled. The text
        /// box's ReadOnly is not changed here.
        /// </summary>
        public void PopTaxItems(ref WebControls.TextBox tb, float TaxRate, ref WebControls.LinkButton lb, bool hx, bool EditHxVisible, int AcctExport)
        {
            tb.Text = TaxRate.ToString("0.000");

            if (hx && EditHxVisible)
            {
                lb.Enabled = false;
            }
            else if (AcctExport == 1)
            {
                tb.BackColor = pub.colorLockedB;
                tb.ForeColor = pub.colorLockedF;
            }
            else
            {
                lb.Enabled = true;
            }
        }
        /// <summary>
        /// Windows version with a LinkLabel and the same three cases.
        /// </summary>
        public void PopTaxItems(ref TextBox tb, float TaxRate, ref LinkLabel ll, bool hx, bool EditHxVisible, int AcctExport)
        {
            tb.Text = TaxRate.ToString("0.000");

            if (hx && EditHxVisible)
            {
                ll.Enabled = false;
            }
            else if (AcctExport == 1)
            {
                tb.BackColor = pub.colorLockedB;
                tb.ForeColor = pub.colorLockedF;
            }
            else
            {
                ll.Enabled = true;
            }
        }
        #endregion
        #region Time Functions
        /// <summary>
        /// Fills a Windows combo with 39 time-zone labels from resources in a fixed order.
        /// Positions come only from this order, so inserting or moving an entry changes the index
        /// at which each later label sits.
        /// </summary>
        public void PopTimeZones(ComboBox combo)
        {
            combo.Items.Clear();
            combo.Items.Add(Resources.timeZoneUTCM12);
            combo.Items.Add(Resources.timeZoneUTCM11);
            combo.Items.Add(Resources.timeZoneUTCM10);
            combo.Items.Add(Resources.timeZoneUTCM93);
            combo.Items.Add(Resources.timeZoneUTCM9);
            combo.Items.Add(Resources.timeZoneUTCM8);
            combo.Items.Add(Resources.timeZoneUTCM7);
            combo.Items.Add(Resources.timeZoneUTCM6);
            combo.Items.Add(Resources.timeZoneUTCM5);
            combo.Items.Add(Resources.timeZoneUTCM4);
            combo.Items.Add(Resources.timeZoneUTCM33);
            combo.Items.Add(Resources.timeZoneUTCM3);
            combo.Items.Add(Resources.timeZoneUTCM2);
            combo.Items.Add(Resources.timeZoneUTCM1);
            combo.Items.Add(Resources.timeZoneUTCM0);
            combo.Items.Add(Resources.timeZoneUTCP1);
            combo.Items.Add(Resources.timeZoneUTCP2);
            combo.Items.Add(Resources.timeZoneUTCP3);
            combo.Items.Add(Resources.timeZoneUTCP33);
            combo.Items.Add(Resources.timeZoneUTCP4);
            combo.Items.Add(Resources.timeZoneUTCP43);
            combo.Items.Add(Resources.timeZoneUTCP5);
            combo.Items.Add(Resources.timeZoneUTCP53);
            combo.Items.Add(Resources.timeZoneUTCP545);
            combo.Items.Add(Resources.timeZoneUTCP6);
            combo.Items.Add(Resources.timeZoneUTCP63);
            combo.Items.Add(Resources.timeZoneUTCP7);
            combo.Items.Add(Resources.timeZoneUTCP8);
            combo.Items.Add(Resources.timeZoneUTCP83);
            combo.Items.Add(Resources.timeZoneUTCP845);
            combo.Items.Add(Resources.timeZoneUTCP9);
            combo.Items.Add(Resources.timeZoneUTCP93);
            combo.Items.Add(Resources.timeZoneUTCP10);
            combo.Items.Add(Resources.timeZoneUTCP103);
            combo.Items.Add(Resources.timeZoneUTCP11);
            combo.Items.Add(Resources.timeZoneUTCP12);
            combo.Items.Add(Resources.timeZoneUTCP1245);
            combo.Items.Add(Resources.timeZoneUTCP13);
            combo.Items.Add(Resources.timeZoneUTCP14);
        }
        /// <summary>
        /// Web version with the same labels after a blank entry at index 0, so every label sits one
        /// position later than in the combo list.
        /// </summary>
        public void PopTimeZones(WebControls.DropDownList ddl)
        {
            ddl.Items.Clear();
            ddl.Items.Add("");
            ddl.Items.Add(Resources.timeZoneUTCM12);
            ddl.Items.Add(Resources.timeZoneUTCM11);
            ddl.Items.Add(Resources.timeZoneUTCM10);
            ddl.Items.Add(Resources.timeZoneUTCM93);
            ddl.Items.Add(Resources.timeZoneUTCM9);
            ddl.Items.Add(Resources.timeZoneUTCM8);
            ddl.Items.Add(Resources.timeZoneUTCM7);
            ddl.Items.Add(Resources.timeZoneUTCM6);
            ddl.Items.Add(Resources.timeZoneUTCM5);
            ddl.Items.Add(Resources.timeZoneUTCM4);
            ddl.Items.Add(Resources.timeZoneUTCM33);
            ddl.Items.Add(Resources.timeZoneUTCM3);
            ddl.Items.Add(Resources.timeZoneUTCM2);
            ddl.Items.Add(Resources.timeZoneUTCM1);
            ddl.Items.Add(Resources.timeZoneUTCM0);
            ddl.Items.Add(Resources.timeZoneUTCP1);
            ddl.Items.Add(Resources.timeZoneUTCP2);
            ddl.Items.Add(Resources.timeZoneUTCP3);
            ddl.Items.Add(Resources.timeZoneUTCP33);
            ddl.Items.Add(Resources.timeZoneUTCP4);
            ddl.Items.Add(Resources.timeZoneUTCP43);
            ddl.Items.Add(Resources.timeZoneUTCP5);
            ddl.Items.Add(Resources.timeZoneUTCP53);
            ddl.Items.Add(Resources.timeZoneUTCP545);
            ddl.Items.Add(Resources.timeZoneUTCP6);
            ddl.Items.Add(Resources.timeZoneUTCP63);
            ddl.Items.Add(Resources.timeZoneUTCP7);
            ddl.Items.Add(Resources.timeZoneUTCP8);
            ddl.Items.Add(Resources.timeZoneUTCP83);
            ddl.Items.Add(Resources.timeZoneUTCP845);
            ddl.Items.Add(Resources.timeZoneUTCP9);
            ddl.Items.Add(Resources.timeZoneUTCP93);
            ddl.Items.Add(Resources.timeZoneUTCP10);
            ddl.Items.Add(Resources.timeZoneUTCP103);
            ddl.Items.Add(Resources.timeZoneUTCP11);
            ddl.Items.Add(Resources.timeZoneUTCP12);
            ddl.Items.Add(Resources.timeZoneUTCP1245);
            ddl.Items.Add(Resources.timeZoneUTCP13);
            ddl.Items.Add(Resources.timeZoneUTCP14);
        }
        #endregion
        #region TWILIO Functions
        /// <summary>
        /// Checks that messaging is configured: the number needs at least 10 characters, and the
        /// account SID and auth token need at least 20 each. A shorter value shows a warning box
        /// owned by Owner and returns false. The three fields are read through Length, so they must
        /// be non-null strings.
        /// </summary>
        public bool CheckValidMsgSetup(Form Owner, cMisc.Miscellaneous misc)
        {
            bool blnRet = true;

            //SMS support.
            if (misc.TwilioNo.Length < 10 ||
                misc.TwilioAcctSID.Length < 20 ||
                misc.TwilioAuthToken.Length < 20)
            {
                pub.sdr_forms.avMessageBox(Owner,
                    "The messaging parameters have not been set up correctly!",
                    "Invalid Message Phone Setup",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation, false);

                blnRet = false;
            }

            return blnRet;
        }
        /// <summary>
        /// Rejects a phone shorter than 10 characters with a warning box. A null phone passes,
        /// because the length test runs only for non-null strings, while an empty string fails.
        /// </summary>
        public bool CheckValidSMSPhone(Form Owner, string CellPhone)
        {
            bool blnRet = true;

            if (CellPhone != null && CellPhone.Length < 10)
            {
                pub.sdr_forms.avMessageBox(Owner,
                    "The customers cell phone is invalid or missing!",
                    "Invalid Cell Phone",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation, false);
                blnRet = false;
            }

            return blnRet;
        }
        /// <summary>
        /// Runs the setup check and, if it fails, does nothing more. Otherwise it joins ten fields,
        /// each followed by '|', Base64-encodes the result, appends it to the contacts URL and
        /// opens that URL in the default browser.
        /// </summary>
        public void ShowMsg(Form Owner, int UTCOffsetID, bool dst, string Ret, cMisc.Miscellaneous misc)
        {
            if (CheckValidMsgSetup(Owner, misc))
            {
                string Stuff = null;
                // Looks up the offset for UTCOffsetID, then adjusts it through GetServerOffset
                // with the daylight flag. The result goes into the payload as a number.
                double UTCOffset = pub.cTwilio.GetUTCOffset(UTCOffsetID);

                UTCOffset = pub.cTwilio.GetServerOffset(UTCOffset, dst);
                // Stuff starts as null, and concatenating null with a string yields just the
                // string, so the first field begins the payload.
                Stuff = Stuff + pub.cTwilio.ConvertPhoneNotoTwilioPhoneNo(misc.TwilioNo) + "|";
                // Positions matter here. The second, third, ninth and tenth fields are empty in
                // this overload, while the message overload fills the recipient phone, the name
                // and the message text in the second, third and ninth.
                Stuff = Stuff + "" + "|";
                Stuff = Stuff + "" + "|";
                Stuff = Stuff + misc.TwilioAcctSID + "|";
                Stuff = Stuff + misc.TwilioAuthToken + "|";
                Stuff = Stuff + UTCOffset + "|";
                // Concatenating a bool writes True, which sets this call apart from the message
                // overload, which writes False in the same seventh field.
                Stuff = Stuff + true + "|";
                Stuff = Stuff + Ret + "|";
                Stuff = Stuff + "" + "|";
                Stuff = Stuff + "" + "|";
                // Encoding the whole joined string lets it be appended as one value after data=.
                Stuff = pub.sr.EncodeBase64String(Stuff);

                string url = MSG_CONTACT_URL + Stuff;

                try
                {
                    //launch the users Internet browser
                    Process.Start(url);
                }
                catch (Exception ex)
                {
                    // Failures to launch the browser go to TrapError with pub.err instead of
                    // reaching the caller.
                    pub.sr.TrapError(ex, 0, ToString(), MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
                }
            }
        }
        /// <summary>
        /// Opens the message page for one recipient. Two checks run in order, setup first and then
        /// the phone, and a failure in either shows its warning and stops. The payload uses the
        /// same ten pipe-terminated fields as the contacts overload, with the recipient, name and
        /// message filled in and False in the seventh.
        /// </summary>
        public void ShowMsg(Form Owner, string ToPhone, string ToName, string msg, int UTCOffsetID, bool dst, string Ret, cMisc.Miscellaneous misc)
        {
            if (CheckValidMsgSetup(Owner, misc))
            {
                if (CheckValidSMSPhone(Owner, ToPhone))
                {
                    double UTCOffset = pub.cTwilio.GetUTCOffset(UTCOffsetID);

                    UTCOffset = pub.cTwilio.GetServerOffset(UTCOffset, dst);
                    string Stuff = null;
                    {
                        Stuff = Stuff + pub.cTwilio.ConvertPhoneNotoTwilioPhoneNo(misc.TwilioNo) + "|";
                        // The recipient number goes through the same conversion as the sending
                        // number.
                        Stuff = Stuff + pub.cTwilio.ConvertPhoneNotoTwilioPhoneNo(ToPhone) + "|";
                        Stuff = Stuff + ToName + "|";
                        Stuff = Stuff + misc.TwilioAcctSID + "|";
                        Stuff = Stuff + misc.TwilioAuthToken + "|";
                        Stuff = Stuff + UTCOffset + "|";
                        Stuff = Stuff + false + "|";
                        Stuff = Stuff + Ret + "|";
                        // The message text goes into the ninth field as given.
                        Stuff = Stuff + msg + "|";
                        Stuff = Stuff + "" + "|";
                        Stuff = pub.sr.EncodeBase64String(Stuff);
                    }
                    // The encoded payload goes after MSG_URL's data=, so the page receives it as a
                    // single query value.
                    string url = MSG_URL + Stuff;

                    try
                    {
                        //launch the users Internet browser
                        Process.Start(url);
                    }
                    catch (Exception ex)
                    {
                        pub.sr.TrapError(ex, 0, ToString(), MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
                    }
                }
            }
        }
        #endregion
    }
}
