/*
 * Declares the COM model version record, which carries the ICDBObject identity and audit members
 * and adds CompareTo against another ICDRModelVersion. Unlike ICDBToolVersion, it does not derive
 * from ICDBVersion, so it has no CompareToVersionData or GetVersionString and compares only with
 * its own kind. Base members are redeclared with new so that they take this interface's own vtable
 * slots in declaration order.
 */
namespace ESRI.PLTS.Framework.COM
{
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("F3C9B195-8E99-485D-9E38-82D6DC6633BA")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface ICDRModelVersion : ICDBObject
    {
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
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(1610678276)]
        new string LastMod
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        new bool IsEqual([MarshalAs(UnmanagedType.Interface), In] ICDBObject pCDBObject);
        /// <summary>
        /// CompareTo returns the same cdbVOCompare type as the tool and plain version comparisons.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        cdbVOCompare CompareTo([MarshalAs(UnmanagedType.Interface), In] ICDRModelVersion pCDRModelVersion);
    }
}
