/*
 * Declares managed bindings for three COM classes of the production engine: a single stored file
 * with checkout, checkin and version calls, a collection of such files, and a manager that
 * creates, upgrades, refreshes and cleans up the tables behind them. No member has a managed body;
 * each is extern and marked InternalCall, so the runtime forwards every call to the COM object
 * created from the class's Guid. Strings cross the boundary as BSTRs and object references as COM
 * interface pointers. The classes declare no fields, so all state lives in the underlying COM
 * object. Where several interfaces declare the same member, a public declaration is paired with
 * explicit interface implementations that reach the same object.
 */
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Represents a CKB file.
    /// </summary>
    // Supports checkout, checkin and the file versions contributed on checkin.
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("0B26096C-4777-4F92-8262-BCD2368F95B9")]
    public class CKBFileClass : CKBFile, ICDBObject, ICDBNamedObject, ICKBFile, IProductLibraryObject
    {
        /// <summary>
        /// Returned as a UID interface reference, so callers receive a COM object wrapper for the
        /// identifier rather than a string or Guid value.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.UID ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Creator, CreationDate, Editor and LastMod are read-only BSTR strings; the dates arrive
        /// as text, not DateTime, so any parsing or comparison is left to the caller.
        /// </summary>
        public virtual extern string Creator
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        public virtual extern string CreationDate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        public virtual extern string Editor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        public virtual extern string LastMod
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The other object is passed in only, as the [In] attribute marks, and is typed as the
        /// general ICDBObject rather than ICKBFile.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);

        /// <summary>
        /// Explicit ICDBNamedObject versions of the getters above; a caller holding an
        /// ICDBNamedObject reference is routed here, so a signature change must be made in both
        /// places to keep the two views matching.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.UID ICDBNamedObject.ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern string ICDBNamedObject.Creator
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string ICDBNamedObject.CreationDate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string ICDBNamedObject.Editor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string ICDBNamedObject.LastMod
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ICDBNamedObject.IsEqual([In] [MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);

        /// <summary>
        /// Unlike Alias and Description, Name has no explicit ICKBFile counterpart in this class,
        /// so this one public declaration serves any implemented interface whose Name has the same
        /// signature.
        /// </summary>
        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        public virtual extern string Alias
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        public virtual extern string Description
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Explicit ICKBFile members repeat the read-only audit properties and IsEqual for callers
        /// that hold the file through ICKBFile.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.UID ICKBFile.ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern string ICKBFile.Creator
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string ICKBFile.CreationDate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string ICKBFile.Editor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string ICKBFile.LastMod
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ICKBFile.IsEqual([In] [MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);

        /// <summary>
        /// Alias and Description stay writable through ICKBFile, matching the read/write public
        /// properties above.
        /// </summary>
        extern string ICKBFile.Alias
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string ICKBFile.Description
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Read-only, unlike Name and Alias, so it cannot be set from managed code.
        /// </summary>
        public virtual extern string DisplayName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        public virtual extern string FileType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The ckbFileStatus enum is marshaled as a plain integer, which is why no MarshalAs
        /// attribute is needed on either accessor.
        /// </summary>
        public virtual extern ckbFileStatus Status
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        public virtual extern string Metadata
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// CheckoutLocation and Workstation are both readable and writable strings on the file
        /// object.
        /// </summary>
        public virtual extern string CheckoutLocation
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        public virtual extern string Workstation
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Read-only; a location is supplied only as an argument to CheckOut, GetLatest and
        /// GetLocalCopy.
        /// </summary>
        public virtual extern string FileLocation
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// RelatedVersions returns the whole version collection, while CurrentVersion returns a
        /// single ICKBFileVersion.
        /// </summary>
        public virtual extern ICKBFileVersionCollection RelatedVersions
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        public virtual extern ICKBFileVersion CurrentVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The three booleans are positional and easy to swap: overwrite version, then keep checked
        /// out, then keep local copy. The ITrackCancel argument is passed through to the COM call,
        /// and the result comes back as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CheckIn([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel, [In] bool blnOverWriteVersion, [In] bool blnKeepCheckedOut, [In] bool blnKeepLocalCopy);

        /// <summary>
        /// Takes the destination path first, then the ITrackCancel, then the overwrite flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CheckOut([In] [MarshalAs(UnmanagedType.BStr)] string sFileLocation, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel, [In] bool bInOverwriteFile);

        /// <summary>
        /// Takes a destination path and an ITrackCancel but, unlike CheckOut, no overwrite flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool GetLatest([In] [MarshalAs(UnmanagedType.BStr)] string sFileLocation, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

        /// <summary>
        /// Takes no arguments and reports its outcome only through the returned bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool UndoCheckOut();

        /// <summary>
        /// Same trailing three booleans as CheckIn, preceded by a tagCDBVersionData struct passed
        /// by value and a BSTR comment.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CheckInAsVersion([In] tagCDBVersionData tVersion, [In] [MarshalAs(UnmanagedType.BStr)] string sVersionComment, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel, [In] bool blnOverWriteVersion, [In] bool blnKeepCheckedOut, [In] bool blnKeepLocalCopy);

        /// <summary>
        /// Returns the new version as an ICKBFileVersion interface, built from a version struct, a
        /// source file path, a comment and a metadata string; the ITrackCancel sits between the
        /// comment and the metadata.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICKBFileVersion CreateVersion([In] tagCDBVersionData tVersion, [In] [MarshalAs(UnmanagedType.BStr)] string sFilePath, [In] [MarshalAs(UnmanagedType.BStr)] string sComment, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel, [In] [MarshalAs(UnmanagedType.BStr)] string sMetadata);

        /// <summary>
        /// Takes the version object itself, such as one obtained from GetVersion, CurrentVersion or
        /// RelatedVersions, rather than a version struct.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteVersion([In] [MarshalAs(UnmanagedType.Interface)] ICKBFileVersion pVersion);

        /// <summary>
        /// Looks a version up by tagCDBVersionData value and returns it as an interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICKBFileVersion GetVersion([In] tagCDBVersionData tVersion);

        /// <summary>
        /// This file-level Refresh takes no arguments, unlike the manager's Refresh(bool).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();

        /// <summary>
        /// The argument order differs from CheckOut: here the overwrite flag comes before the
        /// ITrackCancel, so copying a CheckOut call and changing only the name will not compile
        /// with the arguments in CheckOut's order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool GetLocalCopy([In] [MarshalAs(UnmanagedType.BStr)] string strFileLocation, [In] bool bInOverwriteFile, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);

        /// <summary>
        /// GetChildByName, GetChildByID and GetAllChildObjects return children as
        /// IProductLibraryObject interfaces; the lookup by ID takes a UID interface like the ID
        /// property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IProductLibraryObject GetChildByName([In] [MarshalAs(UnmanagedType.BStr)] string strName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IProductLibraryObject GetChildByID([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID ipChildID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IProductLibraryObjectCollection GetAllChildObjects();
        /// <summary>
        /// Setter-only member bound to a fixed dispatch identifier, so late-bound IDispatch calls
        /// reach it by that number. It has its own name because a class cannot declare two
        /// properties both called Name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809345)]
        public virtual extern string Name_2 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Read-only IProductLibraryObjectInfo returned through InternalCall like the other
        /// members.
        /// </summary>
        public virtual extern IProductLibraryObjectInfo ObjectInfo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Read-only string path with no setter in this class.
        /// </summary>
        public virtual extern string Path { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// TypeLibTypeFlags.FCanCreate marks this collection as creatable in the type library, an
    /// attribute the file class and the manager class here do not carry.
    /// </summary>
    [ComImport]
    [Guid("340B1F95-41F8-45DE-A4CF-312792B868F3")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CKBFileCollectionClass : CKBFileCollection, ICDBObjectCollection, ICKBFileCollection
    {
        /// <summary>
        /// The public Count and the explicit ICKBFileCollection.Count both forward to the same COM
        /// object.
        /// </summary>
        public virtual extern int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern int ICKBFileCollection.Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Takes an int position and returns the entry as an ICKBFile interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICKBFile Item([In] int lIndex);

        /// <summary>
        /// Accepts any ICKBFile, passed in only, and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In] [MarshalAs(UnmanagedType.Interface)] ICKBFile pCKBFile);
    }

    /// <summary>
    /// Manager class combining the ICDBManager, ICDBUpgrade and IProductCleanup interfaces over one
    /// COM object.
    /// </summary>
    [ComImport]
    [Guid("8F767025-06A4-4090-97A1-6517D38B4A90")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CKBFileDataManagerClass : CKBFileDataManager, ICDBManager, ICDBUpgrade, IProductCleanup
    {
        /// <summary>
        /// This ID is a BSTR string, unlike the UID interface returned by the file class's ID.
        /// </summary>
        public virtual extern string ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Returns the tagCDBVersionData struct by value, so changing the returned copy does not
        /// change the manager.
        /// </summary>
        public virtual extern tagCDBVersionData Version
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Store and Cancel take no arguments and return nothing, so any failure can only surface
        /// as a COM error.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Store();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();

        /// <summary>
        /// Initialize takes the IProductEnvironment; Shutdown takes nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In] [MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        /// <summary>
        /// Unlike the file's Refresh, this one takes a bRecycle flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([In] bool bRecycle);

        /// <summary>
        /// CreateTables and UpgradeTables share one signature: the production workspace, a BSTR of
        /// configuration keywords and an IGPMessages that receives messages.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateTables([In] [MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In] [MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpgradeTables([In] [MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In] [MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);

        /// <summary>
        /// Takes the workspace and message sink but no configuration keywords.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveTables([In] [MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);

        /// <summary>
        /// Takes no arguments, like Clear and Shutdown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reinitialize();

        /// <summary>
        /// SolutionName, LastMod and IsEditable are read-only, with no setters declared.
        /// </summary>
        public virtual extern string SolutionName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        public virtual extern string LastMod
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        public virtual extern bool IsEditable
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();

        /// <summary>
        /// Returns a cdbVOCompare value and also writes iUpgradeCount as an out parameter, so the
        /// caller need not initialize the count before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern cdbVOCompare Compare([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pCKBWorkspace, [In] [MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, out uint iUpgradeCount);

        /// <summary>
        /// Public Upgrade with five arguments, including a BSTR configuration keyword between the
        /// workspace and the tool version manager.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern cdbUpgradeError Upgrade([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pCKBWorkspace, [In] [MarshalAs(UnmanagedType.BStr)] string bstrConfigKeyword, [In] [MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

        /// <summary>
        /// Returns an IBSTRArray of strings and takes an ITrackCancel.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBSTRArray Cleanup([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
        /// <summary>
        /// Explicit ICDBUpgrade.Upgrade without the configuration keyword; a caller holding the
        /// manager through ICDBUpgrade gets this four-argument form, while one holding the class
        /// gets the five-argument public form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern cdbUpgradeError ICDBUpgrade.Upgrade([MarshalAs(UnmanagedType.Interface), In] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
    }
}
