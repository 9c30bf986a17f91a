/*
 * Declares the COM interface for a named masking rule object. It carries the same read-only
 * identity and audit members as IMLEntry, then a read-only Name plus an Alias and a Description
 * that can be both read and written. All strings cross the COM boundary as BSTR.
 */
using ESRI.Production.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.COM
{
    /// <summary>
    /// ComImport with InterfaceType(1), InterfaceIsIUnknown, binds calls by vtable position, so the
    /// identity members listed first must keep their order ahead of the named-object members.
    /// </summary>
    [Guid("7DC178B5-0017-41A5-A5E7-B41CCBC270C1")]
    [TypeLibType((short)384)]
    [InterfaceType(1)]
    [ComImport()]
    public interface IMTMaskingRule : ICDBNamedObject
    {
        [DispId(1610678272)]
        ESRI.ArcGIS.esriSystem.UID ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1610678273)]
        string Creator { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(1610678274)]
        string CreationDate { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(1610678275)]
        string Editor { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(1610678276)]
        string LastMod { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
        /// <summary>
        /// Name has only a getter, so a rule cannot be renamed through this interface, while Alias
        /// and Description below have setters.
        /// </summary>
        [DispId(1610743808)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(1610743809)]
        string Alias { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(1610743811)]
        string Description { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
        
    }
}
