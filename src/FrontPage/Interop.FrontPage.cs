/*
 * Declares the part of the FrontPage automation model this program calls. _Application hands out
 * page windows, either the active one or one found by URL, and each PageWindowEx exposes, through
 * PageWindow, a caption, Save and Close. Every interface is an embedded COM type matched by GUID,
 * so casting a COM object to one works only if the object answers QueryInterface for that GUID.
 */
namespace Microsoft.Office.Interop.FrontPage
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DefaultMember and DispId(0) both name Caption, so late-bound callers reading the window's
    /// default value get its caption.
    /// </summary>
    [Guid("48FB4014-D3D0-11D1-83D7-006097ABE675"), TypeIdentifier, ComImport, DefaultMember("Caption")]
    public interface PageWindow : _IBaseFPObj
    {
        [DispId(0)]
        string Caption { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Save() with no argument sends ForceOverwrite as true, because C# writes the default into
        /// each call site.
        /// </summary>
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)]
        void Save([In] bool ForceOverwrite = true);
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
        /// The URL crosses as a BSTR; omitting ViewMode sends fpPageViewDefault, value 0.
        /// </summary>
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PageWindowEx LocatePage([MarshalAs(UnmanagedType.BStr), In] string DocumentUrl, [In] FpPageViewMode ViewMode = FpPageViewMode.fpPageViewDefault);
    }

    /// <summary>
    /// The GUIDs of _IBaseFPObj, PageWindowEx and WebWindowEx are not FrontPage's: replace them with
    /// those of its type library before a real FrontPage is called.
    /// </summary>
    [Guid("87C9C70F-FFCA-4B1B-A83E-F8D0B6E14BA7"), TypeIdentifier, ComImport]
    public interface _IBaseFPObj
    {
    }

    [Guid("5D3A658D-830D-43E4-B092-0C82D9B97D4C"), TypeIdentifier, ComImport]
    public interface PageWindowEx : PageWindow
    {
    }

    /// <summary>
    /// Has no members, so ActiveWebWindow's result can only be passed on or compared with null.
    /// </summary>
    [Guid("A38135AB-E8BC-4B3C-9632-10DF681D11AD"), TypeIdentifier, ComImport]
    public interface WebWindowEx
    {
    }

    public enum FpPageViewMode
    {
        fpPageViewDefault = 0
    }
}
