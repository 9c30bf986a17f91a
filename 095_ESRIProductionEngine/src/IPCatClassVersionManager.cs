namespace ESRI.Production.Engine
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    
    
    /// <summary>
    /// Provides access to the members of the IPCatClassVersionManager interface.
    /// </summary>
    [Guid("5AF20FD4-8686-4E6D-9ABF-31CD6F7CA10E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    [ComImport()]
    public interface IPCatClassVersionManager : ESRI.Production.Engine.ICDBManager
    {
        /// <summary>
        /// Gets the ID for this class version manager.
        /// 
        /// Summary:
        /// This property stores the ID for this class version manager.
        /// 
        /// </summary>
        [DispId(1610678272)]
        string ID { [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Gets the latest version for this class version manager.
        /// 
        /// Summary:
        /// This property stores the latest version value for this class version manager.
        /// 
        /// </summary>
        [DispId(1610678273)]
        tagCDBVersionData Version { get; }
        /// <summary>
        /// Gets the connection name for this manager.
        /// 
        /// Summary:
        /// This property gets the connection name
        /// property.
        /// </summary>
        [DispId(1610678274)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Applies changes to the class version manager
        /// 
        /// Summary:
        /// This method applies changes to the class version manager.  The type of changes that
        /// you expect to apply on the class version manager consist of the addition and deletion
        /// of class versions.   
        /// 
        /// </summary>
        void Store();
        /// <summary>
        /// Cancels changes to the class version manager
        /// 
        /// Summary:
        /// This method cancels changes to the class version manager.   
        /// 
        /// </summary>
        void Cancel();
        /// <summary>
        /// Enables the session
        /// 
        /// Summary:
        /// This method enables the session.  This method must be called
        /// before any other query methods can be called.
        /// 
        /// </summary>
        /// <param name="pProductEnvironment">An IProductEnvironment object corresponding to the lib_info representing product environment this object belongs to.  (in)</param>
        void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        /// <summary>
        /// Clean up anything that is used by the interface while it is active.
        /// 
        /// Summary:
        /// Clean up anything that is used by the interface while it is active
        /// 
        /// </summary>
        void Shutdown();
        /// <summary>
        /// Refreshes the cache object
        /// 
        /// Summary:
        /// This method refreshes the cache object, in other words it copies data from the 
        /// database into the cache object.
        /// 
        /// </summary>
        /// <param name="bRecycle">True if the recycling object is needed, false otherwise.  (in)</param>
        void Refresh([In] bool bRecycle);
        /// <summary>
        /// Creates tables defined by a configuration keyword
        /// 
        /// Summary:
        /// Creates the version tables in a catalog database for the class, using the
        /// given configuration keyword.
        /// </summary>
        /// <param name="ipProductionWorkspace">Workspace used to create the table. (in)</param>
        /// <param name="bstrConfigKeywords">The configuration keyword. (in)</param>
        /// <param name="ipGPMessages">GP Messages. (in)</param>
        void CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        /// <summary>
        /// Updates the format of version stable.
        /// 
        /// Summary:
        /// Updates the format of version stable.
        /// </summary>
        /// <param name="ipProductionWorkspace">Workspace to update.</param>
        /// <param name="bstrConfigKeywords">Upgrade keywork.</param>
        /// <param name="ipGPMessages">Messages to return errors/warnings through.</param>
        void UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        /// <summary>
        /// Removes version tables in CDB.
        /// 
        /// Summary:
        /// Removes the version description tables in CDB.     
        /// 
        /// </summary>
        /// <param name="ipProductionWorkspace">Workspace to remove tables from.</param>
        /// <param name="ipGPMessages">Messages to return errors/warnings through.</param>
        void RemoveTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        /// <summary>
        /// Reinitializes the manager.
        /// </summary>
        void Reinitialize();
        /// <summary>
        /// Gets the solution name for this manager.
        /// 
        /// Summary:
        /// This property gets the solution name for this manager.
        /// 
        /// </summary>
        [DispId(1610678284)]
        string SolutionName { [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Gets the last modified string.
        /// 
        /// Summary:
        /// This property gets the last modified string.
        /// </summary>
        [DispId(1610743808)]
        string LastMod { [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Gets whether the manager is editable.
        /// 
        /// Summary:
        /// This property gets whether the manager is editable.
        /// <li>For instance, this is true when adding a new class version for development purposes.</li>
        /// </summary>
        [DispId(1610743809)]
        bool IsEditable { get; }
        /// <summary>
        /// This interface is bound as IUnknown-only, so every call goes through the native vtable
        /// by slot position, and slots follow declaration order. The base interface's members are
        /// declared again above because a ComImport interface does not take its base's slots from
        /// the C# inheritance. Clear must therefore stay exactly between IsEditable and
        /// GetClassVersion. Moving it, removing it, or adding any member above it would send calls
        /// to the wrong native method. The compiler gives no error and the runtime gives no warning
        /// when that happens. The missing DispId does not affect binding here, because dispatch IDs
        /// are ignored when calls go through the vtable. PreserveSig is not set, so a failing
        /// HRESULT from the native side is raised as a COMException rather than returned to the
        /// caller.
        /// </summary>
        void Clear();
        /// <summary>
        /// Retrieves a specific class version
        /// 
        /// Summary:
        /// This method retrieves a specific class version for a given CLSID.  Since there can
        /// be multiple versions of a particular CLSID, you would provide the CLSID and it would
        /// return you the instance of the class version that is currently active.
        /// Make sure that a class has been registered, otherwise it will return NULL.   
        /// 
        /// </summary>
        /// <param name="pUID">A valid UID to a class in P-Cat. (in)</param>
        /// <returns>
        /// An IPCatClassVersion object.
        /// </returns>
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatClassVersion GetClassVersion([In, MarshalAs(UnmanagedType.Interface)] UID pUID);
        /// <summary>
        /// Returns all class versions
        /// 
        /// Summary:
        /// This method is used to retrieve a collection of IPCatClassVersion objects which stores
        /// all class versions.   
        /// 
        /// </summary>
        /// <returns>
        /// An IPCatClassVersionCollection object.
        /// </returns>
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatClassVersionCollection GetAll();
        /// <summary>
        /// Returns all versions related to this class
        /// 
        /// Summary:
        /// This method retrieves a IPCatClassVersionCollection of IPCatClassVersion objects for a
        /// given IPCatClass object.  You need this method to be able to retrieve final versions (IPCatClassVersion objects)
        /// that have been added and are used.    
        /// 
        /// </summary>
        /// <param name="pPCatClass">The IPCatClass for the class. (in)</param>
        /// <returns>
        /// An IPCatClassVersionCollection object.
        /// </returns>
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatClassVersionCollection GetRelatedClassVersions([In, MarshalAs(UnmanagedType.Interface)] IPCatClass pPCatClass);
        /// <summary>
        /// Creates a new IPCatClassVersion object
        /// 
        /// Summary:
        /// This method is used to create a new class version for development use.  You would not
        /// add this class version until you have finished your development use.  The IPCatClassVersion
        /// object that this method returns would be used later to add class IDs, tags (assocaited with
        /// class ID, class inserted, etc.)
        /// 
        /// </summary>
        /// <param name="oCDBVersionData">A structure for the version data for the instance. (in)</param>
        /// <param name="sVersionDate">A string that stores the date for this class version. (in)</param>
        /// <param name="sComment">A comment string that describes the version.  (in)</param>
        /// <param name="pPCatClass">The IPCatClass for the class  (in)</param>
        /// <returns>
        /// An IPCatClassVersion object.
        /// </returns>
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatClassVersion CreateClassVersion([In] tagCDBVersionData oCDBVersionData, [In, MarshalAs(UnmanagedType.BStr)] string sVersionDate, [In, MarshalAs(UnmanagedType.BStr)] string sComment, [In, MarshalAs(UnmanagedType.Interface)] IPCatClass pPCatClass);
        /// <summary>
        /// Deletes a class version.
        /// 
        /// Summary:
        /// This method deletes a class version from CDB 
        /// </summary>
        /// <param name="pPCatClassVersion">The IPCatClassVersion object specifying the version to delete. (in)</param>
        void DeleteClassVersion([In, MarshalAs(UnmanagedType.Interface)] IPCatClassVersion pPCatClassVersion);
    }
}
