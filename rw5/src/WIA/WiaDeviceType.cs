/*
 * Names the WIA device kinds; with no explicit values they number 0 to 3 in declared order.
 */
namespace WIA
{
    using System;
    using System.Runtime.InteropServices;

    [TypeIdentifier("94a0e92d-43c0-494e-ac29-fd45948a5221", "WIA.WiaDeviceType")]
    [Guid("E1FCB780-C848-4076-9637-7609156F47A2")]
    public enum WiaDeviceType
    {
        UnspecifiedDeviceType,
        ScannerDeviceType,
        CameraDeviceType,
        VideoDeviceType
    }
}
