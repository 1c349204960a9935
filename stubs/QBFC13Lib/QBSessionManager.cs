// Stand-in for QuickBooks desktop's session manager (QBFC13Lib.QBSessionManager, the COM entry
// point of a host program that can't be had here): the type rw5 names. No QuickBooks is
// installed, so nothing creates one and a desktop connection is never made.
namespace QBFC13Lib
{
    public interface QBSessionManager
    {
    }
}
