/*
 * Declares the COM view of a tool version record. It extends ICDBVersion with a settable Version,
 * VersionDate and Comment, plus a CompareTo against another tool version. The runtime does not
 * carry inherited members into an IUnknown-based imported interface's vtable, so each base member
 * is redeclared here with new. Declaration order is what binds each member to its native slot.
 * Every call goes straight to the native object through InternalCall stubs, and strings cross the
 * boundary as BSTRs.
 */
namespace ESRI.PLTS.Framework.COM
{
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("AD9EB19E-8F87-4ECD-BEBC-8C970C612284")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    [ComImport]
    public interface ICDBToolVersion : ICDBVersion
    {
        /// <summary>
        /// The redeclared members reuse the DispIds of the same members in ICDBVersion.
        /// </summary>
        [DispId(1610678272)]
        new UID ID
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(1610678273)]
        new string Creator
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(1610678274)]
        new string CreationDate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(1610678275)]
        new string Editor
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(1610678276)]
        new string LastMod
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        new bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
        /// <summary>
        /// Version travels as a tagCDBVersionData structure by value in both directions, so the
        /// setter always receives a complete structure rather than single fields.
        /// </summary>
        [DispId(1610743808)]
        tagCDBVersionData Version
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// VersionDate and Comment are read and written as BSTR strings, and their setters mark the
        /// value as input only.
        /// </summary>
        [DispId(1610743810)]
        string VersionDate
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(1610743812)]
        string Comment
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        new cdbVOCompare CompareToVersion([In, MarshalAs(UnmanagedType.Interface)] ICDBVersion pCDBVersion);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new cdbVOCompare CompareToVersionData([In] tagCDBVersionData tCDBVersionData);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new string GetVersionString();
        /// <summary>
        /// CompareTo takes another ICDBToolVersion rather than a plain ICDBVersion. It returns the
        /// same cdbVOCompare type as the inherited version comparisons.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        cdbVOCompare CompareTo([MarshalAs(UnmanagedType.Interface), In] ICDBToolVersion pCDBToolVersion);
    }
}
