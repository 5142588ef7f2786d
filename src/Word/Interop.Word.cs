/*
 * Declares the part of Word's automation model this program uses. The Application yields its
 * Documents collection, and Documents.Open returns a Document that can accept its revisions, be
 * saved and be closed before the Application quits. Application and Document add no members and
 * share the IIDs of _Application and _Document, so one COM object satisfies both casts. Method
 * order inside each ComImport interface fixes its vtable slots, so members must not be reordered
 * or inserted.
 */
namespace Microsoft.Office.Interop.Word
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("0002096C-0000-0000-C000-000000000046"), TypeIdentifier, ComImport, DefaultMember("Item")]
    public interface Documents : IEnumerable
    {
        /// <summary>
        /// Each argument is a VARIANT passed by reference. C# lets COM callers drop ref and skip
        /// [Optional] parameters, which are then sent as missing. For example, Open(path, ReadOnly:
        /// true) fills only FileName and ReadOnly, and the other fourteen go as missing.
        /// </summary>
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Microsoft.Office.Interop.Word.Document Open([MarshalAs(UnmanagedType.Struct), In] ref object FileName, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object ConfirmConversions, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object ReadOnly, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object AddToRecentFiles, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object PasswordDocument, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object PasswordTemplate, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object Revert, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object WritePasswordDocument, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object WritePasswordTemplate, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object Format, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object Encoding, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object Visible, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object OpenAndRepair, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object DocumentDirection, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object NoEncodingDialog, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object XMLTransform);
    }

    [Guid("00020970-0000-0000-C000-000000000046"), DefaultMember("Name"), TypeIdentifier, ComImport]
    public interface _Application
    {
        [DispId(0x3e8)]
        Microsoft.Office.Interop.Word.Application Application { [DispId(0x3e8), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0)]
        string Name { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(6)]
        Microsoft.Office.Interop.Word.Documents Documents { [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The getter and setter share DispId 0x17, so reads and writes address one automation
        /// property.
        /// </summary>
        [DispId(0x17)]
        bool Visible { [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Quit and _Document.Close use the same DispId 0x451 on different interfaces. As with
        /// Open, any argument left out travels as a missing VARIANT.
        /// </summary>
        [DispId(0x451), MethodImpl(MethodImplOptions.InternalCall)]
        void Quit([Optional, MarshalAs(UnmanagedType.Struct), In] ref object SaveChanges, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object OriginalFormat, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object RouteDocument);
    }

    [DefaultMember("Name"), Guid("0002096B-0000-0000-C000-000000000046"), TypeIdentifier, ComImport]
    public interface _Document
    {
        [DispId(0)]
        string Name { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x451), MethodImpl(MethodImplOptions.InternalCall)]
        void Close([Optional, MarshalAs(UnmanagedType.Struct), In] ref object SaveChanges, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object OriginalFormat, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object RouteDocument);
        [DispId(0x6c), MethodImpl(MethodImplOptions.InternalCall)]
        void Save();
        [DispId(0x13d), MethodImpl(MethodImplOptions.InternalCall)]
        void AcceptAllRevisions();
    }

    [Guid("00020970-0000-0000-C000-000000000046"), TypeIdentifier, ComImport]
    public interface Application : _Application
    {
    }

    [Guid("0002096B-0000-0000-C000-000000000046"), TypeIdentifier, ComImport]
    public interface Document : _Document
    {
    }
}
