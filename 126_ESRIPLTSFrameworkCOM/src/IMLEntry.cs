/*
 * Declares the COM interface for a single ML entry object. It exposes a read-only UID identity,
 * audit strings (creator, creation date, editor, last modification) and an equality test against
 * any ICDBObject. IMLEntryManager and IMLEntryCollection return these objects, and
 * IMLRelationshipManager takes them in to link entries with model versions.
 */
using ESRI.Production.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.COM
{
    /// <summary>
    /// InterfaceType(1) is InterfaceIsIUnknown, so calls bind by vtable position in declaration
    /// order; reordering or inserting members breaks every call after the change.
    /// </summary>
    [Guid("1E9674D4-15B2-465E-AB3F-9E82FD509208")]
    [ComImport()]
    [TypeLibType((short)384)]
    [InterfaceType(1)]
    public interface IMLEntry : ICDBObject
    {
        [DispId(1610678272)]
        ESRI.ArcGIS.esriSystem.UID ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1610678273)]
        string Creator { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Dates come back as BSTR strings, not DateTime values, so callers must parse them
        /// themselves.
        /// </summary>
        [DispId(1610678274)]
        string CreationDate { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(1610678275)]
        string Editor { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(1610678276)]
        string LastMod { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
    }
}
