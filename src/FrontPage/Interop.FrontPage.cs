namespace Microsoft.Office.Interop.FrontPage
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Embedded COM type: TypeIdentifier lets the runtime match it to the real FrontPage interface
    /// by this GUID, so the GUID must not change.
    /// </summary>
    [Guid("48FB4014-D3D0-11D1-83D7-006097ABE675"), TypeIdentifier, ComImport, DefaultMember("Caption")]
    public interface PageWindow : _IBaseFPObj
    {
        [DispId(0)]
        string Caption { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Only the DispId reaches FrontPage when called; keep 0x11 and 0x17 as they are. Save
        /// overwrites an existing file unless false is passed.
        /// </summary>
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)]
        void Save([In] bool ForceOverwrite = true);
        /// <summary>
        /// With both defaults false, the window closes without saving and without asking the user.
        /// </summary>
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)]
        void Close([In] bool ForceSave = false, [In] bool PromptUser = false);
    }

    [Guid("04DF1014-7007-11D1-83BC-006097ABE675"), DefaultMember("Name"), TypeIdentifier, ComImport]
    public interface _Application
    {
        [DispId(3)]
        PageWindowEx ActivePageWindow { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(5)]
        WebWindowEx ActiveWebWindow { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0)]
        string Name { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// A null return is not handled here; callers must check before using the page window.
        /// </summary>
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PageWindowEx LocatePage([MarshalAs(UnmanagedType.BStr), In] string DocumentUrl, [In] FpPageViewMode ViewMode = FpPageViewMode.fpPageViewDefault);
    }
}
