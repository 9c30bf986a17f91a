/*
 * Declares the COM instance record, which adds nothing beyond the ICDBObject members it
 * redeclares. These are a UID, creator and editor names, creation and last-modified stamps as BSTR
 * strings, and IsEqual. Redeclaring them with new is needed because an IUnknown-based imported
 * interface does not otherwise expose its base's slots. ICDRInstanceManager creates and deletes
 * these records, and ICDRInstanceCollection indexes them.
 */
namespace ESRI.PLTS.Framework.COM
{
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B63BE10A-8875-4DB4-B96B-D63D50B8DE8A"), ComImport]
    public interface ICDRInstance : ICDBObject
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
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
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
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// IsEqual accepts any ICDBObject, so it can be handed records of other types, not only
        /// another ICDRInstance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
    }
}
