namespace rw.dll.Properties
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources
    {
        public static string tireEstHP
        {
            get
            {
                return ResourceManager.GetString("tireEstHP", resourceCulture);
            }
        }
        public static string tireEstNewHP
        {
            get
            {
                return ResourceManager.GetString("tireEstNewHP", resourceCulture);
            }
        }

        public static string tireEstNoVehSelected
        {
            get
            {
                return ResourceManager.GetString("tireEstNoVehSelected", resourceCulture);
            }
        }

        public static string tireEstNoVehSelectedCap
        {
            get
            {
                return ResourceManager.GetString("tireEstNoVehSelectedCap", resourceCulture);
            }
        }

        public static string tireEstSecNoAccess
        {
            get
            {
                return ResourceManager.GetString("tireEstSecNoAccess", resourceCulture);
            }
        }

        public static string tireEstSetAllLoc
        {
            get
            {
                return ResourceManager.GetString("tireEstSetAllLoc", resourceCulture);
            }
        }

        public static string tireEstSetFocusQty
        {
            get
            {
                return ResourceManager.GetString("tireEstSetFocusQty", resourceCulture);
            }
        }

        public static string tireEstSetFocusSearch
        {
            get
            {
                return ResourceManager.GetString("tireEstSetFocusSearch", resourceCulture);
            }
        }

        public static string tireEstSetHP
        {
            get
            {
                return ResourceManager.GetString("tireEstSetHP", resourceCulture);
            }
        }

        public static string tireEstSetQOH
        {
            get
            {
                return ResourceManager.GetString("tireEstSetQOH", resourceCulture);
            }
        }

        public static string tireEstSetRetail
        {
            get
            {
                return ResourceManager.GetString("tireEstSetRetail", resourceCulture);
            }
        }

        public static string tireEstSetSSSavedSuccess
        {
            get
            {
                return ResourceManager.GetString("tireEstSetSSSavedSuccess", resourceCulture);
            }
        }

        public static string tireEstWeights
        {
            get
            {
                return ResourceManager.GetString("tireEstWeights", resourceCulture);
            }
        }

        public static string tireFETD
        {
            get
            {
                return ResourceManager.GetString("tireFETD", resourceCulture);
            }
        }

        public static string tireLocked
        {
            get
            {
                return ResourceManager.GetString("tireLocked", resourceCulture);
            }
        }

        public static string tireLockedCap
        {
            get
            {
                return ResourceManager.GetString("tireLockedCap", resourceCulture);
            }
        }

        public static string tireMatrixHP
        {
            get
            {
                return ResourceManager.GetString("tireMatrixHP", resourceCulture);
            }
        }

        public static string tireMatrixSecView
        {
            get
            {
                return ResourceManager.GetString("tireMatrixSecView", resourceCulture);
            }
        }

        public static string tireMsgAllLoc
        {
            get
            {
                return ResourceManager.GetString("tireMsgAllLoc", resourceCulture);
            }
        }

        public static string tireMsgDup
        {
            get
            {
                return ResourceManager.GetString("tireMsgDup", resourceCulture);
            }
        }

        public static string tireMsgOnOrderDel
        {
            get
            {
                return ResourceManager.GetString("tireMsgOnOrderDel", resourceCulture);
            }
        }

        public static string tireMsgOnPartKitDel
        {
            get
            {
                return ResourceManager.GetString("tireMsgOnPartKitDel", resourceCulture);
            }
        }

        public static string tireMsgQuoteInArtNo
        {
            get
            {
                return ResourceManager.GetString("tireMsgQuoteInArtNo", resourceCulture);
            }
        }

        public static string tireMsgQuoteInMan
        {
            get
            {
                return ResourceManager.GetString("tireMsgQuoteInMan", resourceCulture);
            }
        }

        public static string tireMsgReqArtNo
        {
            get
            {
                return ResourceManager.GetString("tireMsgReqArtNo", resourceCulture);
            }
        }

        public static string tireMsgReqSize
        {
            get
            {
                return ResourceManager.GetString("tireMsgReqSize", resourceCulture);
            }
        }

        public static string tireNew
        {
            get
            {
                return ResourceManager.GetString("tireNew", resourceCulture);
            }
        }

        public static string tireNoData
        {
            get
            {
                return ResourceManager.GetString("tireNoData", resourceCulture);
            }
        }

        public static string tireNoZero
        {
            get
            {
                return ResourceManager.GetString("tireNoZero", resourceCulture);
            }
        }

        public static string tirePressureAdjTo
        {
            get
            {
                return ResourceManager.GetString("tirePressureAdjTo", resourceCulture);
            }
        }

        public static string tirePressureCheck
        {
            get
            {
                return ResourceManager.GetString("tirePressureCheck", resourceCulture);
            }
        }

        public static string tirePressureCustDecline
        {
            get
            {
                return ResourceManager.GetString("tirePressureCustDecline", resourceCulture);
            }
        }

        public static string tirePressureDeclined1
        {
            get
            {
                return ResourceManager.GetString("tirePressureDeclined1", resourceCulture);
            }
        }

        public static string tirePressureDeclined2
        {
            get
            {
                return ResourceManager.GetString("tirePressureDeclined2", resourceCulture);
            }
        }

        public static string tirePressureGVWR
        {
            get
            {
                return ResourceManager.GetString("tirePressureGVWR", resourceCulture);
            }
        }

        public static string tirePressureHP
        {
            get
            {
                return ResourceManager.GetString("tirePressureHP", resourceCulture);
            }
        }

        public static string tirePressureIn
        {
            get
            {
                return ResourceManager.GetString("tirePressureIn", resourceCulture);
            }
        }

        public static string tirePressureLF
        {
            get
            {
                return ResourceManager.GetString("tirePressureLF", resourceCulture);
            }
        }

        public static string tirePressureLR
        {
            get
            {
                return ResourceManager.GetString("tirePressureLR", resourceCulture);
            }
        }

        public static string tirePressureMfgSpec
        {
            get
            {
                return ResourceManager.GetString("tirePressureMfgSpec", resourceCulture);
            }
        }

        public static string tirePressureNitrogen
        {
            get
            {
                return ResourceManager.GetString("tirePressureNitrogen", resourceCulture);
            }
        }

        public static string tirePressureRF
        {
            get
            {
                return ResourceManager.GetString("tirePressureRF", resourceCulture);
            }
        }

        public static string tirePressureRR
        {
            get
            {
                return ResourceManager.GetString("tirePressureRR", resourceCulture);
            }
        }

        public static string tirePressureSpare
        {
            get
            {
                return ResourceManager.GetString("tirePressureSpare", resourceCulture);
            }
        }

        public static string tirePressureUnsafe
        {
            get
            {
                return ResourceManager.GetString("tirePressureUnsafe", resourceCulture);
            }
        }

        public static string tireSecAllLoc
        {
            get
            {
                return ResourceManager.GetString("tireSecAllLoc", resourceCulture);
            }
        }

        public static string tireSecDel
        {
            get
            {
                return ResourceManager.GetString("tireSecDel", resourceCulture);
            }
        }

        public static string tireSecNoNew
        {
            get
            {
                return ResourceManager.GetString("tireSecNoNew", resourceCulture);
            }
        }

        public static string tireSecSupp
        {
            get
            {
                return ResourceManager.GetString("tireSecSupp", resourceCulture);
            }
        }
        public static string tireSecViewCost
        {
            get
            {
                return ResourceManager.GetString("tireSecViewCost", resourceCulture);
            }
        }
        public static string tireSelCreditHP
        {
            get
            {
                return ResourceManager.GetString("tireSelCreditHP", resourceCulture);
            }
        }

        public static string tireSelHP
        {
            get
            {
                return ResourceManager.GetString("tireSelHP", resourceCulture);
            }
        }

        public static string tireSelOrderHP
        {
            get
            {
                return ResourceManager.GetString("tireSelOrderHP", resourceCulture);
            }
        }

        public static string tireSelPKHolderHP
        {
            get
            {
                return ResourceManager.GetString("tireSelPKHolderHP", resourceCulture);
            }
        }

        public static string tireSelPKHP
        {
            get
            {
                return ResourceManager.GetString("tireSelPKHP", resourceCulture);
            }
        }

        public static string tireShowAll
        {
            get
            {
                return ResourceManager.GetString("tireShowAll", resourceCulture);
            }
        }

        public static string tireShowGroups
        {
            get
            {
                return ResourceManager.GetString("tireShowGroups", resourceCulture);
            }
        }

        public static string tiresNone
        {
            get
            {
                return ResourceManager.GetString("tiresNone", resourceCulture);
            }
        }

        public static string tireSSChargedSuccess
        {
            get
            {
                return ResourceManager.GetString("tireSSChargedSuccess", resourceCulture);
            }
        }
        public static string tireSSChargedSuccessAdd
        {
            get
            {
                return ResourceManager.GetString("tireSSChargedSuccessAdd", resourceCulture);
            }
        }
        public static string tiresSecNoAccess
        {
            get
            {
                return ResourceManager.GetString("tiresSecNoAccess", resourceCulture);
            }
        }

        public static string tireSSRetSuccess
        {
            get
            {
                return ResourceManager.GetString("tireSSRetSuccess", resourceCulture);
            }
        }

        public static string tireSSSavedSuccess
        {
            get
            {
                return ResourceManager.GetString("tireSSSavedSuccess", resourceCulture);
            }
        }

        public static string tireTotalCS
        {
            get
            {
                return ResourceManager.GetString("tireTotalCS", resourceCulture);
            }
        }

        public static string tireUpdateOG
        {
            get
            {
                return ResourceManager.GetString("tireUpdateOG", resourceCulture);
            }
        }

        public static string tireUpdateOGCap
        {
            get
            {
                return ResourceManager.GetString("tireUpdateOGCap", resourceCulture);
            }
        }

        public static string tireUpdateOGTire
        {
            get
            {
                return ResourceManager.GetString("tireUpdateOGTire", resourceCulture);
            }
        }

        public static string tireUpdateOGTireCap
        {
            get
            {
                return ResourceManager.GetString("tireUpdateOGTireCap", resourceCulture);
            }
        }

        public static string tireWW
        {
            get
            {
                return ResourceManager.GetString("tireWW", resourceCulture);
            }
        }

        public static string updateContentSec
        {
            get
            {
                return ResourceManager.GetString("updateContentSec", resourceCulture);
            }
        }

        public static string updaterDownloadContent
        {
            get
            {
                return ResourceManager.GetString("updaterDownloadContent", resourceCulture);
            }
        }

        public static string updaterDownloadProg
        {
            get
            {
                return ResourceManager.GetString("updaterDownloadProg", resourceCulture);
            }
        }

        public static string updateSalesHxSec
        {
            get
            {
                return ResourceManager.GetString("updateSalesHxSec", resourceCulture);
            }
        }

        public static string varAllLoc
        {
            get
            {
                return ResourceManager.GetString("varAllLoc", resourceCulture);
            }
        }

        public static string varSSSavedSuccess
        {
            get
            {
                return ResourceManager.GetString("varSSSavedSuccess", resourceCulture);
            }
        }

        public static string veh4WD
        {
            get
            {
                return ResourceManager.GetString("veh4WD", resourceCulture);
            }
        }

        public static string vehAdditionD
        {
            get
            {
                return ResourceManager.GetString("vehAdditionD", resourceCulture);
            }
        }

        public static string vehAuto
        {
            get
            {
                return ResourceManager.GetString("vehAuto", resourceCulture);
            }
        }

        public static string vehAutoOD
        {
            get
            {
                return ResourceManager.GetString("vehAutoOD", resourceCulture);
            }
        }

        public static string vehAWD
        {
            get
            {
                return ResourceManager.GetString("vehAWD", resourceCulture);
            }
        }

        public static string vehBoth
        {
            get
            {
                return ResourceManager.GetString("vehBoth", resourceCulture);
            }
        }

        public static string vehCantDecodeVIN
        {
            get
            {
                return ResourceManager.GetString("vehCantDecodeVIN", resourceCulture);
            }
        }

        public static string vehCantDecodeVINCap
        {
            get
            {
                return ResourceManager.GetString("vehCantDecodeVINCap", resourceCulture);
            }
        }

        public static string vehColorC
        {
            get
            {
                return ResourceManager.GetString("vehColorC", resourceCulture);
            }
        }

        public static string vehColumn
        {
            get
            {
                return ResourceManager.GetString("vehColumn", resourceCulture);
            }
        }

        public static string vehConsole
        {
            get
            {
                return ResourceManager.GetString("vehConsole", resourceCulture);
            }
        }

        public static string vehDisc
        {
            get
            {
                return ResourceManager.GetString("vehDisc", resourceCulture);
            }
        }

        public static string vehDOHCBelt
        {
            get
            {
                return ResourceManager.GetString("vehDOHCBelt", resourceCulture);
            }
        }

        public static string vehDOHCChain
        {
            get
            {
                return ResourceManager.GetString("vehDOHCChain", resourceCulture);
            }
        }

        public static string vehDOHCOther
        {
            get
            {
                return ResourceManager.GetString("vehDOHCOther", resourceCulture);
            }
        }

        public static string vehDrum
        {
            get
            {
                return ResourceManager.GetString("vehDrum", resourceCulture);
            }
        }

        public static string vehDupLicGlobal
        {
            get
            {
                return ResourceManager.GetString("vehDupLicGlobal", resourceCulture);
            }
        }

        public static string vehDupVIN
        {
            get
            {
                return ResourceManager.GetString("vehDupVIN", resourceCulture);
            }
        }

        public static string vehDupVINCap
        {
            get
            {
                return ResourceManager.GetString("vehDupVINCap", resourceCulture);
            }
        }

        public static string vehDupVINGlobal
        {
            get
            {
                return ResourceManager.GetString("vehDupVINGlobal", resourceCulture);
            }
        }

        public static string vehEditDetHP
        {
            get
            {
                return ResourceManager.GetString("vehEditDetHP", resourceCulture);
            }
        }

        public static string vehEditHP
        {
            get
            {
                return ResourceManager.GetString("vehEditHP", resourceCulture);
            }
        }

        public static string vehEditHxHP
        {
            get
            {
                return ResourceManager.GetString("vehEditHxHP", resourceCulture);
            }
        }

        public static string vehEditRevServRemHP
        {
            get
            {
                return ResourceManager.GetString("vehEditRevServRemHP", resourceCulture);
            }
        }

        public static string vehFloor
        {
            get
            {
                return ResourceManager.GetString("vehFloor", resourceCulture);
            }
        }

        public static string vehFront
        {
            get
            {
                return ResourceManager.GetString("vehFront", resourceCulture);
            }
        }

        public static string vehFWD
        {
            get
            {
                return ResourceManager.GetString("vehFWD", resourceCulture);
            }
        }

        public static string vehGear
        {
            get
            {
                return ResourceManager.GetString("vehGear", resourceCulture);
            }
        }

        public static string vehInspectExists
        {
            get
            {
                return ResourceManager.GetString("vehInspectExists", resourceCulture);
            }
        }

        public static string vehInspectExistsCap
        {
            get
            {
                return ResourceManager.GetString("vehInspectExistsCap", resourceCulture);
            }
        }

        public static string vehInspectSecNoAccess
        {
            get
            {
                return ResourceManager.GetString("vehInspectSecNoAccess", resourceCulture);
            }
        }

        public static string vehInspectTemplateReq
        {
            get
            {
                return ResourceManager.GetString("vehInspectTemplateReq", resourceCulture);
            }
        }

        public static string vehInspectTemplateReqCap
        {
            get
            {
                return ResourceManager.GetString("vehInspectTemplateReqCap", resourceCulture);
            }
        }

        public static string vehInvalidVIN
        {
            get
            {
                return ResourceManager.GetString("vehInvalidVIN", resourceCulture);
            }
        }

        public static string vehLicDup
        {
            get
            {
                return ResourceManager.GetString("vehLicDup", resourceCulture);
            }
        }

        public static string vehLicenseC
        {
            get
            {
                return ResourceManager.GetString("vehLicenseC", resourceCulture);
            }
        }

        public static string vehLicQuote
        {
            get
            {
                return ResourceManager.GetString("vehLicQuote", resourceCulture);
            }
        }

        public static string vehLicReq
        {
            get
            {
                return ResourceManager.GetString("vehLicReq", resourceCulture);
            }
        }

        public static string vehManual
        {
            get
            {
                return ResourceManager.GetString("vehManual", resourceCulture);
            }
        }

        public static string vehMergeVeh
        {
            get
            {
                return ResourceManager.GetString("vehMergeVeh", resourceCulture);
            }
        }

        public static string vehMergeVehCap
        {
            get
            {
                return ResourceManager.GetString("vehMergeVehCap", resourceCulture);
            }
        }

        public static string vehMileageC
        {
            get
            {
                return ResourceManager.GetString("vehMileageC", resourceCulture);
            }
        }

        public static string vehNoCarFaxHx
        {
            get
            {
                return ResourceManager.GetString("vehNoCarFaxHx", resourceCulture);
            }
        }

        public static string vehNoCarFaxHxCap
        {
            get
            {
                return ResourceManager.GetString("vehNoCarFaxHxCap", resourceCulture);
            }
        }

        public static string vehNoCarQuest
        {
            get
            {
                return ResourceManager.GetString("vehNoCarQuest", resourceCulture);
            }
        }

        public static string vehNoCarQuestCap
        {
            get
            {
                return ResourceManager.GetString("vehNoCarQuestCap", resourceCulture);
            }
        }

        public static string vehNoVehFound
        {
            get
            {
                return ResourceManager.GetString("vehNoVehFound", resourceCulture);
            }
        }

        public static string vehNoVehFoundCap
        {
            get
            {
                return ResourceManager.GetString("vehNoVehFoundCap", resourceCulture);
            }
        }

        public static string vehOHV
        {
            get
            {
                return ResourceManager.GetString("vehOHV", resourceCulture);
            }
        }

        public static string vehPhotoDupPhoto
        {
            get
            {
                return ResourceManager.GetString("vehPhotoDupPhoto", resourceCulture);
            }
        }

        public static string vehPhotoEdit
        {
            get
            {
                return ResourceManager.GetString("vehPhotoEdit", resourceCulture);
            }
        }

        public static string vehPhotoEditHP
        {
            get
            {
                return ResourceManager.GetString("vehPhotoEditHP", resourceCulture);
            }
        }

        public static string vehPhotoInvalidPic
        {
            get
            {
                return ResourceManager.GetString("vehPhotoInvalidPic", resourceCulture);
            }
        }

        public static string vehPhotoInvalidPicCap
        {
            get
            {
                return ResourceManager.GetString("vehPhotoInvalidPicCap", resourceCulture);
            }
        }

        public static string vehPhotoNew
        {
            get
            {
                return ResourceManager.GetString("vehPhotoNew", resourceCulture);
            }
        }

        public static string vehPhotoOverwritePic
        {
            get
            {
                return ResourceManager.GetString("vehPhotoOverwritePic", resourceCulture);
            }
        }
        public static string vehPhotoOverwritePicCap
        {
            get
            {
                return ResourceManager.GetString("vehPhotoOverwritePicCap", resourceCulture);
            }
        }

        public static string vehPhotoQuoteInPhotoTitle
        {
            get
            {
                return ResourceManager.GetString("vehPhotoQuoteInPhotoTitle", resourceCulture);
            }
        }

        public static string vehPhotoReqPhoto
        {
            get
            {
                return ResourceManager.GetString("vehPhotoReqPhoto", resourceCulture);
            }
        }

        public static string vehPhotoReqPhotoTitle
        {
            get
            {
                return ResourceManager.GetString("vehPhotoReqPhotoTitle", resourceCulture);
            }
        }

        public static string vehPhotoSecDel
        {
            get
            {
                return ResourceManager.GetString("vehPhotoSecDel", resourceCulture);
            }
        }

        public static string vehPhotoSecNoNew
        {
            get
            {
                return ResourceManager.GetString("vehPhotoSecNoNew", resourceCulture);
            }
        }

        public static string vehPhotoSelHP
        {
            get
            {
                return ResourceManager.GetString("vehPhotoSelHP", resourceCulture);
            }
        }

        public static string vehPhotoSelPic
        {
            get
            {
                return ResourceManager.GetString("vehPhotoSelPic", resourceCulture);
            }
        }

        public static string vehPhotoSSSavedSuccess
        {
            get
            {
                return ResourceManager.GetString("vehPhotoSSSavedSuccess", resourceCulture);
            }
        }

        public static string vehPhotoTotalCS
        {
            get
            {
                return ResourceManager.GetString("vehPhotoTotalCS", resourceCulture);
            }
        }

        public static string vehProdDateC
        {
            get
            {
                return ResourceManager.GetString("vehProdDateC", resourceCulture);
            }
        }

        public static string vehRack
        {
            get
            {
                return ResourceManager.GetString("vehRack", resourceCulture);
            }
        }

        public static string vehRear
        {
            get
            {
                return ResourceManager.GetString("vehRear", resourceCulture);
            }
        }

        public static string vehRWD
        {
            get
            {
                return ResourceManager.GetString("vehRWD", resourceCulture);
            }
        }

        public static string vehSearchSecNoAccess
        {
            get
            {
                return ResourceManager.GetString("vehSearchSecNoAccess", resourceCulture);
            }
        }

        public static string vehSecCarFax
        {
            get
            {
                return ResourceManager.GetString("vehSecCarFax", resourceCulture);
            }
        }

        public static string vehSecDel
        {
            get
            {
                return ResourceManager.GetString("vehSecDel", resourceCulture);
            }
        }

        public static string vehSecDelServRem
        {
            get
            {
                return ResourceManager.GetString("vehSecDelServRem", resourceCulture);
            }
        }

        public static string vehSecMergeVeh
        {
            get
            {
                return ResourceManager.GetString("vehSecMergeVeh", resourceCulture);
            }
        }

        public static string vehSecNoNew
        {
            get
            {
                return ResourceManager.GetString("vehSecNoNew", resourceCulture);
            }
        }

        public static string vehSecSellVeh
        {
            get
            {
                return ResourceManager.GetString("vehSecSellVeh", resourceCulture);
            }
        }

        public static string vehSecTransferHx
        {
            get
            {
                return ResourceManager.GetString("vehSecTransferHx", resourceCulture);
            }
        }

        public static string vehSellVeh
        {
            get
            {
                return ResourceManager.GetString("vehSellVeh", resourceCulture);
            }
        }

        public static string vehSellVehCap
        {
            get
            {
                return ResourceManager.GetString("vehSellVehCap", resourceCulture);
            }
        }

        public static string vehSOHCBelt
        {
            get
            {
                return ResourceManager.GetString("vehSOHCBelt", resourceCulture);
            }
        }

        public static string vehSOHCChain
        {
            get
            {
                return ResourceManager.GetString("vehSOHCChain", resourceCulture);
            }
        }

        public static string vehSOHCOther
        {
            get
            {
                return ResourceManager.GetString("vehSOHCOther", resourceCulture);
            }
        }

        public static string vehSSDeleteVehSuccess
        {
            get
            {
                return ResourceManager.GetString("vehSSDeleteVehSuccess", resourceCulture);
            }
        }

        public static string vehSSMergeSuccess
        {
            get
            {
                return ResourceManager.GetString("vehSSMergeSuccess", resourceCulture);
            }
        }

        public static string vehSSSavedSuccess
        {
            get
            {
                return ResourceManager.GetString("vehSSSavedSuccess", resourceCulture);
            }
        }

        public static string vehSSSoldSuccess
        {
            get
            {
                return ResourceManager.GetString("vehSSSoldSuccess", resourceCulture);
            }
        }

        public static string vehSSTxSuccess
        {
            get
            {
                return ResourceManager.GetString("vehSSTxSuccess", resourceCulture);
            }
        }

        public static string vehTotalCS
        {
            get
            {
                return ResourceManager.GetString("vehTotalCS", resourceCulture);
            }
        }

        public static string vehTransferHx
        {
            get
            {
                return ResourceManager.GetString("vehTransferHx", resourceCulture);
            }
        }

        public static string vehTransferHxCap
        {
            get
            {
                return ResourceManager.GetString("vehTransferHxCap", resourceCulture);
            }
        }

        public static string vehVINC
        {
            get
            {
                return ResourceManager.GetString("vehVINC", resourceCulture);
            }
        }

        public static string vehVinEmail
        {
            get
            {
                return ResourceManager.GetString("vehVinEmail", resourceCulture);
            }
        }

        public static string vehVinEmailCap
        {
            get
            {
                return ResourceManager.GetString("vehVinEmailCap", resourceCulture);
            }
        }

        public static string vehVinEmailOK
        {
            get
            {
                return ResourceManager.GetString("vehVinEmailOK", resourceCulture);
            }
        }

        public static string vehVinNo17Char
        {
            get
            {
                return ResourceManager.GetString("vehVinNo17Char", resourceCulture);
            }
        }

        public static string viewHP
        {
            get
            {
                return ResourceManager.GetString("viewHP", resourceCulture);
            }
        }

        public static string viewTotalCS
        {
            get
            {
                return ResourceManager.GetString("viewTotalCS", resourceCulture);
            }
        }

        public static string webAllLoc
        {
            get
            {
                return ResourceManager.GetString("webAllLoc", resourceCulture);
            }
        }

        public static string webSetAllLoc
        {
            get
            {
                return ResourceManager.GetString("webSetAllLoc", resourceCulture);
            }
        }

        public static string webSetBrowseLit
        {
            get
            {
                return ResourceManager.GetString("webSetBrowseLit", resourceCulture);
            }
        }

        public static string webSetBrowsePub
        {
            get
            {
                return ResourceManager.GetString("webSetBrowsePub", resourceCulture);
            }
        }

        public static string webSetDownloading
        {
            get
            {
                return ResourceManager.GetString("webSetDownloading", resourceCulture);
            }
        }

        public static string webSetPublish
        {
            get
            {
                return ResourceManager.GetString("webSetPublish", resourceCulture);
            }
        }

        public static string webSetPublishSuccess
        {
            get
            {
                return ResourceManager.GetString("webSetPublishSuccess", resourceCulture);
            }
        }

        public static string webSetPublishSuccessCap
        {
            get
            {
                return ResourceManager.GetString("webSetPublishSuccessCap", resourceCulture);
            }
        }

        public static string webSetSSSavedSuccess
        {
            get
            {
                return ResourceManager.GetString("webSetSSSavedSuccess", resourceCulture);
            }
        }

        public static string whiHP
        {
            get
            {
                return ResourceManager.GetString("whiHP", resourceCulture);
            }
        }
    }
}
