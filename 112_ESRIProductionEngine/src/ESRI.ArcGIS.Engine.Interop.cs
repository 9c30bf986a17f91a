/*
 * Declares two runtime-callable wrapper classes that let managed code create and call COM objects
 * registered under the GUIDs in their attributes. One exposes version records for stored files
 * plus table setup and upgrade entry points; the other exposes a named model entry with its
 * versions and visibility checks. No member has a managed body: each extern accessor and method is
 * routed by the runtime to the COM object, with strings crossing as BSTRs and object arguments as
 * interface pointers. Several interfaces repeat the same members, so public virtual members serve
 * class-typed callers and explicit implementations serve interface-typed callers.
 */
namespace ESRI.Production.Engine {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.DataSourcesGDB;
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.GeoDatabaseDistributed;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.Geoprocessing;
    using ESRI.ArcGIS.esriSystem;
    

    /// <summary>
    /// ComImport with this Guid makes `new CKBFileVersionManagerClass()` ask COM for the class
    /// registered under that CLSID, so construction throws a COMException if the component is not
    /// registered. ClassInterfaceType.None means no class interface is generated, so COM sees only
    /// the interfaces listed in the base list.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("E0834196-EB63-407F-97F4-158824E5ED67")]
    [ComImport()]
    public class CKBFileVersionManagerClass : CKBFileVersionManager, ICKBFileVersionManager, ICDBManager, ICDBUpgrade {
        
        /// <summary>
        /// The BStr return marshaling copies the native string into a managed string and frees the
        /// BSTR, so callers never release it; a null BSTR comes back as null.
        /// </summary>
        public virtual extern string ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        
        public virtual extern tagCDBVersionData Version
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        
        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        
        /// <summary>
        /// No member carries PreserveSig, so a failing HRESULT from any of these calls is turned by
        /// the runtime into a thrown exception instead of a return value the caller must check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Store();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();
        
