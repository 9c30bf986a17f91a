/*
 * Exposes a catalog class object that is implemented in COM and used from .NET. Every member is
 * extern, so the runtime forwards each call to the COM object whose CLSID appears on the class.
 * Strings cross as BSTRs, and object arguments and results cross as COM interface pointers. The
 * same entry members are reachable several ways: calls on the class type hit the public virtual
 * members, while calls through ICDBNamedObject, IPCatEntry or IPCatClass hit the explicitly
 * implemented copies, and both routes reach the same COM object.
 */
namespace ESRI.Production.Engine
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;

    /// <summary>
    /// ComImport with this Guid makes `new PCatClassClass()` activate the registered COM class, and
    /// creation throws if that class is not registered. ClassInterfaceType.None means no class
    /// interface is generated, so COM clients see only the listed interfaces.
    /// </summary>
    [ComImport, Guid("877052A2-9F66-4BC6-8194-6E9DFEDFC27C"), ClassInterface(ClassInterfaceType.None)]
    public class PCatClassClass : PCatClass, ICDBObject, ICDBNamedObject, IPCatEntry, IProductEntry, IPCatClass
    {
        /// <summary>
        /// Read-only, and the returned object is a COM interface pointer wrapped by the runtime.
        /// Nothing is cached on the managed side, so each read goes to the COM object.
        /// </summary>
        public virtual extern UID ID { [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The marshaller converts the returned BSTR to a managed string and frees the native copy,
        /// so callers own nothing native.
        /// </summary>
        public virtual extern string Creator { [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string CreationDate { [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Editor { [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string LastMod { [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// The argument is passed in only. A failing COM result is raised as an exception rather
        /// than returned as false.
        /// </summary>
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
        /// <summary>
        /// This explicit copy is reached only through an ICDBNamedObject reference and calls the
        /// same COM object as the public ID above.
        /// </summary>
        extern UID ICDBNamedObject.ID { [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern string ICDBNamedObject.Creator { [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string ICDBNamedObject.CreationDate { [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string ICDBNamedObject.Editor { [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string ICDBNamedObject.LastMod { [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern bool ICDBNamedObject.IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
        /// <summary>
        /// Name has a getter only, while Alias and Description below also have setters that pass
        /// the new value in as a BSTR.
        /// </summary>
        public virtual extern string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Alias { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        public virtual extern string Description { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// These explicit IPCatEntry copies repeat the ICDBObject and named-object members so that
        /// calls through an IPCatEntry reference resolve to this object.
        /// </summary>
        extern UID IPCatEntry.ID { [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern string IPCatEntry.Creator { [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IPCatEntry.CreationDate { [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IPCatEntry.Editor { [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IPCatEntry.LastMod { [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern bool IPCatEntry.IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
        extern string IPCatEntry.Name { [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IPCatEntry.Alias { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern string IPCatEntry.Description { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Both members are read-only and return interface pointers; callers cannot replace the
        /// parent or the identifier through this class.
        /// </summary>
        public virtual extern IPCatEntry ParentEntry { [return: MarshalAs(UnmanagedType.Interface)] get; }
        public virtual extern IPCatID PCatID { [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// No MarshalAs is given, so the bool uses default COM interop marshalling in both
        /// directions.
        /// </summary>
        public virtual extern bool Visible { get; [param: In] set; }
        public virtual extern ICKBFileCollection RelatedFiles { [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Both arguments are input interface pointers, and the bool result comes back from the COM
        /// call.
        /// </summary>
        public virtual extern bool IsVisibleForUser([In, MarshalAs(UnmanagedType.Interface)] ICKBUser pCKBUser, [In, MarshalAs(UnmanagedType.Interface)] IPCatPermissionManager pPermissionManager);
        /// <summary>
        /// The result is the pcatEntryCompare enumeration value returned by the COM object.
        /// </summary>
        public virtual extern pcatEntryCompare CompareTo([In, MarshalAs(UnmanagedType.Interface)] IPCatEntry ipPCatEntry);
        /// <summary>
        /// All seven parameters are inputs. The version data is passed with no MarshalAs, so it
        /// uses default marshalling, and the two interface arguments cross as COM pointers.
        /// </summary>
        public virtual extern void CheckIn([In] tagCDBVersionData tNewVersion, [In] bool vblnOverWriteVersion, [In, MarshalAs(UnmanagedType.BStr)] string bstrComment, [In] bool bKeepCheckedOut, [In] bool bKeepLocalCopy, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        /// <summary>
        /// The path crosses as a BSTR and the overwrite flag as a default-marshalled bool. Progress
        /// and message objects are passed in, and nothing is returned.
        /// </summary>
        public virtual extern void CheckOut([In, MarshalAs(UnmanagedType.BStr)] string bstrCheckoutPath, [In] bool vblnOverWrite, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        public virtual extern void UndoCheckOut([In, MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        public virtual extern void GetLocalCopy([In, MarshalAs(UnmanagedType.BStr)] string bstrCheckoutPath, [In] bool vblnOverWrite, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        /// <summary>
        /// These explicit IPCatClass copies of the entry members make calls through an IPCatClass
        /// reference reach this object as well.
        /// </summary>
        extern UID IPCatClass.ID { [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern string IPCatClass.Creator { [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IPCatClass.CreationDate { [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IPCatClass.Editor { [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IPCatClass.LastMod { [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern bool IPCatClass.IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
        extern string IPCatClass.Name { [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IPCatClass.Alias { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern string IPCatClass.Description { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern IPCatEntry IPCatClass.ParentEntry { [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern IPCatID IPCatClass.PCatID { [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern bool IPCatClass.Visible { get; [param: In] set; }
        extern ICKBFileCollection IPCatClass.RelatedFiles { [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern bool IPCatClass.IsVisibleForUser([In, MarshalAs(UnmanagedType.Interface)] ICKBUser pCKBUser, [In, MarshalAs(UnmanagedType.Interface)] IPCatPermissionManager pPermissionManager);
        extern pcatEntryCompare IPCatClass.CompareTo([In, MarshalAs(UnmanagedType.Interface)] IPCatEntry ipPCatEntry);
        /// <summary>
        /// The members from here to the end appear only once, with no explicit duplicates, so
        /// class-type and interface callers share the same declarations.
        /// </summary>
        public virtual extern IPCatSolution ParentSolution { [return: MarshalAs(UnmanagedType.Interface)] get; }
        public virtual extern bool UseGeographicExtent { get; [param: In] set; }
        public virtual extern bool UseRelationalQuery { get; [param: In] set; }
        /// <summary>
        /// These file, model version and class version properties both get and set interface
        /// pointers. The setters pass the new object in, and nothing is copied on the managed side.
        /// </summary>
        public virtual extern ICKBFile ProductXML { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        public virtual extern ICKBModelVersion DefaultDataModelVersion { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        public virtual extern IPCatClassVersion DefaultClassVersion { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        public virtual extern ICKBFile TemplateMXD { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// This attribute applies to the return value of the method on the next line, so the result
        /// is marshalled as an interface pointer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPCatClass CopyClass([In, MarshalAs(UnmanagedType.BStr)] string sNewName);
        public virtual extern IPCatSeriesCollection RelatedSeries { [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Two lookups of a series are offered: one by a UID interface and one by a BSTR name.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPCatSeries GetSeriesById([In, MarshalAs(UnmanagedType.Interface)] UID pUID);
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPCatSeries GetSeriesByName([In, MarshalAs(UnmanagedType.BStr)] string sName);
        /// <summary>
        /// The five inputs cross as two BSTRs, a bool and two interface pointers, and the new
        /// series is returned as an interface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPCatSeries CreateSeries([In, MarshalAs(UnmanagedType.BStr)] string sName, [In, MarshalAs(UnmanagedType.BStr)] string sDescription, [In] bool bVisible, [In, MarshalAs(UnmanagedType.Interface)] IPCatEntryType pPCatEntryType, [In, MarshalAs(UnmanagedType.Interface)] ICKBFile pTemplateMxd);
        /// <summary>
        /// The bool is the first parameter, ahead of the series, so callers must keep that order.
        /// </summary>
        public virtual extern void DeleteSeries([In] bool bDeleteDescendants, [In, MarshalAs(UnmanagedType.Interface)] IPCatSeries pPCatSeries, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
        public virtual extern IPCatClassVersionCollection RelatedClassVersions { [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Three routes to a class version are offered: by UID, by version data, and creation with
        /// version data plus two BSTR strings.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPCatClassVersion GetClassVersionById([In, MarshalAs(UnmanagedType.Interface)] UID pUID);
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPCatClassVersion GetClassVersionByVersion([In] tagCDBVersionData oCDBVersionData);
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPCatClassVersion CreateClassVersion([In] tagCDBVersionData oCDBVersionData, [In, MarshalAs(UnmanagedType.BStr)] string sVersionDate, [In, MarshalAs(UnmanagedType.BStr)] string sComment);
        /// <summary>
        /// The class version to remove is passed in as an interface pointer, and nothing is
        /// returned.
        /// </summary>
        public virtual extern void DeleteClassVersion([In, MarshalAs(UnmanagedType.Interface)] IPCatClassVersion pPCatClassVersion);
        /// <summary>
        /// This property has a setter only, so the value cannot be read back through this class.
        /// </summary>
        public virtual extern string ConfigurationKeyword { [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
