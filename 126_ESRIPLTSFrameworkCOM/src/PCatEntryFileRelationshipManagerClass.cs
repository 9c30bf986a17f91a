/*
 * Binds to a COM manager coclass that looks up, creates and deletes entry-file relationships, and
 * that also carries lifecycle and upgrade members. Every call is forwarded to the COM object, and
 * the class keeps no fields of its own, so whatever order of calls is required is enforced on the
 * COM side. Store, Cancel, Initialize, Shutdown, Refresh and Clear appear as public methods and
 * again as explicit implementations for ICDBRelationshipManager and
 * IPCatEntryFileRelationshipManager, which all reach the same object. As with every member here, a
 * failing HRESULT surfaces as a COMException.
 */
namespace ESRI.PLTS.Framework.COM
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;

    [Guid("28397966-4BE2-4E5B-8266-83A956021F9A"), ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PCatEntryFileRelationshipManagerClass : PCatEntryFileRelationshipManager, ICDBManager, ICDBRelationshipManager, ICDBUpgrade, IPCatEntryFileRelationshipManager
    {
        /// <summary>
        /// The public lifecycle methods are callable on the class reference directly. The explicit
        /// copies further down answer only through their interface casts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Store();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Cancel();
        /// <summary>
        /// The IProductEnvironment goes across as a COM interface pointer. This class stores
        /// nothing, so anything retained from it is held by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Shutdown();
        /// <summary>
        /// bRecycle is passed through unchanged, and its meaning is decided by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Refresh([In] bool bRecycle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();

        /// <summary>
        /// ID and Name here are BSTR-converted strings, unlike the UID-typed ID on the relationship
        /// objects themselves.
        /// </summary>
        extern string ICDBRelationshipManager.ID { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        extern string ICDBRelationshipManager.Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICDBRelationshipManager.Store();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICDBRelationshipManager.Cancel();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICDBRelationshipManager.Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICDBRelationshipManager.Shutdown();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICDBRelationshipManager.Refresh([In] bool bRecycle);

        extern string ICDBRelationshipManager.LastMod { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// IsEditable has only a getter on both interfaces, so nothing in this class lets a caller
        /// change it.
        /// </summary>
        extern bool ICDBRelationshipManager.IsEditable { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICDBRelationshipManager.Clear();

        /// <summary>
        /// Compare returns a cdbVOCompare value and writes iUpgradeCount through an out parameter,
        /// so the caller must supply a uint variable. The workspace, version manager and bIsCKB
        /// flag are passed along as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern cdbVOCompare Compare([In, MarshalAs(UnmanagedType.Interface)] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, out uint iUpgradeCount);
        /// <summary>
        /// Upgrade takes an ITrackCancel that the COM object can use for progress and cancellation.
        /// It reports its outcome as a cdbUpgradeError value, although a failing HRESULT still
        /// throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern cdbUpgradeError Upgrade([In, MarshalAs(UnmanagedType.Interface)] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

        /// <summary>
        /// The IPCatEntryFileRelationshipManager copies mirror the ICDBRelationshipManager members
        /// one for one.
        /// </summary>
        extern string IPCatEntryFileRelationshipManager.ID { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        extern string IPCatEntryFileRelationshipManager.Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPCatEntryFileRelationshipManager.Store();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPCatEntryFileRelationshipManager.Cancel();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPCatEntryFileRelationshipManager.Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPCatEntryFileRelationshipManager.Shutdown();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPCatEntryFileRelationshipManager.Refresh([In] bool bRecycle);

        extern string IPCatEntryFileRelationshipManager.LastMod { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        extern bool IPCatEntryFileRelationshipManager.IsEditable { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPCatEntryFileRelationshipManager.Clear();

        /// <summary>
        /// GetRelationship looks up one relationship by its UID, and GetRelationshipByEntryAndFile
        /// looks one up by an entry and CKB file pair. The COM object decides what comes back when
        /// nothing matches.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPCatEntryFileRelationship GetRelationship([In, MarshalAs(UnmanagedType.Interface)] UID ipUID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPCatEntryFileRelationship GetRelationshipByEntryAndFile([In, MarshalAs(UnmanagedType.Interface)] IPCatEntry pPCatEntry, [In, MarshalAs(UnmanagedType.Interface)] ICKBFile pCKBFile);
        /// <summary>
        /// GetAll and the two GetRelationshipsBy methods return a collection wrapper whose Count
        /// and Item read from the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPCatEntryFileRelationshipCollection GetAll();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IPCatEntryFileRelationshipCollection GetRelationshipsByEntry([In, MarshalAs(UnmanagedType.Interface)] IPCatEntry ipEntry);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPCatEntryFileRelationshipCollection GetRelationshipsByCKBFile([In, MarshalAs(UnmanagedType.Interface)] ICKBFile ipFile);
        /// <summary>
        /// Links the given entry and CKB file and returns the new relationship as an
        /// IPCatEntryFileRelationship.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IPCatEntryFileRelationship CreateEntryFileRelationship([In, MarshalAs(UnmanagedType.Interface)] IPCatEntry ipEntry, [In, MarshalAs(UnmanagedType.Interface)] ICKBFile ipFile);
        /// <summary>
        /// Takes the relationship object itself, not its UID. A caller holding only an ID must
        /// first fetch the object with GetRelationship and then pass that object here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteEntryFileRelationship([In, MarshalAs(UnmanagedType.Interface)] IPCatEntryFileRelationship ipRelationship);
    }
}
