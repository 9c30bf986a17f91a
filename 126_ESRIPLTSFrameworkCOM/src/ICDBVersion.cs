/*
 * Declares the COM version interface. It extends ICDBObject with comparison against another
 * ICDBVersion or against a raw tagCDBVersionData value, both yielding cdbVOCompare, and adds a
 * string rendering of the version. The inherited identity and audit members are redeclared with
 * new so that they occupy this interface's own vtable. The declared order binds each member to its
 * native slot. ICDBToolVersion builds on this interface.
 */
namespace ESRI.PLTS.Framework.COM
{
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("F12FEEEB-B30E-432E-8C6C-86DA2D7FB0BC")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICDBVersion : ICDBObject
    {
        /// <summary>
        /// ID returns a COM UID object, unlike the manager interfaces, whose ID is a BSTR string.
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
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(1610678274)]
        new string CreationDate
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(1610678275)]
        new string Editor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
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
        new bool IsEqual([MarshalAs(UnmanagedType.Interface), In] ICDBObject pCDBObject);
        /// <summary>
        /// CompareToVersion compares against an interface reference, while CompareToVersionData
        /// takes the structure by value. A caller holding only version data therefore does not need
        /// an object to compare.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        cdbVOCompare CompareToVersion([MarshalAs(UnmanagedType.Interface), In] ICDBVersion pCDBVersion);
        [MethodImpl(MethodImplOptions.InternalCall)]
        cdbVOCompare CompareToVersionData([In] tagCDBVersionData tCDBVersionData);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetVersionString();
    }
}