        /// <summary>
        /// The environment crosses as a COM interface pointer marked In, so the component receives
        /// a reference to the same object rather than a copy; a null argument arrives as a null
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In()] [MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();
        
        /// <summary>
        /// A managed bool in a COM method signature is marshaled by default as VARIANT_BOOL, so
        /// true arrives as -1 and false as 0 on the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([In()] bool bRecycle);
        
        /// <summary>
        /// The keyword travels as a BSTR, while the workspace and the IGPMessages object are passed
        /// by reference, so anything the component adds to that messages object is visible to the
        /// caller after the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateTables([In()] [MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In()] [MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpgradeTables([In()] [MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In()] [MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveTables([In()] [MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In()] [MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reinitialize();
        
        public virtual extern string SolutionName
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        
        public virtual extern string LastMod
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        
        /// <summary>
        /// Only a getter is declared, so managed code can read this flag but has no way here to
        /// change it.
        /// </summary>
        public virtual extern bool IsEditable
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        
        /// <summary>
        /// The UID is passed as an interface pointer; passing null sends a null pointer and leaves
        /// the outcome to the component, where a failing HRESULT becomes an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICKBFileVersion GetFileVersion([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID pUID);
        
        /// <summary>
        /// The result is a COM collection interface, not a managed list, so each element access
        /// after the call goes back through COM.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICKBFileVersionCollection GetAll();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICKBFileVersionCollection GetRelatedFileVersions([In()] [MarshalAs(UnmanagedType.Interface)] ICKBFile ipCKBFile);
        
        /// <summary>
        /// The public form takes seven arguments ending with sMetadata; every string is sent as a
        /// new BSTR and pTrackCancel is sent as an interface pointer, null becoming a null pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICKBFileVersion CreateFileVersion([In()] tagCDBVersionData tVersion, [In()] [MarshalAs(UnmanagedType.BStr)] string sDate, [In()] [MarshalAs(UnmanagedType.BStr)] string sComment, [In()] [MarshalAs(UnmanagedType.Interface)] ICKBFile pCKBFile, [In()] [MarshalAs(UnmanagedType.BStr)] string sFileLocation, [In()] [MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel, [In()] [MarshalAs(UnmanagedType.BStr)] string sMetadata);
        
        /// <summary>
        /// Nothing is returned, so the only failure signal from a delete is an exception raised
        /// from a failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteFileVersion([In()] [MarshalAs(UnmanagedType.Interface)] ICKBFileVersion pCKBFileVersion);
        /// <summary>
        /// These explicit ICDBManager members repeat the public ones with identical signatures; a
        /// caller holding an ICDBManager reference lands here, a caller typed as the class uses the
        /// public virtual members, and both are forwarded to the same underlying COM object.
        /// </summary>
        extern string ICDBManager.ID {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        extern tagCDBVersionData ICDBManager.Version {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        extern string ICDBManager.Name {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICDBManager.Store();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICDBManager.Cancel();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICDBManager.Initialize([In()] [MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICDBManager.Shutdown();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICDBManager.Refresh([In()] bool bRecycle);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICDBManager.CreateTables([In()] [MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In()] [MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICDBManager.UpgradeTables([In()] [MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In()] [MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICDBManager.RemoveTables([In()] [MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In()] [MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICDBManager.Reinitialize();
        
        extern string ICDBManager.SolutionName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        extern string ICDBManager.LastMod {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        extern bool ICDBManager.IsEditable {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICDBManager.Clear();
        
        /// <summary>
        /// The count comes back through an out parameter, so the caller must supply a variable and
        /// read it after the call; uint is blittable and needs no MarshalAs, while the cdbVOCompare
        /// value is taken from the method's return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern cdbVOCompare Compare([In()] [MarshalAs(UnmanagedType.Interface)] IWorkspace pCKBWorkspace, [In()] [MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In()] bool bIsCKB, [Out()] out uint iUpgradeCount);
        
        /// <summary>
        /// This public form carries bstrConfigKeyword between the workspace and the tool version
        /// manager; the cdbUpgradeError it returns is reported separately from any failing HRESULT,
        /// which would throw instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern cdbUpgradeError Upgrade([In()] [MarshalAs(UnmanagedType.Interface)] IWorkspace pCKBWorkspace, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrConfigKeyword, [In()] [MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In()] bool bIsCKB, [In()] [MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
        /// <summary>
        /// Callers holding an ICDBUpgrade reference reach this four-argument form, which takes no
        /// configuration keyword; listing In and MarshalAs in either order has the same effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern cdbUpgradeError ICDBUpgrade.Upgrade([MarshalAs(UnmanagedType.Interface), In] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ICKBFileVersion ICKBFileVersionManager.CreateFileVersion(
            [In] tagCDBVersionData tVersion,
            [In, MarshalAs(UnmanagedType.BStr)] string sDate,
            [In, MarshalAs(UnmanagedType.BStr)] string sComment,
            [In, MarshalAs(UnmanagedType.Interface)] ICKBFile pCKBFile,
            [In, MarshalAs(UnmanagedType.BStr)] string sFileLocation,
            [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
    }

    /// <summary>
    /// As with the first class, constructing CKBModelClass asks COM for the CLSID in its Guid
    /// attribute and every member is an extern forward. The identity and audit members appear three
    /// times, once public and once each for ICDBNamedObject and ICKBModel, while Name is declared
    /// only as a public member.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("B3CCF8BD-1A28-4C49-AF7C-4C7D0F123515")]
    [ComImport()]
    public class CKBModelClass : CKBModel, ICDBObject, ICDBNamedObject, ICKBModel {
        
        /// <summary>
        /// ID comes back as a UID interface pointer rather than a string, so comparing two results
        /// with == compares wrapper references, not the identifiers they hold.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.UID ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        
        public virtual extern string Creator
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        
        public virtual extern string CreationDate
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        
        public virtual extern string Editor
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        
        public virtual extern string LastMod
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        
        /// <summary>
        /// The comparison rule is evaluated inside the COM object; the managed side only sends the
        /// other object's interface pointer and converts the VARIANT_BOOL result back to bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In()] [MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
        
        /// <summary>
        /// Each assigned string is converted into a new BSTR for the setter call, and the managed
        /// string the caller passed is left unchanged.
        /// </summary>
        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr)] set;
        }
        
        public virtual extern string Alias
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr)] set;
        }
        
        
        public virtual extern string Description
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr)] set;
        }
        
        /// <summary>
        /// Callers holding the object as ICDBNamedObject reach these explicit forms, which forward
        /// to the same COM object as the public members above.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.UID ICDBNamedObject.ID {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        extern string ICDBNamedObject.Creator {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        extern string ICDBNamedObject.CreationDate {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        extern string ICDBNamedObject.Editor {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        extern string ICDBNamedObject.LastMod {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ICDBNamedObject.IsEqual([In()] [MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
        /// <summary>
        /// ICKBModel repeats the identity members and adds Alias and Description, so a model held
        /// as ICKBModel reaches these explicit forms instead of the public ones.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.UID ICKBModel.ID {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        extern string ICKBModel.Creator {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        extern string ICKBModel.CreationDate {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        extern string ICKBModel.Editor {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        extern string ICKBModel.LastMod {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ICKBModel.IsEqual([In()] [MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
        
        extern string ICKBModel.Alias {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The value is marked In, so the string is only sent to the component and nothing
            // written on the native side flows back into it.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        extern string ICKBModel.Description {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Both properties return interface pointers wrapped by the runtime, and each read makes a
        /// fresh call into the COM object rather than using a managed cache.
        /// </summary>
        public virtual extern IPCatEntry ParentEntry
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        
        public virtual extern IPCatID PCatID
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        
        /// <summary>
        /// Visible is a read-write flag with no arguments, whereas IsVisibleForUser below takes the
        /// user and permission manager as inputs.
        /// </summary>
        public virtual extern bool Visible
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] set;
        }
        
        
        public virtual extern ICKBFileCollection RelatedFiles
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        
        /// <summary>
        /// Both the user and the permission manager are sent as interface pointers and the decision
        /// is made by the component; the bool result returns as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsVisibleForUser([In()] [MarshalAs(UnmanagedType.Interface)] ICKBUser pCKBUser, [In()] [MarshalAs(UnmanagedType.Interface)] IPCatPermissionManager pPermissionManager);
        
        /// <summary>
        /// The result is a pcatEntryCompare value from the COM return slot, not an int, so this
        /// method does not plug directly into IComparable-based sorting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern pcatEntryCompare CompareTo([In()] [MarshalAs(UnmanagedType.Interface)] IPCatEntry ipPCatEntry);
        
        
        /// <summary>
        /// Each read of RelatedModelVersions or RelatedFiles is a separate COM call returning a
        /// collection interface.
        /// </summary>
        public virtual extern ICKBModelVersionCollection RelatedModelVersions
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        
        /// <summary>
        /// Versions can be looked up by UID object here or by version data below; what either
        /// returns when nothing matches is decided by the component, and a failing HRESULT surfaces
        /// as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICKBModelVersion GetModelVersionById([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID pUID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICKBModelVersion GetModelVersionByVersion([In()] tagCDBVersionData oCDBVersionData);
        
        /// <summary>
        /// The date and comment are sent as BSTRs, the schema type as a value and the related file
        /// as an interface pointer, and the result comes back wrapped as an ICKBModelVersion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICKBModelVersion CreateModelVersion([In()] tagCDBVersionData oCDBVersionData, [In()] [MarshalAs(UnmanagedType.BStr)] string sVersionDate, [In()] [MarshalAs(UnmanagedType.BStr)] string sComment, [In()] ckbSchemaType eCKBSchemaType, [In()] [MarshalAs(UnmanagedType.Interface)] ICKBFile pCKBFile);
        
        /// <summary>
        /// The version object itself is required rather than its ID, so callers need one from
        /// RelatedModelVersions or one of the lookups before deleting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteModelVersion([In()] [MarshalAs(UnmanagedType.Interface)] ICKBModelVersion pCKBModelVersion);
    }
}
