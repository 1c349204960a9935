namespace rw.dll.Properties
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources
    {
        public static string rptDRCollections
        {
            get
            {
                return ResourceManager.GetString("rptDRCollections", resourceCulture);
            }
        }

        public static string rptDRWIP
        {
            get
            {
                return ResourceManager.GetString("rptDRWIP", resourceCulture);
            }
        }

        public static string rptIsLike
        {
            get
            {
                return ResourceManager.GetString("rptIsLike", resourceCulture);
            }
        }

        public static string rptStartsWith
        {
            get
            {
                return ResourceManager.GetString("rptStartsWith", resourceCulture);
            }
        }

        public static string s01
        {
            get
            {
                return ResourceManager.GetString("s01", resourceCulture);
            }
        }

        public static string s02
        {
            get
            {
                return ResourceManager.GetString("s02", resourceCulture);
            }
        }

        public static string s03
        {
            get
            {
                return ResourceManager.GetString("s03", resourceCulture);
            }
        }

        public static string s04
        {
            get
            {
                return ResourceManager.GetString("s04", resourceCulture);
            }
        }

        public static string s05
        {
            get
            {
                return ResourceManager.GetString("s05", resourceCulture);
            }
        }

        public static string s06
        {
            get
            {
                return ResourceManager.GetString("s06", resourceCulture);
            }
        }

        public static string s07
        {
            get
            {
                return ResourceManager.GetString("s07", resourceCulture);
            }
        }

        public static string s08
        {
            get
            {
                return ResourceManager.GetString("s08", resourceCulture);
            }
        }

        public static string s09
        {
            get
            {
                return ResourceManager.GetString("s09", resourceCulture);
            }
        }

        public static string s10
        {
            get
            {
                return ResourceManager.GetString("s10", resourceCulture);
            }
        }

        public static string s11
        {
            get
            {
                return ResourceManager.GetString("s11", resourceCulture);
            }
        }

        public static string s12
        {
            get
            {
                return ResourceManager.GetString("s12", resourceCulture);
            }
        }

        public static string sAccountNo
        {
            get
            {
                return ResourceManager.GetString("sAccountNo", resourceCulture);
            }
        }

        public static string sAcctBatchNo
        {
            get
            {
                return ResourceManager.GetString("sAcctBatchNo", resourceCulture);
            }
        }

        public static string sAcctCode
        {
            get
            {
                return ResourceManager.GetString("sAcctCode", resourceCulture);
            }
        }

        public static string sAcctExport
        {
            get
            {
                return ResourceManager.GetString("sAcctExport", resourceCulture);
            }
        }

        public static string sAcctExportDate
        {
            get
            {
                return ResourceManager.GetString("sAcctExportDate", resourceCulture);
            }
        }

        public static string sActive
        {
            get
            {
                return ResourceManager.GetString("sActive", resourceCulture);
            }
        }

        public static string sAdd1
        {
            get
            {
                return ResourceManager.GetString("sAdd1", resourceCulture);
            }
        }

        public static string sAdd2
        {
            get
            {
                return ResourceManager.GetString("sAdd2", resourceCulture);
            }
        }

        public static string sADP
        {
            get
            {
                return ResourceManager.GetString("sADP", resourceCulture);
            }
        }

        public static string sAll
        {
            get
            {
                return ResourceManager.GetString("sAll", resourceCulture);
            }
        }

        public static string sAllLoc
        {
            get
            {
                return ResourceManager.GetString("sAllLoc", resourceCulture);
            }
        }

        public static string sAllRecords
        {
            get
            {
                return ResourceManager.GetString("sAllRecords", resourceCulture);
            }
        }

        public static string sAlt
        {
            get
            {
                return ResourceManager.GetString("sAlt", resourceCulture);
            }
        }

        public static string sAltPhone
        {
            get
            {
                return ResourceManager.GetString("sAltPhone", resourceCulture);
            }
        }

        public static string sAmountD
        {
            get
            {
                return ResourceManager.GetString("sAmountD", resourceCulture);
            }
        }

        public static string sAP
        {
            get
            {
                return ResourceManager.GetString("sAP", resourceCulture);
            }
        }

        public static string sApp
        {
            get
            {
                return ResourceManager.GetString("sApp", resourceCulture);
            }
        }

        public static string sApr
        {
            get
            {
                return ResourceManager.GetString("sApr", resourceCulture);
            }
        }

        public static string sApril
        {
            get
            {
                return ResourceManager.GetString("sApril", resourceCulture);
            }
        }

        public static string sAR
        {
            get
            {
                return ResourceManager.GetString("sAR", resourceCulture);
            }
        }

        public static string sArtNo
        {
            get
            {
                return ResourceManager.GetString("sArtNo", resourceCulture);
            }
        }

        public static string sATM
        {
            get
            {
                return ResourceManager.GetString("sATM", resourceCulture);
            }
        }

        public static string sAug
        {
            get
            {
                return ResourceManager.GetString("sAug", resourceCulture);
            }
        }

        public static string sAugust
        {
            get
            {
                return ResourceManager.GetString("sAugust", resourceCulture);
            }
        }

        public static string sBack
        {
            get
            {
                return ResourceManager.GetString("sBack", resourceCulture);
            }
        }

        public static string sBackdoorAccess
        {
            get
            {
                return ResourceManager.GetString("sBackdoorAccess", resourceCulture);
            }
        }

        public static string sBackOrdered
        {
            get
            {
                return ResourceManager.GetString("sBackOrdered", resourceCulture);
            }
        }

        public static string sBalance
        {
            get
            {
                return ResourceManager.GetString("sBalance", resourceCulture);
            }
        }

        public static string sBalanceD
        {
            get
            {
                return ResourceManager.GetString("sBalanceD", resourceCulture);
            }
        }

        public static string sBegBal
        {
            get
            {
                return ResourceManager.GetString("sBegBal", resourceCulture);
            }
        }

        public static string sBestD
        {
            get
            {
                return ResourceManager.GetString("sBestD", resourceCulture);
            }
        }

        public static string sBody
        {
            get
            {
                return ResourceManager.GetString("sBody", resourceCulture);
            }
        }

        public static string sCash
        {
            get
            {
                return ResourceManager.GetString("sCash", resourceCulture);
            }
        }

        public static string sCC
        {
            get
            {
                return ResourceManager.GetString("sCC", resourceCulture);
            }
        }

        public static string sCell
        {
            get
            {
                return ResourceManager.GetString("sCell", resourceCulture);
            }
        }

        public static string sChangeD
        {
            get
            {
                return ResourceManager.GetString("sChangeD", resourceCulture);
            }
        }

        public static string sChargeD
        {
            get
            {
                return ResourceManager.GetString("sChargeD", resourceCulture);
            }
        }

        public static string sCheck
        {
            get
            {
                return ResourceManager.GetString("sCheck", resourceCulture);
            }
        }

        public static string schedMaxLabor
        {
            get
            {
                return ResourceManager.GetString("schedMaxLabor", resourceCulture);
            }
        }

        public static string schedSecNoAccess
        {
            get
            {
                return ResourceManager.GetString("schedSecNoAccess", resourceCulture);
            }
        }

        public static string sCity
        {
            get
            {
                return ResourceManager.GetString("sCity", resourceCulture);
            }
        }

        public static string sCloseAmp
        {
            get
            {
                return ResourceManager.GetString("sCloseAmp", resourceCulture);
            }
        }

        public static string sClosed
        {
            get
            {
                return ResourceManager.GetString("sClosed", resourceCulture);
            }
        }

        public static string sColor
        {
            get
            {
                return ResourceManager.GetString("sColor", resourceCulture);
            }
        }

        public static string sCom1
        {
            get
            {
                return ResourceManager.GetString("sCom1", resourceCulture);
            }
        }

        public static string sCom2
        {
            get
            {
                return ResourceManager.GetString("sCom2", resourceCulture);
            }
        }

        public static string sCom3
        {
            get
            {
                return ResourceManager.GetString("sCom3", resourceCulture);
            }
        }

        public static string sCom4
        {
            get
            {
                return ResourceManager.GetString("sCom4", resourceCulture);
            }
        }

        public static string sCom5
        {
            get
            {
                return ResourceManager.GetString("sCom5", resourceCulture);
            }
        }

        public static string sCom6
        {
            get
            {
                return ResourceManager.GetString("sCom6", resourceCulture);
            }
        }

        public static string sCom7
        {
            get
            {
                return ResourceManager.GetString("sCom7", resourceCulture);
            }
        }

        public static string sCom8
        {
            get
            {
                return ResourceManager.GetString("sCom8", resourceCulture);
            }
        }

        public static string sComments
        {
            get
            {
                return ResourceManager.GetString("sComments", resourceCulture);
            }
        }

        public static string sCompare
        {
            get
            {
                return ResourceManager.GetString("sCompare", resourceCulture);
            }
        }

        public static string sComplete
        {
            get
            {
                return ResourceManager.GetString("sComplete", resourceCulture);
            }
        }

        public static string sCompressingS
        {
            get
            {
                return ResourceManager.GetString("sCompressingS", resourceCulture);
            }
        }

        public static string sCoName
        {
            get
            {
                return ResourceManager.GetString("sCoName", resourceCulture);
            }
        }

        public static string sContact
        {
            get
            {
                return ResourceManager.GetString("sContact", resourceCulture);
            }
        }

        public static string sCoreD
        {
            get
            {
                return ResourceManager.GetString("sCoreD", resourceCulture);
            }
        }

        public static string sCoreReturn
        {
            get
            {
                return ResourceManager.GetString("sCoreReturn", resourceCulture);
            }
        }

        public static string sCost
        {
            get
            {
                return ResourceManager.GetString("sCost", resourceCulture);
            }
        }

        public static string sCostD
        {
            get
            {
                return ResourceManager.GetString("sCostD", resourceCulture);
            }
        }

        public static string sCostHrs
        {
            get
            {
                return ResourceManager.GetString("sCostHrs", resourceCulture);
            }
        }

        public static string sCountCS
        {
            get
            {
                return ResourceManager.GetString("sCountCS", resourceCulture);
            }
        }

        public static string sCounterTicket
        {
            get
            {
                return ResourceManager.GetString("sCounterTicket", resourceCulture);
            }
        }

        public static string sCountry
        {
            get
            {
                return ResourceManager.GetString("sCountry", resourceCulture);
            }
        }

        public static string sCreditNo
        {
            get
            {
                return ResourceManager.GetString("sCreditNo", resourceCulture);
            }
        }

        public static string sCT
        {
            get
            {
                return ResourceManager.GetString("sCT", resourceCulture);
            }
        }

        public static string sCTFor
        {
            get
            {
                return ResourceManager.GetString("sCTFor", resourceCulture);
            }
        }

        public static string sCTNo
        {
            get
            {
                return ResourceManager.GetString("sCTNo", resourceCulture);
            }
        }

        public static string sCTNos
        {
            get
            {
                return ResourceManager.GetString("sCTNos", resourceCulture);
            }
        }

        public static string sCTNum
        {
            get
            {
                return ResourceManager.GetString("sCTNum", resourceCulture);
            }
        }

        public static string sCustomer
        {
            get
            {
                return ResourceManager.GetString("sCustomer", resourceCulture);
            }
        }

        public static string sDate
        {
            get
            {
                return ResourceManager.GetString("sDate", resourceCulture);
            }
        }

        public static string sDec
        {
            get
            {
                return ResourceManager.GetString("sDec", resourceCulture);
            }
        }

        public static string sDecember
        {
            get
            {
                return ResourceManager.GetString("sDecember", resourceCulture);
            }
        }

        public static string sDel
        {
            get
            {
                return ResourceManager.GetString("sDel", resourceCulture);
            }
        }

        public static string sDelEOrderCap
        {
            get
            {
                return ResourceManager.GetString("sDelEOrderCap", resourceCulture);
            }
        }

        public static string sDemoProg
        {
            get
            {
                return ResourceManager.GetString("sDemoProg", resourceCulture);
            }
        }

        public static string sDesc
        {
            get
            {
                return ResourceManager.GetString("sDesc", resourceCulture);
            }
        }

        public static string sDiag
        {
            get
            {
                return ResourceManager.GetString("sDiag", resourceCulture);
            }
        }

        public static string sDiscount
        {
            get
            {
                return ResourceManager.GetString("sDiscount", resourceCulture);
            }
        }

        public static string sDiscountNT
        {
            get
            {
                return ResourceManager.GetString("sDiscountNT", resourceCulture);
            }
        }

        public static string sDiscountT
        {
            get
            {
                return ResourceManager.GetString("sDiscountT", resourceCulture);
            }
        }

        public static string sDispFee
        {
            get
            {
                return ResourceManager.GetString("sDispFee", resourceCulture);
            }
        }

        public static string sDispFeeR
        {
            get
            {
                return ResourceManager.GetString("sDispFeeR", resourceCulture);
            }
        }

        public static string sDollarsD
        {
            get
            {
                return ResourceManager.GetString("sDollarsD", resourceCulture);
            }
        }

        public static string sDollarSign
        {
            get
            {
                return ResourceManager.GetString("sDollarSign", resourceCulture);
            }
        }

        public static string sDone
        {
            get
            {
                return ResourceManager.GetString("sDone", resourceCulture);
            }
        }

        public static string sDownloadAvailable
        {
            get
            {
                return ResourceManager.GetString("sDownloadAvailable", resourceCulture);
            }
        }

        public static string sDownloading
        {
            get
            {
                return ResourceManager.GetString("sDownloading", resourceCulture);
            }
        }

        public static string sDropDown
        {
            get
            {
                return ResourceManager.GetString("sDropDown", resourceCulture);
            }
        }

        public static string sEachD
        {
            get
            {
                return ResourceManager.GetString("sEachD", resourceCulture);
            }
        }

        public static string secHidePass
        {
            get
            {
                return ResourceManager.GetString("secHidePass", resourceCulture);
            }
        }

        public static string secShowPass
        {
            get
            {
                return ResourceManager.GetString("secShowPass", resourceCulture);
            }
        }

        public static string sEData1
        {
            get
            {
                return ResourceManager.GetString("sEData1", resourceCulture);
            }
        }

        public static string sEData2
        {
            get
            {
                return ResourceManager.GetString("sEData2", resourceCulture);
            }
        }

        public static string sEData3
        {
            get
            {
                return ResourceManager.GetString("sEData3", resourceCulture);
            }
        }

        public static string sEData4
        {
            get
            {
                return ResourceManager.GetString("sEData4", resourceCulture);
            }
        }

        public static string sEData5
        {
            get
            {
                return ResourceManager.GetString("sEData5", resourceCulture);
            }
        }

        public static string selCritArtNo
        {
            get
            {
                return ResourceManager.GetString("selCritArtNo", resourceCulture);
            }
        }

        public static string selCritDesc
        {
            get
            {
                return ResourceManager.GetString("selCritDesc", resourceCulture);
            }
        }

        public static string selCritLoc
        {
            get
            {
                return ResourceManager.GetString("selCritLoc", resourceCulture);
            }
        }

        public static string selCritMan
        {
            get
            {
                return ResourceManager.GetString("selCritMan", resourceCulture);
            }
        }

        public static string selCritPartNo
        {
            get
            {
                return ResourceManager.GetString("selCritPartNo", resourceCulture);
            }
        }

        public static string selCritSize
        {
            get
            {
                return ResourceManager.GetString("selCritSize", resourceCulture);
            }
        }

        public static string selCritTitle
        {
            get
            {
                return ResourceManager.GetString("selCritTitle", resourceCulture);
            }
        }

        public static string selCritType
        {
            get
            {
                return ResourceManager.GetString("selCritType", resourceCulture);
            }
        }

        public static string selLaborDupLaborKitLaborCap
        {
            get
            {
                return ResourceManager.GetString("selLaborDupLaborKitLaborCap", resourceCulture);
            }
        }

        public static string selLaborDupPartKitLaborCap
        {
            get
            {
                return ResourceManager.GetString("selLaborDupPartKitLaborCap", resourceCulture);
            }
        }

        public static string selLaborDupServRemLabor
        {
            get
            {
                return ResourceManager.GetString("selLaborDupServRemLabor", resourceCulture);
            }
        }

        public static string selLaborDupServRemLaborCap
        {
            get
            {
                return ResourceManager.GetString("selLaborDupServRemLaborCap", resourceCulture);
            }
        }

        public static string selLaborNoLKLabors
        {
            get
            {
                return ResourceManager.GetString("selLaborNoLKLabors", resourceCulture);
            }
        }

        public static string selLaborNoLKLaborsCap
        {
            get
            {
                return ResourceManager.GetString("selLaborNoLKLaborsCap", resourceCulture);
            }
        }

        public static string selLaborNoPKParts
        {
            get
            {
                return ResourceManager.GetString("selLaborNoPKParts", resourceCulture);
            }
        }

        public static string selLaborNoPKPartsCap
        {
            get
            {
                return ResourceManager.GetString("selLaborNoPKPartsCap", resourceCulture);
            }
        }

        public static string selPartFluidOnKitCap
        {
            get
            {
                return ResourceManager.GetString("selPartFluidOnKitCap", resourceCulture);
            }
        }

        public static string selPartMiscPartOnKitCap
        {
            get
            {
                return ResourceManager.GetString("selPartMiscPartOnKitCap", resourceCulture);
            }
        }

        public static string selPartPartOnKitCap
        {
            get
            {
                return ResourceManager.GetString("selPartPartOnKitCap", resourceCulture);
            }
        }

        public static string selPartTireOnKitCap
        {
            get
            {
                return ResourceManager.GetString("selPartTireOnKitCap", resourceCulture);
            }
        }

        public static string sEmail
        {
            get
            {
                return ResourceManager.GetString("sEmail", resourceCulture);
            }
        }

        public static string sEmployee
        {
            get
            {
                return ResourceManager.GetString("sEmployee", resourceCulture);
            }
        }

        public static string sEngine
        {
            get
            {
                return ResourceManager.GetString("sEngine", resourceCulture);
            }
        }

        public static string sEOrder
        {
            get
            {
                return ResourceManager.GetString("sEOrder", resourceCulture);
            }
        }

        public static string sEOrderRGB
        {
            get
            {
                return ResourceManager.GetString("sEOrderRGB", resourceCulture);
            }
        }

        public static string sEpicorFluidCS
        {
            get
            {
                return ResourceManager.GetString("sEpicorFluidCS", resourceCulture);
            }
        }

        public static string sError
        {
            get
            {
                return ResourceManager.GetString("sError", resourceCulture);
            }
        }

        public static string servRemTempAdd1
        {
            get
            {
                return ResourceManager.GetString("servRemTempAdd1", resourceCulture);
            }
        }

        public static string servRemTempAdd2
        {
            get
            {
                return ResourceManager.GetString("servRemTempAdd2", resourceCulture);
            }
        }

        public static string servRemTempBal
        {
            get
            {
                return ResourceManager.GetString("servRemTempBal", resourceCulture);
            }
        }

        public static string servRemTempBody
        {
            get
            {
                return ResourceManager.GetString("servRemTempBody", resourceCulture);
            }
        }

        public static string servRemTempCity
        {
            get
            {
                return ResourceManager.GetString("servRemTempCity", resourceCulture);
            }
        }

        public static string servRemTempCountry
        {
            get
            {
                return ResourceManager.GetString("servRemTempCountry", resourceCulture);
            }
        }

        public static string servRemTempCust
        {
            get
            {
                return ResourceManager.GetString("servRemTempCust", resourceCulture);
            }
        }

        public static string servRemTempDate
        {
            get
            {
                return ResourceManager.GetString("servRemTempDate", resourceCulture);
            }
        }

        public static string servRemTempEngine
        {
            get
            {
                return ResourceManager.GetString("servRemTempEngine", resourceCulture);
            }
        }

        public static string servRemTempFirst
        {
            get
            {
                return ResourceManager.GetString("servRemTempFirst", resourceCulture);
            }
        }

        public static string servRemTempLast
        {
            get
            {
                return ResourceManager.GetString("servRemTempLast", resourceCulture);
            }
        }

        public static string servRemTempLic
        {
            get
            {
                return ResourceManager.GetString("servRemTempLic", resourceCulture);
            }
        }

        public static string servRemTempLSD
        {
            get
            {
                return ResourceManager.GetString("servRemTempLSD", resourceCulture);
            }
        }

        public static string servRemTempLSM
        {
            get
            {
                return ResourceManager.GetString("servRemTempLSM", resourceCulture);
            }
        }

        public static string servRemTempMake
        {
            get
            {
                return ResourceManager.GetString("servRemTempMake", resourceCulture);
            }
        }

        public static string servRemTempMileage
        {
            get
            {
                return ResourceManager.GetString("servRemTempMileage", resourceCulture);
            }
        }

        public static string servRemTempModel
        {
            get
            {
                return ResourceManager.GetString("servRemTempModel", resourceCulture);
            }
        }

        public static string servRemTempNSD
        {
            get
            {
                return ResourceManager.GetString("servRemTempNSD", resourceCulture);
            }
        }

        public static string servRemTempNSM
        {
            get
            {
                return ResourceManager.GetString("servRemTempNSM", resourceCulture);
            }
        }

        public static string servRemTempRec
        {
            get
            {
                return ResourceManager.GetString("servRemTempRec", resourceCulture);
            }
        }

        public static string servRemTempRecServ
        {
            get
            {
                return ResourceManager.GetString("servRemTempRecServ", resourceCulture);
            }
        }

        public static string servRemTempSal
        {
            get
            {
                return ResourceManager.GetString("servRemTempSal", resourceCulture);
            }
        }

        public static string servRemTempState
        {
            get
            {
                return ResourceManager.GetString("servRemTempState", resourceCulture);
            }
        }

        public static string servRemTempSubmodel
        {
            get
            {
                return ResourceManager.GetString("servRemTempSubmodel", resourceCulture);
            }
        }

        public static string servRemTempVeh
        {
            get
            {
                return ResourceManager.GetString("servRemTempVeh", resourceCulture);
            }
        }

        public static string servRemTempYear
        {
            get
            {
                return ResourceManager.GetString("servRemTempYear", resourceCulture);
            }
        }

        public static string servRemTempZip
        {
            get
            {
                return ResourceManager.GetString("servRemTempZip", resourceCulture);
            }
        }

        public static string sEst
        {
            get
            {
                return ResourceManager.GetString("sEst", resourceCulture);
            }
        }

        public static string sEstimate
        {
            get
            {
                return ResourceManager.GetString("sEstimate", resourceCulture);
            }
        }

        public static string sEstNo
        {
            get
            {
                return ResourceManager.GetString("sEstNo", resourceCulture);
            }
        }

        public static string sEstNos
        {
            get
            {
                return ResourceManager.GetString("sEstNos", resourceCulture);
            }
        }

        public static string sEstNum
        {
            get
            {
                return ResourceManager.GetString("sEstNum", resourceCulture);
            }
        }

        public static string setSecAcct
        {
            get
            {
                return ResourceManager.GetString("setSecAcct", resourceCulture);
            }
        }

        public static string setSecAV
        {
            get
            {
                return ResourceManager.GetString("setSecAV", resourceCulture);
            }
        }

        public static string setSecCo
        {
            get
            {
                return ResourceManager.GetString("setSecCo", resourceCulture);
            }
        }

        public static string setSecCRM
        {
            get
            {
                return ResourceManager.GetString("setSecCRM", resourceCulture);
            }
        }

        public static string setSecDef
        {
            get
            {
                return ResourceManager.GetString("setSecDef", resourceCulture);
            }
        }

        public static string setSecHoliday
        {
            get
            {
                return ResourceManager.GetString("setSecHoliday", resourceCulture);
            }
        }

        public static string setSecInfo
        {
            get
            {
                return ResourceManager.GetString("setSecInfo", resourceCulture);
            }
        }

        public static string setSecInspect
        {
            get
            {
                return ResourceManager.GetString("setSecInspect", resourceCulture);
            }
        }

        public static string setSecLinks
        {
            get
            {
                return ResourceManager.GetString("setSecLinks", resourceCulture);
            }
        }

        public static string setSecLocal
        {
            get
            {
                return ResourceManager.GetString("setSecLocal", resourceCulture);
            }
        }

        public static string setSecMarkup
        {
            get
            {
                return ResourceManager.GetString("setSecMarkup", resourceCulture);
            }
        }

        public static string setSecMisc
        {
            get
            {
                return ResourceManager.GetString("setSecMisc", resourceCulture);
            }
        }

        public static string setSecMLUsers
        {
            get
            {
                return ResourceManager.GetString("setSecMLUsers", resourceCulture);
            }
        }

        public static string setSecNoAccess
        {
            get
            {
                return ResourceManager.GetString("setSecNoAccess", resourceCulture);
            }
        }

        public static string setSecOpt
        {
            get
            {
                return ResourceManager.GetString("setSecOpt", resourceCulture);
            }
        }

        public static string setSecPandL
        {
            get
            {
                return ResourceManager.GetString("setSecPandL", resourceCulture);
            }
        }

        public static string setSecPayMethod
        {
            get
            {
                return ResourceManager.GetString("setSecPayMethod", resourceCulture);
            }
        }

        public static string setSecPrice
        {
            get
            {
                return ResourceManager.GetString("setSecPrice", resourceCulture);
            }
        }

        public static string setSecPrint
        {
            get
            {
                return ResourceManager.GetString("setSecPrint", resourceCulture);
            }
        }

        public static string setSecQst
        {
            get
            {
                return ResourceManager.GetString("setSecQst", resourceCulture);
            }
        }

        public static string setSecSecurity
        {
            get
            {
                return ResourceManager.GetString("setSecSecurity", resourceCulture);
            }
        }

        public static string setSecSetupWizard
        {
            get
            {
                return ResourceManager.GetString("setSecSetupWizard", resourceCulture);
            }
        }

        public static string setSecSMS
        {
            get
            {
                return ResourceManager.GetString("setSecSMS", resourceCulture);
            }
        }

        public static string setSecTax
        {
            get
            {
                return ResourceManager.GetString("setSecTax", resourceCulture);
            }
        }

        public static string setSecTire
        {
            get
            {
                return ResourceManager.GetString("setSecTire", resourceCulture);
            }
        }

        public static string setSecVar
        {
            get
            {
                return ResourceManager.GetString("setSecVar", resourceCulture);
            }
        }

        public static string setSecWeb
        {
            get
            {
                return ResourceManager.GetString("setSecWeb", resourceCulture);
            }
        }

        public static string sEveryOtherWeek
        {
            get
            {
                return ResourceManager.GetString("sEveryOtherWeek", resourceCulture);
            }
        }

        public static string sExcludeEst
        {
            get
            {
                return ResourceManager.GetString("sExcludeEst", resourceCulture);
            }
        }

        public static string sExportedToAcct
        {
            get
            {
                return ResourceManager.GetString("sExportedToAcct", resourceCulture);
            }
        }

        public static string sExportFile
        {
            get
            {
                return ResourceManager.GetString("sExportFile", resourceCulture);
            }
        }

        public static string sExt
        {
            get
            {
                return ResourceManager.GetString("sExt", resourceCulture);
            }
        }

        public static string sExtSuppID
        {
            get
            {
                return ResourceManager.GetString("sExtSuppID", resourceCulture);
            }
        }

        public static string sF
        {
            get
            {
                return ResourceManager.GetString("sF", resourceCulture);
            }
        }

        public static string sFax
        {
            get
            {
                return ResourceManager.GetString("sFax", resourceCulture);
            }
        }

        public static string sFeb
        {
            get
            {
                return ResourceManager.GetString("sFeb", resourceCulture);
            }
        }

        public static string sFebruary
        {
            get
            {
                return ResourceManager.GetString("sFebruary", resourceCulture);
            }
        }

        public static string sFET
        {
            get
            {
                return ResourceManager.GetString("sFET", resourceCulture);
            }
        }

        public static string sFETR
        {
            get
            {
                return ResourceManager.GetString("sFETR", resourceCulture);
            }
        }

        public static string sFETWeb
        {
            get
            {
                return ResourceManager.GetString("sFETWeb", resourceCulture);
            }
        }

        public static string sFileExportedCap
        {
            get
            {
                return ResourceManager.GetString("sFileExportedCap", resourceCulture);
            }
        }

        public static string sFileExportedTo
        {
            get
            {
                return ResourceManager.GetString("sFileExportedTo", resourceCulture);
            }
        }

        public static string sFilenameCT
        {
            get
            {
                return ResourceManager.GetString("sFilenameCT", resourceCulture);
            }
        }

        public static string sFilenameCTNo
        {
            get
            {
                return ResourceManager.GetString("sFilenameCTNo", resourceCulture);
            }
        }

        public static string sFilenameEstNo
        {
            get
            {
                return ResourceManager.GetString("sFilenameEstNo", resourceCulture);
            }
        }

        public static string sFilenamePayNo
        {
            get
            {
                return ResourceManager.GetString("sFilenamePayNo", resourceCulture);
            }
        }

        public static string sFilenameRONo
        {
            get
            {
                return ResourceManager.GetString("sFilenameRONo", resourceCulture);
            }
        }

        public static string sFirst
        {
            get
            {
                return ResourceManager.GetString("sFirst", resourceCulture);
            }
        }

        public static string sFixed
        {
            get
            {
                return ResourceManager.GetString("sFixed", resourceCulture);
            }
        }

        public static string sFleetD
        {
            get
            {
                return ResourceManager.GetString("sFleetD", resourceCulture);
            }
        }

        public static string sFluid
        {
            get
            {
                return ResourceManager.GetString("sFluid", resourceCulture);
            }
        }

        public static string sFluids
        {
            get
            {
                return ResourceManager.GetString("sFluids", resourceCulture);
            }
        }

        public static string sFluidsR
        {
            get
            {
                return ResourceManager.GetString("sFluidsR", resourceCulture);
            }
        }

        public static string sGoals
        {
            get
            {
                return ResourceManager.GetString("sGoals", resourceCulture);
            }
        }

        public static string sGP
        {
            get
            {
                return ResourceManager.GetString("sGP", resourceCulture);
            }
        }

        public static string sGPD
        {
            get
            {
                return ResourceManager.GetString("sGPD", resourceCulture);
            }
        }

        public static string sHazWaste
        {
            get
            {
                return ResourceManager.GetString("sHazWaste", resourceCulture);
            }
        }

        public static string sHazWasteR
        {
            get
            {
                return ResourceManager.GetString("sHazWasteR", resourceCulture);
            }
        }

        public static string sHazWasteWeb
        {
            get
            {
                return ResourceManager.GetString("sHazWasteWeb", resourceCulture);
            }
        }

        public static string sHistoryDash
        {
            get
            {
                return ResourceManager.GetString("sHistoryDash", resourceCulture);
            }
        }

        public static string sHome
        {
            get
            {
                return ResourceManager.GetString("sHome", resourceCulture);
            }
        }

        public static string sHours
        {
            get
            {
                return ResourceManager.GetString("sHours", resourceCulture);
            }
        }

        public static string sHrsBilled
        {
            get
            {
                return ResourceManager.GetString("sHrsBilled", resourceCulture);
            }
        }

        public static string sHrsWorked
        {
            get
            {
                return ResourceManager.GetString("sHrsWorked", resourceCulture);
            }
        }

        public static string sIncludeEst
        {
            get
            {
                return ResourceManager.GetString("sIncludeEst", resourceCulture);
            }
        }

        public static string sInfo
        {
            get
            {
                return ResourceManager.GetString("sInfo", resourceCulture);
            }
        }

        public static string sInterCompany
        {
            get
            {
                return ResourceManager.GetString("sInterCompany", resourceCulture);
            }
        }

        public static string sInternal
        {
            get
            {
                return ResourceManager.GetString("sInternal", resourceCulture);
            }
        }

        public static string sIntraCompany
        {
            get
            {
                return ResourceManager.GetString("sIntraCompany", resourceCulture);
            }
        }

        public static string sInvCost
        {
            get
            {
                return ResourceManager.GetString("sInvCost", resourceCulture);
            }
        }

        public static string sInvoiceNo
        {
            get
            {
                return ResourceManager.GetString("sInvoiceNo", resourceCulture);
            }
        }

        public static string sJan
        {
            get
            {
                return ResourceManager.GetString("sJan", resourceCulture);
            }
        }

        public static string sJanuary
        {
            get
            {
                return ResourceManager.GetString("sJanuary", resourceCulture);
            }
        }

        public static string sJul
        {
            get
            {
                return ResourceManager.GetString("sJul", resourceCulture);
            }
        }

        public static string sJuly
        {
            get
            {
                return ResourceManager.GetString("sJuly", resourceCulture);
            }
        }

        public static string sJun
        {
            get
            {
                return ResourceManager.GetString("sJun", resourceCulture);
            }
        }

        public static string sJune
        {
            get
            {
                return ResourceManager.GetString("sJune", resourceCulture);
            }
        }

        public static string sKB
        {
            get
            {
                return ResourceManager.GetString("sKB", resourceCulture);
            }
        }

        public static string sL
        {
            get
            {
                return ResourceManager.GetString("sL", resourceCulture);
            }
        }

        public static string sLabor
        {
            get
            {
                return ResourceManager.GetString("sLabor", resourceCulture);
            }
        }

        public static string sLaborKit
        {
            get
            {
                return ResourceManager.GetString("sLaborKit", resourceCulture);
            }
        }

        public static string sLaborR
        {
            get
            {
                return ResourceManager.GetString("sLaborR", resourceCulture);
            }
        }

        public static string sLaborTitle
        {
            get
            {
                return ResourceManager.GetString("sLaborTitle", resourceCulture);
            }
        }

        public static string sLast
        {
            get
            {
                return ResourceManager.GetString("sLast", resourceCulture);
            }
        }

        public static string sLastMileage
        {
            get
            {
                return ResourceManager.GetString("sLastMileage", resourceCulture);
            }
        }

        public static string sLastService
        {
            get
            {
                return ResourceManager.GetString("sLastService", resourceCulture);
            }
        }

        public static string sLastSold
        {
            get
            {
                return ResourceManager.GetString("sLastSold", resourceCulture);
            }
        }

        public static string sLastYear
        {
            get
            {
                return ResourceManager.GetString("sLastYear", resourceCulture);
            }
        }

        public static string sLicense
        {
            get
            {
                return ResourceManager.GetString("sLicense", resourceCulture);
            }
        }

        public static string sListD
        {
            get
            {
                return ResourceManager.GetString("sListD", resourceCulture);
            }
        }

        public static string sLoad
        {
            get
            {
                return ResourceManager.GetString("sLoad", resourceCulture);
            }
        }

        public static string sLoc
        {
            get
            {
                return ResourceManager.GetString("sLoc", resourceCulture);
            }
        }

        public static string sLSD
        {
            get
            {
                return ResourceManager.GetString("sLSD", resourceCulture);
            }
        }

        public static string sM
        {
            get
            {
                return ResourceManager.GetString("sM", resourceCulture);
            }
        }

        public static string sMain
        {
            get
            {
                return ResourceManager.GetString("sMain", resourceCulture);
            }
        }

        public static string sMake
        {
            get
            {
                return ResourceManager.GetString("sMake", resourceCulture);
            }
        }

        public static string sManagerAccess
        {
            get
            {
                return ResourceManager.GetString("sManagerAccess", resourceCulture);
            }
        }

        public static string sMar
        {
            get
            {
                return ResourceManager.GetString("sMar", resourceCulture);
            }
        }

        public static string sMarch
        {
            get
            {
                return ResourceManager.GetString("sMarch", resourceCulture);
            }
        }

        public static string sMarketingItem
        {
            get
            {
                return ResourceManager.GetString("sMarketingItem", resourceCulture);
            }
        }

        public static string sMarkupP
        {
            get
            {
                return ResourceManager.GetString("sMarkupP", resourceCulture);
            }
        }

        public static string sMasterAccess
        {
            get
            {
                return ResourceManager.GetString("sMasterAccess", resourceCulture);
            }
        }

        public static string sMay
        {
            get
            {
                return ResourceManager.GetString("sMay", resourceCulture);
            }
        }

        public static string sMB
        {
            get
            {
                return ResourceManager.GetString("sMB", resourceCulture);
            }
        }

        public static string sMerchPartners
        {
            get
            {
                return ResourceManager.GetString("sMerchPartners", resourceCulture);
            }
        }

        public static string sMergeCM
        {
            get
            {
                return ResourceManager.GetString("sMergeCM", resourceCulture);
            }
        }

        public static string sMfg
        {
            get
            {
                return ResourceManager.GetString("sMfg", resourceCulture);
            }
        }

        public static string sMfgList
        {
            get
            {
                return ResourceManager.GetString("sMfgList", resourceCulture);
            }
        }

        public static string sMileage
        {
            get
            {
                return ResourceManager.GetString("sMileage", resourceCulture);
            }
        }

        public static string sMiles
        {
            get
            {
                return ResourceManager.GetString("sMiles", resourceCulture);
            }
        }

        public static string sMiscPart
        {
            get
            {
                return ResourceManager.GetString("sMiscPart", resourceCulture);
            }
        }

        public static string sMiscParts
        {
            get
            {
                return ResourceManager.GetString("sMiscParts", resourceCulture);
            }
        }

        public static string sMiscPartsR
        {
            get
            {
                return ResourceManager.GetString("sMiscPartsR", resourceCulture);
            }
        }

        public static string sModel
        {
            get
            {
                return ResourceManager.GetString("sModel", resourceCulture);
            }
        }

        public static string sMonth
        {
            get
            {
                return ResourceManager.GetString("sMonth", resourceCulture);
            }
        }

        public static string sMonthly
        {
            get
            {
                return ResourceManager.GetString("sMonthly", resourceCulture);
            }
        }

        public static string sMultiple
        {
            get
            {
                return ResourceManager.GetString("sMultiple", resourceCulture);
            }
        }

        public static string sNA
        {
            get
            {
                return ResourceManager.GetString("sNA", resourceCulture);
            }
        }

        public static string sNew
        {
            get
            {
                return ResourceManager.GetString("sNew", resourceCulture);
            }
        }

        public static string sNewTotal
        {
            get
            {
                return ResourceManager.GetString("sNewTotal", resourceCulture);
            }
        }

        public static string sNextMileage
        {
            get
            {
                return ResourceManager.GetString("sNextMileage", resourceCulture);
            }
        }

        public static string sNextService
        {
            get
            {
                return ResourceManager.GetString("sNextService", resourceCulture);
            }
        }

        public static string sNo
        {
            get
            {
                return ResourceManager.GetString("sNo", resourceCulture);
            }
        }

        public static string sNoData
        {
            get
            {
                return ResourceManager.GetString("sNoData", resourceCulture);
            }
        }

        public static string sNoDataCap
        {
            get
            {
                return ResourceManager.GetString("sNoDataCap", resourceCulture);
            }
        }

        public static string sNoHaz
        {
            get
            {
                return ResourceManager.GetString("sNoHaz", resourceCulture);
            }
        }

        public static string sNone
        {
            get
            {
                return ResourceManager.GetString("sNone", resourceCulture);
            }
        }

        public static string sNoneCap
        {
            get
            {
                return ResourceManager.GetString("sNoneCap", resourceCulture);
            }
        }

        public static string sNoSaveExpired
        {
            get
            {
                return ResourceManager.GetString("sNoSaveExpired", resourceCulture);
            }
        }

        public static string sNoSaveExpiredCap
        {
            get
            {
                return ResourceManager.GetString("sNoSaveExpiredCap", resourceCulture);
            }
        }

        public static string sNoShop
        {
            get
            {
                return ResourceManager.GetString("sNoShop", resourceCulture);
            }
        }

        public static string sNotes
        {
            get
            {
                return ResourceManager.GetString("sNotes", resourceCulture);
            }
        }

        public static string sNov
        {
            get
            {
                return ResourceManager.GetString("sNov", resourceCulture);
            }
        }

        public static string sNovember
        {
            get
            {
                return ResourceManager.GetString("sNovember", resourceCulture);
            }
        }

        public static string sNSD
        {
            get
            {
                return ResourceManager.GetString("sNSD", resourceCulture);
            }
        }

        public static string sNum
        {
            get
            {
                return ResourceManager.GetString("sNum", resourceCulture);
            }
        }

        public static string sOct
        {
            get
            {
                return ResourceManager.GetString("sOct", resourceCulture);
            }
        }

        public static string sOctober
        {
            get
            {
                return ResourceManager.GetString("sOctober", resourceCulture);
            }
        }

        public static string sOf
        {
            get
            {
                return ResourceManager.GetString("sOf", resourceCulture);
            }
        }

        public static string sOnOrder
        {
            get
            {
                return ResourceManager.GetString("sOnOrder", resourceCulture);
            }
        }

        public static string sOpenAmp
        {
            get
            {
                return ResourceManager.GetString("sOpenAmp", resourceCulture);
            }
        }

        public static string sOrder
        {
            get
            {
                return ResourceManager.GetString("sOrder", resourceCulture);
            }
        }

        public static string sOrderAmp
        {
            get
            {
                return ResourceManager.GetString("sOrderAmp", resourceCulture);
            }
        }

        public static string sOrigCS
        {
            get
            {
                return ResourceManager.GetString("sOrigCS", resourceCulture);
            }
        }

        public static string sOrigEstDollar
        {
            get
            {
                return ResourceManager.GetString("sOrigEstDollar", resourceCulture);
            }
        }

        public static string sOther
        {
            get
            {
                return ResourceManager.GetString("sOther", resourceCulture);
            }
        }

        public static string sOut
        {
            get
            {
                return ResourceManager.GetString("sOut", resourceCulture);
            }
        }

        public static string sP
        {
            get
            {
                return ResourceManager.GetString("sP", resourceCulture);
            }
        }

        public static string sPaid
        {
            get
            {
                return ResourceManager.GetString("sPaid", resourceCulture);
            }
        }

        public static string sPart
        {
            get
            {
                return ResourceManager.GetString("sPart", resourceCulture);
            }
        }

        public static string sPartKit
        {
            get
            {
                return ResourceManager.GetString("sPartKit", resourceCulture);
            }
        }

        public static string sPartNo
        {
            get
            {
                return ResourceManager.GetString("sPartNo", resourceCulture);
            }
        }

        public static string sParts
        {
            get
            {
                return ResourceManager.GetString("sParts", resourceCulture);
            }
        }

        public static string sPartsR
        {
            get
            {
                return ResourceManager.GetString("sPartsR", resourceCulture);
            }
        }

        public static string sPayCredD
        {
            get
            {
                return ResourceManager.GetString("sPayCredD", resourceCulture);
            }
        }

        public static string sPayment
        {
            get
            {
                return ResourceManager.GetString("sPayment", resourceCulture);
            }
        }

        public static string sPaymentDash
        {
            get
            {
                return ResourceManager.GetString("sPaymentDash", resourceCulture);
            }
        }

        public static string sPayMethod
        {
            get
            {
                return ResourceManager.GetString("sPayMethod", resourceCulture);
            }
        }

        public static string sPendingPS
        {
            get
            {
                return ResourceManager.GetString("sPendingPS", resourceCulture);
            }
        }

        public static string sPercent
        {
            get
            {
                return ResourceManager.GetString("sPercent", resourceCulture);
            }
        }

        public static string splitTechRem
        {
            get
            {
                return ResourceManager.GetString("splitTechRem", resourceCulture);
            }
        }

        public static string splitTechRemCap
        {
            get
            {
                return ResourceManager.GetString("splitTechRemCap", resourceCulture);
            }
        }

        public static string sPrintCostMUMsg
        {
            get
            {
                return ResourceManager.GetString("sPrintCostMUMsg", resourceCulture);
            }
        }

        public static string sProbConcern
        {
            get
            {
                return ResourceManager.GetString("sProbConcern", resourceCulture);
            }
        }

        public static string sProfitMargin
        {
            get
            {
                return ResourceManager.GetString("sProfitMargin", resourceCulture);
            }
        }

        public static string sProgContentVerCS
        {
            get
            {
                return ResourceManager.GetString("sProgContentVerCS", resourceCulture);
            }
        }

        public static string sProgRunning
        {
            get
            {
                return ResourceManager.GetString("sProgRunning", resourceCulture);
            }
        }

        public static string sProgVerCS
        {
            get
            {
                return ResourceManager.GetString("sProgVerCS", resourceCulture);
            }
        }

        public static string sQOH
        {
            get
            {
                return ResourceManager.GetString("sQOH", resourceCulture);
            }
        }

        public static string sQty
        {
            get
            {
                return ResourceManager.GetString("sQty", resourceCulture);
            }
        }

        public static string sQtyOnOrder
        {
            get
            {
                return ResourceManager.GetString("sQtyOnOrder", resourceCulture);
            }
        }

        public static string sQuantity
        {
            get
            {
                return ResourceManager.GetString("sQuantity", resourceCulture);
            }
        }

        public static string sRate
        {
            get
            {
                return ResourceManager.GetString("sRate", resourceCulture);
            }
        }

        public static string sRateD
        {
            get
            {
                return ResourceManager.GetString("sRateD", resourceCulture);
            }
        }

        public static string sRdHaz
        {
            get
            {
                return ResourceManager.GetString("sRdHaz", resourceCulture);
            }
        }

        public static string sRdHazR
        {
            get
            {
                return ResourceManager.GetString("sRdHazR", resourceCulture);
            }
        }

        public static string sReadROData
        {
            get
            {
                return ResourceManager.GetString("sReadROData", resourceCulture);
            }
        }

        public static string sReason
        {
            get
            {
                return ResourceManager.GetString("sReason", resourceCulture);
            }
        }

        public static string sRec
        {
            get
            {
                return ResourceManager.GetString("sRec", resourceCulture);
            }
        }

        public static string sReceived
        {
            get
            {
                return ResourceManager.GetString("sReceived", resourceCulture);
            }
        }

        public static string sRemainingD
        {
            get
            {
                return ResourceManager.GetString("sRemainingD", resourceCulture);
            }
        }

        public static string sReorderPt
        {
            get
            {
                return ResourceManager.GetString("sReorderPt", resourceCulture);
            }
        }

        public static string sRepairWriter
        {
            get
            {
                return ResourceManager.GetString("sRepairWriter", resourceCulture);
            }
        }

        public static string sRepairWriter5
        {
            get
            {
                return ResourceManager.GetString("sRepairWriter5", resourceCulture);
            }
        }

        public static string sRet
        {
            get
            {
                return ResourceManager.GetString("sRet", resourceCulture);
            }
        }

        public static string sRetail
        {
            get
            {
                return ResourceManager.GetString("sRetail", resourceCulture);
            }
        }

        public static string sRetailD
        {
            get
            {
                return ResourceManager.GetString("sRetailD", resourceCulture);
            }
        }

        public static string sReturned
        {
            get
            {
                return ResourceManager.GetString("sReturned", resourceCulture);
            }
        }

        public static string sRevision
        {
            get
            {
                return ResourceManager.GetString("sRevision", resourceCulture);
            }
        }

        public static string sRevisionSig
        {
            get
            {
                return ResourceManager.GetString("sRevisionSig", resourceCulture);
            }
        }

        public static string sRONo
        {
            get
            {
                return ResourceManager.GetString("sRONo", resourceCulture);
            }
        }

        public static string sRONos
        {
            get
            {
                return ResourceManager.GetString("sRONos", resourceCulture);
            }
        }

        public static string sRONum
        {
            get
            {
                return ResourceManager.GetString("sRONum", resourceCulture);
            }
        }

        public static string sRW
        {
            get
            {
                return ResourceManager.GetString("sRW", resourceCulture);
            }
        }

        public static string sRWInvoice
        {
            get
            {
                return ResourceManager.GetString("sRWInvoice", resourceCulture);
            }
        }

        public static string sRWPayment
        {
            get
            {
                return ResourceManager.GetString("sRWPayment", resourceCulture);
            }
        }

        public static string sS
        {
            get
            {
                return ResourceManager.GetString("sS", resourceCulture);
            }
        }

        public static string sSalary
        {
            get
            {
                return ResourceManager.GetString("sSalary", resourceCulture);
            }
        }

        public static string sSalesTax
        {
            get
            {
                return ResourceManager.GetString("sSalesTax", resourceCulture);
            }
        }

        public static string ssDataTxSuccess
        {
            get
            {
                return ResourceManager.GetString("ssDataTxSuccess", resourceCulture);
            }
        }

        public static string ssDeleteSuccess
        {
            get
            {
                return ResourceManager.GetString("ssDeleteSuccess", resourceCulture);
            }
        }

        public static string sSearch
        {
            get
            {
                return ResourceManager.GetString("sSearch", resourceCulture);
            }
        }

        public static string sSelCrit
        {
            get
            {
                return ResourceManager.GetString("sSelCrit", resourceCulture);
            }
        }

        public static string sSelCritIsLike
        {
            get
            {
                return ResourceManager.GetString("sSelCritIsLike", resourceCulture);
            }
        }

        public static string sSelCritStartsWith
        {
            get
            {
                return ResourceManager.GetString("sSelCritStartsWith", resourceCulture);
            }
        }

        public static string sSelLocNone
        {
            get
            {
                return ResourceManager.GetString("sSelLocNone", resourceCulture);
            }
        }

        public static string sSelLocNoneCap
        {
            get
            {
                return ResourceManager.GetString("sSelLocNoneCap", resourceCulture);
            }
        }

        public static string sSep
        {
            get
            {
                return ResourceManager.GetString("sSep", resourceCulture);
            }
        }

        public static string sSeptember
        {
            get
            {
                return ResourceManager.GetString("sSeptember", resourceCulture);
            }
        }

        public static string sSerialNo
        {
            get
            {
                return ResourceManager.GetString("sSerialNo", resourceCulture);
            }
        }

        public static string sServWri
        {
            get
            {
                return ResourceManager.GetString("sServWri", resourceCulture);
            }
        }

        public static string sSize
        {
            get
            {
                return ResourceManager.GetString("sSize", resourceCulture);
            }
        }

        public static string sSMTPReq
        {
            get
            {
                return ResourceManager.GetString("sSMTPReq", resourceCulture);
            }
        }

        public static string sSMTPReqCap
        {
            get
            {
                return ResourceManager.GetString("sSMTPReqCap", resourceCulture);
            }
        }

        public static string sSOC
        {
            get
            {
                return ResourceManager.GetString("sSOC", resourceCulture);
            }
        }

        public static string sSpeed
        {
            get
            {
                return ResourceManager.GetString("sSpeed", resourceCulture);
            }
        }

        public static string sSplit
        {
            get
            {
                return ResourceManager.GetString("sSplit", resourceCulture);
            }
        }

        public static string ssRemoveItemsSuccess
        {
            get
            {
                return ResourceManager.GetString("ssRemoveItemsSuccess", resourceCulture);
            }
        }

        public static string ssRemoveItemSuccess
        {
            get
            {
                return ResourceManager.GetString("ssRemoveItemSuccess", resourceCulture);
            }
        }

        public static string sState
        {
            get
            {
                return ResourceManager.GetString("sState", resourceCulture);
            }
        }

        public static string sStatus
        {
            get
            {
                return ResourceManager.GetString("sStatus", resourceCulture);
            }
        }

        public static string sStDisp
        {
            get
            {
                return ResourceManager.GetString("sStDisp", resourceCulture);
            }
        }

        public static string sStDispR
        {
            get
            {
                return ResourceManager.GetString("sStDispR", resourceCulture);
            }
        }

        public static string sStDispWeb
        {
            get
            {
                return ResourceManager.GetString("sStDispWeb", resourceCulture);
            }
        }

        public static string sStock
        {
            get
            {
                return ResourceManager.GetString("sStock", resourceCulture);
            }
        }

        public static string sStocked
        {
            get
            {
                return ResourceManager.GetString("sStocked", resourceCulture);
            }
        }

        public static string sStockingLevel
        {
            get
            {
                return ResourceManager.GetString("sStockingLevel", resourceCulture);
            }
        }

        public static string sStorage
        {
            get
            {
                return ResourceManager.GetString("sStorage", resourceCulture);
            }
        }

        public static string sStores
        {
            get
            {
                return ResourceManager.GetString("sStores", resourceCulture);
            }
        }

        public static string sSublet
        {
            get
            {
                return ResourceManager.GetString("sSublet", resourceCulture);
            }
        }

        public static string sSubletLabor
        {
            get
            {
                return ResourceManager.GetString("sSubletLabor", resourceCulture);
            }
        }

        public static string sSubletR
        {
            get
            {
                return ResourceManager.GetString("sSubletR", resourceCulture);
            }
        }

        public static string sSubmodel
        {
            get
            {
                return ResourceManager.GetString("sSubmodel", resourceCulture);
            }
        }

        public static string sSuccess
        {
            get
            {
                return ResourceManager.GetString("sSuccess", resourceCulture);
            }
        }

        public static string sSupplier
        {
            get
            {
                return ResourceManager.GetString("sSupplier", resourceCulture);
            }
        }

        public static string sSupplier1
        {
            get
            {
                return ResourceManager.GetString("sSupplier1", resourceCulture);
            }
        }

        public static string sSupplier2
        {
            get
            {
                return ResourceManager.GetString("sSupplier2", resourceCulture);
            }
        }

        public static string sSupplier3
        {
            get
            {
                return ResourceManager.GetString("sSupplier3", resourceCulture);
            }
        }

        public static string sSupplier4
        {
            get
            {
                return ResourceManager.GetString("sSupplier4", resourceCulture);
            }
        }

        public static string sSupplier5
        {
            get
            {
                return ResourceManager.GetString("sSupplier5", resourceCulture);
            }
        }

        public static string sT
        {
            get
            {
                return ResourceManager.GetString("sT", resourceCulture);
            }
        }

        public static string startSecNoAccess
        {
            get
            {
                return ResourceManager.GetString("startSecNoAccess", resourceCulture);
            }
        }

        public static string statsAllStores
        {
            get
            {
                return ResourceManager.GetString("statsAllStores", resourceCulture);
            }
        }

        public static string statsATR
        {
            get
            {
                return ResourceManager.GetString("statsATR", resourceCulture);
            }
        }

        public static string statsAvgTicket
        {
            get
            {
                return ResourceManager.GetString("statsAvgTicket", resourceCulture);
            }
        }

        public static string statsCarCount
        {
            get
            {
                return ResourceManager.GetString("statsCarCount", resourceCulture);
            }
        }

        public static string statsCars
        {
            get
            {
                return ResourceManager.GetString("statsCars", resourceCulture);
            }
        }

        public static string statsCarsActual
        {
            get
            {
                return ResourceManager.GetString("statsCarsActual", resourceCulture);
            }
        }

        public static string statsCarsGoal
        {
            get
            {
                return ResourceManager.GetString("statsCarsGoal", resourceCulture);
            }
        }

        public static string statsCarsNeeded
        {
            get
            {
                return ResourceManager.GetString("statsCarsNeeded", resourceCulture);
            }
        }

        public static string statsCollapse
        {
            get
            {
                return ResourceManager.GetString("statsCollapse", resourceCulture);
            }
        }

        public static string statsDailyGoals
        {
            get
            {
                return ResourceManager.GetString("statsDailyGoals", resourceCulture);
            }
        }

        public static string statsDev
        {
            get
            {
                return ResourceManager.GetString("statsDev", resourceCulture);
            }
        }

        public static string statsDevPercent
        {
            get
            {
                return ResourceManager.GetString("statsDevPercent", resourceCulture);
            }
        }

        public static string statsDiscount
        {
            get
            {
                return ResourceManager.GetString("statsDiscount", resourceCulture);
            }
        }

        public static string statsDiscountP
        {
            get
            {
                return ResourceManager.GetString("statsDiscountP", resourceCulture);
            }
        }

        public static string statsDollarsActual
        {
            get
            {
                return ResourceManager.GetString("statsDollarsActual", resourceCulture);
            }
        }

        public static string statsDollarsGoal
        {
            get
            {
                return ResourceManager.GetString("statsDollarsGoal", resourceCulture);
            }
        }

        public static string statsDollarsNeeded
        {
            get
            {
                return ResourceManager.GetString("statsDollarsNeeded", resourceCulture);
            }
        }

        public static string statsELR
        {
            get
            {
                return ResourceManager.GetString("statsELR", resourceCulture);
            }
        }

        public static string statsExpand
        {
            get
            {
                return ResourceManager.GetString("statsExpand", resourceCulture);
            }
        }

        public static string statsFluids
        {
            get
            {
                return ResourceManager.GetString("statsFluids", resourceCulture);
            }
        }

        public static string statsGoal
        {
            get
            {
                return ResourceManager.GetString("statsGoal", resourceCulture);
            }
        }

        public static string statsGoals
        {
            get
            {
                return ResourceManager.GetString("statsGoals", resourceCulture);
            }
        }

        public static string statsGP
        {
            get
            {
                return ResourceManager.GetString("statsGP", resourceCulture);
            }
        }

        public static string statsGPFluids
        {
            get
            {
                return ResourceManager.GetString("statsGPFluids", resourceCulture);
            }
        }

        public static string statsGPHazWaste
        {
            get
            {
                return ResourceManager.GetString("statsGPHazWaste", resourceCulture);
            }
        }

        public static string statsGPLabor
        {
            get
            {
                return ResourceManager.GetString("statsGPLabor", resourceCulture);
            }
        }

        public static string statsGPMinusST
        {
            get
            {
                return ResourceManager.GetString("statsGPMinusST", resourceCulture);
            }
        }

        public static string statsGPMinusSublet
        {
            get
            {
                return ResourceManager.GetString("statsGPMinusSublet", resourceCulture);
            }
        }

        public static string statsGPMinusTires
        {
            get
            {
                return ResourceManager.GetString("statsGPMinusTires", resourceCulture);
            }
        }

        public static string statsGPMiscParts
        {
            get
            {
                return ResourceManager.GetString("statsGPMiscParts", resourceCulture);
            }
        }

        public static string statsGPOther
        {
            get
            {
                return ResourceManager.GetString("statsGPOther", resourceCulture);
            }
        }

        public static string statsGPParts
        {
            get
            {
                return ResourceManager.GetString("statsGPParts", resourceCulture);
            }
        }

        public static string statsGPSublet
        {
            get
            {
                return ResourceManager.GetString("statsGPSublet", resourceCulture);
            }
        }

        public static string statsGPTires
        {
            get
            {
                return ResourceManager.GetString("statsGPTires", resourceCulture);
            }
        }

        public static string statsHazP
        {
            get
            {
                return ResourceManager.GetString("statsHazP", resourceCulture);
            }
        }

        public static string statsHazShop
        {
            get
            {
                return ResourceManager.GetString("statsHazShop", resourceCulture);
            }
        }

        public static string statsHazWaste
        {
            get
            {
                return ResourceManager.GetString("statsHazWaste", resourceCulture);
            }
        }

        public static string statsHazWasteP
        {
            get
            {
                return ResourceManager.GetString("statsHazWasteP", resourceCulture);
            }
        }

        public static string statsHoursActual
        {
            get
            {
                return ResourceManager.GetString("statsHoursActual", resourceCulture);
            }
        }

        public static string statsHoursCount
        {
            get
            {
                return ResourceManager.GetString("statsHoursCount", resourceCulture);
            }
        }

        public static string statsHoursGoal
        {
            get
            {
                return ResourceManager.GetString("statsHoursGoal", resourceCulture);
            }
        }

        public static string statsHoursNeeded
        {
            get
            {
                return ResourceManager.GetString("statsHoursNeeded", resourceCulture);
            }
        }

        public static string statsHrsPerRO
        {
            get
            {
                return ResourceManager.GetString("statsHrsPerRO", resourceCulture);
            }
        }

        public static string statsHrsTotal
        {
            get
            {
                return ResourceManager.GetString("statsHrsTotal", resourceCulture);
            }
        }

        public static string statsLabor
        {
            get
            {
                return ResourceManager.GetString("statsLabor", resourceCulture);
            }
        }

        public static string statsLastYear
        {
            get
            {
                return ResourceManager.GetString("statsLastYear", resourceCulture);
            }
        }

        public static string statsLP
        {
            get
            {
                return ResourceManager.GetString("statsLP", resourceCulture);
            }
        }

        public static string statsMiscPart
        {
            get
            {
                return ResourceManager.GetString("statsMiscPart", resourceCulture);
            }
        }

        public static string statsMiscPartsP
        {
            get
            {
                return ResourceManager.GetString("statsMiscPartsP", resourceCulture);
            }
        }

        public static string statsMonthlyPace
        {
            get
            {
                return ResourceManager.GetString("statsMonthlyPace", resourceCulture);
            }
        }

        public static string statsNetGP
        {
            get
            {
                return ResourceManager.GetString("statsNetGP", resourceCulture);
            }
        }

        public static string statsNetIncome
        {
            get
            {
                return ResourceManager.GetString("statsNetIncome", resourceCulture);
            }
        }

        public static string statsOther
        {
            get
            {
                return ResourceManager.GetString("statsOther", resourceCulture);
            }
        }

        public static string statsPace
        {
            get
            {
                return ResourceManager.GetString("statsPace", resourceCulture);
            }
        }

        public static string statsParts
        {
            get
            {
                return ResourceManager.GetString("statsParts", resourceCulture);
            }
        }

        public static string statsRemDaysInMo
        {
            get
            {
                return ResourceManager.GetString("statsRemDaysInMo", resourceCulture);
            }
        }

        public static string statsSales
        {
            get
            {
                return ResourceManager.GetString("statsSales", resourceCulture);
            }
        }

        public static string statsScore
        {
            get
            {
                return ResourceManager.GetString("statsScore", resourceCulture);
            }
        }

        public static string statsSecMain
        {
            get
            {
                return ResourceManager.GetString("statsSecMain", resourceCulture);
            }
        }

        public static string statsShopP
        {
            get
            {
                return ResourceManager.GetString("statsShopP", resourceCulture);
            }
        }

        public static string statsSpiffs
        {
            get
            {
                return ResourceManager.GetString("statsSpiffs", resourceCulture);
            }
        }

        public static string statsSpiffsCount
        {
            get
            {
                return ResourceManager.GetString("statsSpiffsCount", resourceCulture);
            }
        }

        public static string statsStoreName
        {
            get
            {
                return ResourceManager.GetString("statsStoreName", resourceCulture);
            }
        }

        public static string statsStoreSalesHx
        {
            get
            {
                return ResourceManager.GetString("statsStoreSalesHx", resourceCulture);
            }
        }

        public static string statsStoreStats
        {
            get
            {
                return ResourceManager.GetString("statsStoreStats", resourceCulture);
            }
        }

        public static string statsSTPercent
        {
            get
            {
                return ResourceManager.GetString("statsSTPercent", resourceCulture);
            }
        }

        public static string statsSubletLabor
        {
            get
            {
                return ResourceManager.GetString("statsSubletLabor", resourceCulture);
            }
        }

        public static string statsSummary
        {
            get
            {
                return ResourceManager.GetString("statsSummary", resourceCulture);
            }
        }

        public static string statsTireCount
        {
            get
            {
                return ResourceManager.GetString("statsTireCount", resourceCulture);
            }
        }

        public static string statsTires
        {
            get
            {
                return ResourceManager.GetString("statsTires", resourceCulture);
            }
        }

        public static string statsTotalGoals
        {
            get
            {
                return ResourceManager.GetString("statsTotalGoals", resourceCulture);
            }
        }

        public static string statsTotals
        {
            get
            {
                return ResourceManager.GetString("statsTotals", resourceCulture);
            }
        }

        public static string statsTotalSales
        {
            get
            {
                return ResourceManager.GetString("statsTotalSales", resourceCulture);
            }
        }

        public static string statusChangeToCT
        {
            get
            {
                return ResourceManager.GetString("statusChangeToCT", resourceCulture);
            }
        }

        public static string statusChangeToCTCap
        {
            get
            {
                return ResourceManager.GetString("statusChangeToCTCap", resourceCulture);
            }
        }

        public static string sTax
        {
            get
            {
                return ResourceManager.GetString("sTax", resourceCulture);
            }
        }

        public static string sTaxRate
        {
            get
            {
                return ResourceManager.GetString("sTaxRate", resourceCulture);
            }
        }

        public static string sTech
        {
            get
            {
                return ResourceManager.GetString("sTech", resourceCulture);
            }
        }

        public static string sTechCode
        {
            get
            {
                return ResourceManager.GetString("sTechCode", resourceCulture);
            }
        }

        public static string sTerms
        {
            get
            {
                return ResourceManager.GetString("sTerms", resourceCulture);
            }
        }

        public static string sThisMo
        {
            get
            {
                return ResourceManager.GetString("sThisMo", resourceCulture);
            }
        }

        public static string sThrough
        {
            get
            {
                return ResourceManager.GetString("sThrough", resourceCulture);
            }
        }

        public static string sTime
        {
            get
            {
                return ResourceManager.GetString("sTime", resourceCulture);
            }
        }

        public static string sTimeClock
        {
            get
            {
                return ResourceManager.GetString("sTimeClock", resourceCulture);
            }
        }

        public static string sTire
        {
            get
            {
                return ResourceManager.GetString("sTire", resourceCulture);
            }
        }

        public static string sTires
        {
            get
            {
                return ResourceManager.GetString("sTires", resourceCulture);
            }
        }

        public static string sTiresR
        {
            get
            {
                return ResourceManager.GetString("sTiresR", resourceCulture);
            }
        }

        public static string sTitle
        {
            get
            {
                return ResourceManager.GetString("sTitle", resourceCulture);
            }
        }

        public static string sTo
        {
            get
            {
                return ResourceManager.GetString("sTo", resourceCulture);
            }
        }

        public static string stockedActive
        {
            get
            {
                return ResourceManager.GetString("stockedActive", resourceCulture);
            }
        }

        public static string stockedActiveAmp
        {
            get
            {
                return ResourceManager.GetString("stockedActiveAmp", resourceCulture);
            }
        }

        public static string stockedAfterDeal
        {
            get
            {
                return ResourceManager.GetString("stockedAfterDeal", resourceCulture);
            }
        }

        public static string stockedAftermarket
        {
            get
            {
                return ResourceManager.GetString("stockedAftermarket", resourceCulture);
            }
        }

        public static string stockedDealer
        {
            get
            {
                return ResourceManager.GetString("stockedDealer", resourceCulture);
            }
        }

        public static string stockedInactiveAmp
        {
            get
            {
                return ResourceManager.GetString("stockedInactiveAmp", resourceCulture);
            }
        }

        public static string stockOrderSecNoAccess
        {
            get
            {
                return ResourceManager.GetString("stockOrderSecNoAccess", resourceCulture);
            }
        }

        public static string sTopaz
        {
            get
            {
                return ResourceManager.GetString("sTopaz", resourceCulture);
            }
        }

        public static string sTotalD
        {
            get
            {
                return ResourceManager.GetString("sTotalD", resourceCulture);
            }
        }

        public static string sTransfer
        {
            get
            {
                return ResourceManager.GetString("sTransfer", resourceCulture);
            }
        }

        public static string sTwiceAMonth
        {
            get
            {
                return ResourceManager.GetString("sTwiceAMonth", resourceCulture);
            }
        }

        public static string sType
        {
            get
            {
                return ResourceManager.GetString("sType", resourceCulture);
            }
        }

        public static string sTypeC
        {
            get
            {
                return ResourceManager.GetString("sTypeC", resourceCulture);
            }
        }

        public static string subletSecNoAccess
        {
            get
            {
                return ResourceManager.GetString("subletSecNoAccess", resourceCulture);
            }
        }

        public static string subletTotalCS
        {
            get
            {
                return ResourceManager.GetString("subletTotalCS", resourceCulture);
            }
        }

        public static string sUpdateAvailableCap
        {
            get
            {
                return ResourceManager.GetString("sUpdateAvailableCap", resourceCulture);
            }
        }

        public static string sUpdated
        {
            get
            {
                return ResourceManager.GetString("sUpdated", resourceCulture);
            }
        }

        public static string sUpdatedCS
        {
            get
            {
                return ResourceManager.GetString("sUpdatedCS", resourceCulture);
            }
        }

        public static string sUpdateFailed
        {
            get
            {
                return ResourceManager.GetString("sUpdateFailed", resourceCulture);
            }
        }

        public static string suppCarQuest
        {
            get
            {
                return ResourceManager.GetString("suppCarQuest", resourceCulture);
            }
        }

        public static string suppCarQuestData1
        {
            get
            {
                return ResourceManager.GetString("suppCarQuestData1", resourceCulture);
            }
        }

        public static string suppCarQuestData2
        {
            get
            {
                return ResourceManager.GetString("suppCarQuestData2", resourceCulture);
            }
        }

        public static string suppCarQuestData3
        {
            get
            {
                return ResourceManager.GetString("suppCarQuestData3", resourceCulture);
            }
        }

        public static string suppDST
        {
            get
            {
                return ResourceManager.GetString("suppDST", resourceCulture);
            }
        }

        public static string suppDSTData1
        {
            get
            {
                return ResourceManager.GetString("suppDSTData1", resourceCulture);
            }
        }

        public static string suppDSTData2
        {
            get
            {
                return ResourceManager.GetString("suppDSTData2", resourceCulture);
            }
        }

        public static string suppEPart
        {
            get
            {
                return ResourceManager.GetString("suppEPart", resourceCulture);
            }
        }

        public static string suppEPartData1
        {
            get
            {
                return ResourceManager.GetString("suppEPartData1", resourceCulture);
            }
        }

        public static string suppEPartData2
        {
            get
            {
                return ResourceManager.GetString("suppEPartData2", resourceCulture);
            }
        }

        public static string suppEPartData3
        {
            get
            {
                return ResourceManager.GetString("suppEPartData3", resourceCulture);
            }
        }

        public static string suppIAP
        {
            get
            {
                return ResourceManager.GetString("suppIAP", resourceCulture);
            }
        }

        public static string suppIAPData1
        {
            get
            {
                return ResourceManager.GetString("suppIAPData1", resourceCulture);
            }
        }

        public static string suppIAPData2
        {
            get
            {
                return ResourceManager.GetString("suppIAPData2", resourceCulture);
            }
        }

        public static string suppIAPData3
        {
            get
            {
                return ResourceManager.GetString("suppIAPData3", resourceCulture);
            }
        }

        public static string suppIAPData4
        {
            get
            {
                return ResourceManager.GetString("suppIAPData4", resourceCulture);
            }
        }

        public static string suppIAPData5
        {
            get
            {
                return ResourceManager.GetString("suppIAPData5", resourceCulture);
            }
        }

        public static string suppMsgAllLoc
        {
            get
            {
                return ResourceManager.GetString("suppMsgAllLoc", resourceCulture);
            }
        }

        public static string suppNAPA
        {
            get
            {
                return ResourceManager.GetString("suppNAPA", resourceCulture);
            }
        }

        public static string suppNapaData1
        {
            get
            {
                return ResourceManager.GetString("suppNapaData1", resourceCulture);
            }
        }

        public static string suppNapaData2
        {
            get
            {
                return ResourceManager.GetString("suppNapaData2", resourceCulture);
            }
        }

        public static string suppNew
        {
            get
            {
                return ResourceManager.GetString("suppNew", resourceCulture);
            }
        }

        public static string suppNexPart
        {
            get
            {
                return ResourceManager.GetString("suppNexPart", resourceCulture);
            }
        }

        public static string suppNexpartData1
        {
            get
            {
                return ResourceManager.GetString("suppNexpartData1", resourceCulture);
            }
        }

        public static string suppNexpartData2
        {
            get
            {
                return ResourceManager.GetString("suppNexpartData2", resourceCulture);
            }
        }

        public static string suppNoCreditHx
        {
            get
            {
                return ResourceManager.GetString("suppNoCreditHx", resourceCulture);
            }
        }

        public static string suppNoESuppliers
        {
            get
            {
                return ResourceManager.GetString("suppNoESuppliers", resourceCulture);
            }
        }

        public static string suppNoESuppliersCap
        {
            get
            {
                return ResourceManager.GetString("suppNoESuppliersCap", resourceCulture);
            }
        }

        public static string suppNoInvHx
        {
            get
            {
                return ResourceManager.GetString("suppNoInvHx", resourceCulture);
            }
        }

        public static string suppNoPayHx
        {
            get
            {
                return ResourceManager.GetString("suppNoPayHx", resourceCulture);
            }
        }

        public static string suppSecNoAccess
        {
            get
            {
                return ResourceManager.GetString("suppSecNoAccess", resourceCulture);
            }
        }

        public static string suppSSF
        {
            get
            {
                return ResourceManager.GetString("suppSSF", resourceCulture);
            }
        }

        public static string suppSSFData1
        {
            get
            {
                return ResourceManager.GetString("suppSSFData1", resourceCulture);
            }
        }

        public static string suppSSFData1Web
        {
            get
            {
                return ResourceManager.GetString("suppSSFData1Web", resourceCulture);
            }
        }

        public static string suppSSFData2
        {
            get
            {
                return ResourceManager.GetString("suppSSFData2", resourceCulture);
            }
        }

        public static string suppSSFData2Web
        {
            get
            {
                return ResourceManager.GetString("suppSSFData2Web", resourceCulture);
            }
        }

        public static string suppSSSavedSuccess
        {
            get
            {
                return ResourceManager.GetString("suppSSSavedSuccess", resourceCulture);
            }
        }

        public static string suppWorldPac
        {
            get
            {
                return ResourceManager.GetString("suppWorldPac", resourceCulture);
            }
        }

        public static string sUserAccess
        {
            get
            {
                return ResourceManager.GetString("sUserAccess", resourceCulture);
            }
        }

        public static string sVehicle
        {
            get
            {
                return ResourceManager.GetString("sVehicle", resourceCulture);
            }
        }

        public static string sVIN
        {
            get
            {
                return ResourceManager.GetString("sVIN", resourceCulture);
            }
        }

        public static string sVinEmail
        {
            get
            {
                return ResourceManager.GetString("sVinEmail", resourceCulture);
            }
        }

        public static string sVinEmailTitle
        {
            get
            {
                return ResourceManager.GetString("sVinEmailTitle", resourceCulture);
            }
        }

        public static string sVINProblem1
        {
            get
            {
                return ResourceManager.GetString("sVINProblem1", resourceCulture);
            }
        }

        public static string sVINProblem2
        {
            get
            {
                return ResourceManager.GetString("sVINProblem2", resourceCulture);
            }
        }

        public static string sWait
        {
            get
            {
                return ResourceManager.GetString("sWait", resourceCulture);
            }
        }

        public static string sWarranty
        {
            get
            {
                return ResourceManager.GetString("sWarranty", resourceCulture);
            }
        }

        public static string sWebsite
        {
            get
            {
                return ResourceManager.GetString("sWebsite", resourceCulture);
            }
        }

        public static string sWebUpdate
        {
            get
            {
                return ResourceManager.GetString("sWebUpdate", resourceCulture);
            }
        }

        public static string sWebUpdateCap
        {
            get
            {
                return ResourceManager.GetString("sWebUpdateCap", resourceCulture);
            }
        }

        public static string sWeekly
        {
            get
            {
                return ResourceManager.GetString("sWeekly", resourceCulture);
            }
        }

        public static string sWeights
        {
            get
            {
                return ResourceManager.GetString("sWeights", resourceCulture);
            }
        }

        public static string sWith
        {
            get
            {
                return ResourceManager.GetString("sWith", resourceCulture);
            }
        }

        public static string sWork
        {
            get
            {
                return ResourceManager.GetString("sWork", resourceCulture);
            }
        }

        public static string sWorking
        {
            get
            {
                return ResourceManager.GetString("sWorking", resourceCulture);
            }
        }

        public static string sWorkOrder
        {
            get
            {
                return ResourceManager.GetString("sWorkOrder", resourceCulture);
            }
        }

        public static string sYear
        {
            get
            {
                return ResourceManager.GetString("sYear", resourceCulture);
            }
        }

        public static string sYes
        {
            get
            {
                return ResourceManager.GetString("sYes", resourceCulture);
            }
        }

        public static string sZeroTicket
        {
            get
            {
                return ResourceManager.GetString("sZeroTicket", resourceCulture);
            }
        }

        public static string sZip
        {
            get
            {
                return ResourceManager.GetString("sZip", resourceCulture);
            }
        }

        public static string tcPrintDetCap
        {
            get
            {
                return ResourceManager.GetString("tcPrintDetCap", resourceCulture);
            }
        }

        public static string tcPrintDollar
        {
            get
            {
                return ResourceManager.GetString("tcPrintDollar", resourceCulture);
            }
        }

        public static string tcSecInfo
        {
            get
            {
                return ResourceManager.GetString("tcSecInfo", resourceCulture);
            }
        }

        public static string tcSecROInfo
        {
            get
            {
                return ResourceManager.GetString("tcSecROInfo", resourceCulture);
            }
        }

        public static string timeZoneUTCM0
        {
            get
            {
                return ResourceManager.GetString("timeZoneUTCM0", resourceCulture);
            }
        }

        public static string timeZoneUTCM1
        {
            get
            {
                return ResourceManager.GetString("timeZoneUTCM1", resourceCulture);
            }
        }

        public static string timeZoneUTCM10
        {
            get
            {
                return ResourceManager.GetString("timeZoneUTCM10", resourceCulture);
            }
        }

        public static string timeZoneUTCM11
        {
            get
            {
                return ResourceManager.GetString("timeZoneUTCM11", resourceCulture);
            }
        }

        public static string timeZoneUTCM12
        {
            get
            {
                return ResourceManager.GetString("timeZoneUTCM12", resourceCulture);
            }
        }

        public static string timeZoneUTCM2
        {
            get
            {
                return ResourceManager.GetString("timeZoneUTCM2", resourceCulture);
            }
        }

        public static string timeZoneUTCM3
        {
            get
            {
                return ResourceManager.GetString("timeZoneUTCM3", resourceCulture);
            }
        }

        public static string timeZoneUTCM33
        {
            get
            {
                return ResourceManager.GetString("timeZoneUTCM33", resourceCulture);
            }
        }

        public static string timeZoneUTCM4
        {
            get
            {
                return ResourceManager.GetString("timeZoneUTCM4", resourceCulture);
            }
        }

        public static string timeZoneUTCM5
        {
            get
            {
                return ResourceManager.GetString("timeZoneUTCM5", resourceCulture);
            }
        }

        public static string timeZoneUTCM6
        {
            get
            {
                return ResourceManager.GetString("timeZoneUTCM6", resourceCulture);
            }
        }

        public static string timeZoneUTCM7
        {
            get
            {
                return ResourceManager.GetString("timeZoneUTCM7", resourceCulture);
            }
        }

        public static string timeZoneUTCM8
        {
            get
            {
                return ResourceManager.GetString("timeZoneUTCM8", resourceCulture);
            }
        }

        public static string timeZoneUTCM9
        {
            get
            {
                return ResourceManager.GetString("timeZoneUTCM9", resourceCulture);
            }
        }

        public static string timeZoneUTCM93
        {
            get
            {
                return ResourceManager.GetString("timeZoneUTCM93", resourceCulture);
            }
        }

        public static string timeZoneUTCP1
        {
            get
            {
                return ResourceManager.GetString("timeZoneUTCP1", resourceCulture);
            }
        }

        public static string timeZoneUTCP10
        {
            get
            {
                return ResourceManager.GetString("timeZoneUTCP10", resourceCulture);
            }
        }

        public static string timeZoneUTCP103
        {
            get
            {
                return ResourceManager.GetString("timeZoneUTCP103", resourceCulture);
            }
        }

        public static string timeZoneUTCP11
        {
            get
            {
                return ResourceManager.GetString("timeZoneUTCP11", resourceCulture);
            }
        }

        public static string timeZoneUTCP12
        {
            get
            {
                return ResourceManager.GetString("timeZoneUTCP12", resourceCulture);
            }
        }

        public static string timeZoneUTCP1245
        {
            get
            {
                return ResourceManager.GetString("timeZoneUTCP1245", resourceCulture);
            }
        }

        public static string timeZoneUTCP13
        {
            get
            {
                return ResourceManager.GetString("timeZoneUTCP13", resourceCulture);
            }
        }

        public static string timeZoneUTCP14
        {
            get
            {
                return ResourceManager.GetString("timeZoneUTCP14", resourceCulture);
            }
        }

        public static string timeZoneUTCP2
        {
            get
            {
                return ResourceManager.GetString("timeZoneUTCP2", resourceCulture);
            }
        }

        public static string timeZoneUTCP3
        {
            get
            {
                return ResourceManager.GetString("timeZoneUTCP3", resourceCulture);
            }
        }

        public static string timeZoneUTCP33
        {
            get
            {
                return ResourceManager.GetString("timeZoneUTCP33", resourceCulture);
            }
        }

        public static string timeZoneUTCP4
        {
            get
            {
                return ResourceManager.GetString("timeZoneUTCP4", resourceCulture);
            }
        }

        public static string timeZoneUTCP43
        {
            get
            {
                return ResourceManager.GetString("timeZoneUTCP43", resourceCulture);
            }
        }

        public static string timeZoneUTCP5
        {
            get
            {
                return ResourceManager.GetString("timeZoneUTCP5", resourceCulture);
            }
        }

        public static string timeZoneUTCP53
        {
            get
            {
                return ResourceManager.GetString("timeZoneUTCP53", resourceCulture);
            }
        }

        public static string timeZoneUTCP545
        {
            get
            {
                return ResourceManager.GetString("timeZoneUTCP545", resourceCulture);
            }
        }

        public static string timeZoneUTCP6
        {
            get
            {
                return ResourceManager.GetString("timeZoneUTCP6", resourceCulture);
            }
        }

        public static string timeZoneUTCP63
        {
            get
            {
                return ResourceManager.GetString("timeZoneUTCP63", resourceCulture);
            }
        }

        public static string timeZoneUTCP7
        {
            get
            {
                return ResourceManager.GetString("timeZoneUTCP7", resourceCulture);
            }
        }

        public static string timeZoneUTCP8
        {
            get
            {
                return ResourceManager.GetString("timeZoneUTCP8", resourceCulture);
            }
        }

        public static string timeZoneUTCP83
        {
            get
            {
                return ResourceManager.GetString("timeZoneUTCP83", resourceCulture);
            }
        }

        public static string timeZoneUTCP845
        {
            get
            {
                return ResourceManager.GetString("timeZoneUTCP845", resourceCulture);
            }
        }

        public static string timeZoneUTCP9
        {
            get
            {
                return ResourceManager.GetString("timeZoneUTCP9", resourceCulture);
            }
        }

        public static string timeZoneUTCP93
        {
            get
            {
                return ResourceManager.GetString("timeZoneUTCP93", resourceCulture);
            }
        }

        public static string tireBW
        {
            get
            {
                return ResourceManager.GetString("tireBW", resourceCulture);
            }
        }

        public static string tireEdit
        {
            get
            {
                return ResourceManager.GetString("tireEdit", resourceCulture);
            }
        }

        public static string tireEditTirePK
        {
            get
            {
                return ResourceManager.GetString("tireEditTirePK", resourceCulture);
            }
        }
    }
}
