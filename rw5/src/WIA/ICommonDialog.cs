/*
 * Declares the COM interface for WIA dialogs, matched to the native one by its GUID; calls
 * dispatch by DispId, and a Device from ShowSelectDevice can be passed to ShowAcquisitionWizard.
 */
namespace WIA
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeIdentifier, Guid("B4760F13-D9F3-4DF8-94B5-D225F86EE9A1")]
    [ComImport]
    public interface ICommonDialog
    {
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object ShowAcquisitionWizard([In, MarshalAs(UnmanagedType.Interface)] Device Device);
        /// <summary>
        /// DeviceType defaults to 0, which is UnspecifiedDeviceType in WiaDeviceType.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(3)]
        Device ShowSelectDevice([In] WiaDeviceType DeviceType = 0, [In] bool AlwaysSelectDevice = false, [In] bool CancelError = false);
    }
}
