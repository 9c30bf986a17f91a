/*
 * Declares a managed class bound by its GUID to a COM coclass for one entry-file relationship.
 * Creating it or calling any member is forwarded to that COM object, and no logic runs on the
 * managed side. The object answers through two interfaces with matching ID, Creator, CreationDate,
 * Editor, LastMod and IsEqual members, and IPCatEntryFileRelationship adds settable ToolID,
 * OriginID and DestID. ClassInterfaceType.None means that, apart from the public IsEqual, callers
 * reach members only by casting to one of the listed interfaces.
 */
namespace ESRI.PLTS.Framework.COM
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using ESRI.ArcGIS.esriSystem;

    [Guid("90ED36C6-53B1-4218-A2FC-859E2D7B815F"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComImport]
    public class PCatEntryFileRelationshipClass : IPCatEntryFileRelationship, ICDBObject, ICDBRelationship, PCatEntryFileRelationship
    {
        /// <summary>
        /// This is the only public member, so it is the one callable on a class reference. The
        /// explicit ICDBRelationship and IPCatEntryFileRelationship copies below answer only
        /// through those casts. The argument crosses in one direction as a COM interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);

        /// <summary>
        /// The ICDBRelationship members are explicit implementations. ID comes back as a COM UID
        /// object, and the other getters return strings converted from BSTRs.
        /// </summary>
        extern UID ICDBRelationship.ID { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        extern string ICDBRelationship.Creator { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// CreationDate and LastMod are typed as strings, not DateTime, so any parsing is left to
        /// the caller.
        /// </summary>
        extern string ICDBRelationship.CreationDate { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        extern string ICDBRelationship.Editor { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        extern string ICDBRelationship.LastMod { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool ICDBRelationship.IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);

        /// <summary>
        /// These repeat the ICDBRelationship members under the entry-file interface, and both sets
        /// forward to the same underlying COM object.
        /// </summary>
        extern UID IPCatEntryFileRelationship.ID { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        extern string IPCatEntryFileRelationship.Creator { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        extern string IPCatEntryFileRelationship.CreationDate { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        extern string IPCatEntryFileRelationship.Editor { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        extern string IPCatEntryFileRelationship.LastMod { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IPCatEntryFileRelationship.IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);

        /// <summary>
        /// ToolID, OriginID and DestID are the only writable members. A setter passes the UID in as
        /// an interface pointer without checks here, so the COM object decides what happens with a
        /// null or unknown UID.
        /// </summary>
        extern UID IPCatEntryFileRelationship.ToolID { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        extern UID IPCatEntryFileRelationship.OriginID { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        extern UID IPCatEntryFileRelationship.DestID { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
    }
}
