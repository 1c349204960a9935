using System;
using WIA;

namespace rw5
{
    /// <summary>
    /// Scans through Windows Image Acquisition: the user picks the scanner and the acquisition
    /// wizard saves the pages as image files, which fImaging then lists as pending pictures.
    /// </summary>
    public class Scanner
    {
        public void Scan()
        {
            try
            {
                ICommonDialog dialog = (ICommonDialog)Activator.CreateInstance(Type.GetTypeFromProgID("WIA.CommonDialog", true));
                Device device = dialog.ShowSelectDevice(WiaDeviceType.ScannerDeviceType, false, false);
                if (device != null)
                    dialog.ShowAcquisitionWizard(device);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, pub.CID, pub.co.CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
            }
        }
    }
}
