// Stand-in for QuickBooks desktop's response objects (QBFC13Lib, COM; a host program that can't
// be had here): the answers a session gives to the requests of a message set, one a request.
namespace QBFC13Lib
{
    public class IMsgSetResponse
    {
        public QBList<IResponse> ResponseList = new QBList<IResponse>();
    }

    public class IResponse
    {
        public int StatusCode { get; }
        public string StatusSeverity { get; }
        public string StatusMessage { get; }
        /// <summary>The returned object or list; null for a query that found nothing.</summary>
        public object Detail { get; }

        internal IResponse(int code, string severity, string message, object detail)
        {
            StatusCode = code; StatusSeverity = severity; StatusMessage = message; Detail = detail;
        }
    }

    public class IHostRet
    {
        public IBSTRList SupportedQBXMLVersionList = new IBSTRList();
    }

    public class IBSTRList : QBList<string> { }

    /// <summary>An entry of one of the company file's lists.</summary>
    public class IListRet
    {
        public QBValue<string> ListID, Name;
    }

    public class IAccountRet : IListRet
    {
        public QBValue<string> FullName, AccountNumber;
        public QBRef ParentRef;
        public QBValue<ENAccountType> AccountType;
    }

    public class ICustomerRet : IListRet
    {
        public QBValue<string> EditSequence;
    }

    public class IVendorRet : IListRet
    {
        public QBValue<string> EditSequence;
    }

    public class IItemOtherChargeRet : IListRet { }

    public class IPaymentMethodRet : IListRet { }

    public class IAccountRetList : QBList<IAccountRet> { }
    public class IItemOtherChargeRetList : QBList<IItemOtherChargeRet> { }
    public class IPaymentMethodRetList : QBList<IPaymentMethodRet> { }
}
