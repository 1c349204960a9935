/*
 * Declares a COM interface that gives managed code the engine's workspace collection and a call
 * that compacts one database file into another.
 */
namespace DAO {
    using global::System;
    using global::System.Diagnostics;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Reflection;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;
    using global::System.Runtime.Versioning;

    /// <summary>
    /// ComImport with this Guid binds the interface to the COM type by its identifier, and
    /// DefaultMember makes Workspaces the default property.
    /// </summary>
    [DefaultMember("Workspaces"), TypeIdentifier, Guid("00000021-0000-0010-8000-00AA006D2EA4"), ComImport]
    public interface _DBEngine : _DAO
    {
        [DispId(0)]
        Workspaces Workspaces { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The locale and option arguments are Optional and marshaled as VARIANTs, so callers may
        /// omit them.
        /// </summary>
        [DispId(0x6007000A), MethodImpl(MethodImplOptions.InternalCall)]
        void CompactDatabase([In, MarshalAs(UnmanagedType.BStr)] string SrcName, [In, MarshalAs(UnmanagedType.BStr)] string DstName, [Optional, In, MarshalAs(UnmanagedType.Struct)] object DstLocale, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Options, [Optional, In, MarshalAs(UnmanagedType.Struct)] object SrcLocale);
    }
}
