/*
 * Declares the COM interface for a link between an ML entry and a model version, as created by
 * IMLRelationshipManager.CreateMLRelationship. It repeats the read-only identity and audit members
 * that IMLEntry declares. It then adds three readable and writable UID properties: ToolID,
 * OriginID and DestID.
 */
using ESRI.Production.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.COM
{
    [Guid("B19F1CAF-4B39-4C80-B816-AA45F9B34B43")]
    [TypeLibType((short)384)]
    [InterfaceType(1)]
    [ComImport()]
    public interface IMLRelationship : ICDBRelationship
    {
        /// <summary>
        /// Members in this first DispId range match IMLEntry's in name and order. Their position
        /// fixes the vtable slots, so they must stay ahead of the UID properties below.
        /// </summary>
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
        /// Each settable property occupies two vtable slots, getter then setter, in the order
        /// declared; both accessors marshal the UID as an interface pointer.
        /// </summary>
        [DispId(1610743808)]
        ESRI.ArcGIS.esriSystem.UID ToolID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(1610743810)]
        ESRI.ArcGIS.esriSystem.UID OriginID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(1610743812)]
        ESRI.ArcGIS.esriSystem.UID DestID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }
        
    }
}
