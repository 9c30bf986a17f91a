namespace ESRI.Production.Engine
{
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geometry;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The ICKBModelManager interface provides access to the members that control the retrieval, 
    /// editing and storage of CKBModel objects. Use ICKBModelManager to retrieve a CKBModel object.
    /// </summary>
    [ComImport, 
     Guid("B306435F-E78C-40C0-BD28-09F0081E192C"), 
     InterfaceType(ComInterfaceType.InterfaceIsIUnknown), 
     TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    public interface ICKBModelManager : ICDBManager
    {
        /// <summary>
        /// Gets the unique identifier string for the CKB Manager.
        /// </summary>
        /// <value>The ID.</value>
        [DispId(0x60010000)]
        string ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Gets the version data (Major, Minor, Build) of the CKB Manager.
        /// </summary>
        /// <value>The version.</value>
        [DispId(0x60010001)]
        tagCDBVersionData Version { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Gets the name of the CKB Manager.
        /// </summary>
        /// <value>The name.</value>
        [DispId(0x60010002)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Writes changes made to the workspace for this manager to the resource database.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Store();

        /// <summary>
        /// Removes any changes that were made to the workspace for this manager and resets the manager state to 'Clean'.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Cancel();

        /// <summary>
        /// Sets up the CDB manager for cataloging.
        /// </summary>
        /// <param name="pProductEnvironment">The product environment.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);

        /// <summary>
        /// Releases the resource locks on and references to the catalog feature classes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Shutdown();

        /// <summary>
        /// Resets internal structures to reflect the latest catalog settings.
        /// </summary>
        /// <param name="bRecycle">Bool that determines if FeatureClass resources are to be recycled. Set to true to recycle them. Recycling is faster. 
        /// The risk is that the System Tables Pool, which stores references to all System Tables used during an SDE session, may not reload structural changes from storage manager catalogs.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh([In] bool bRecycle);

        /// <summary>
        /// Creates all the tables associated with this CKBManager type.
        /// </summary>
        /// <param name="ipProductionWorkspace">[in] Workspace in which the tables are to be created. Can not be 'null'.</param>
        /// <param name="bstrConfigKeywords">String containing the configuration keywords to be used when creating the tables.</param>
        /// <param name="ipGPMessages">[in] Optional pointer to an IGPMessages COM interface. The tables will return messages through this interface.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, 
                        [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, 
                        [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);

        /// <summary>
        /// Upgrades all the tables associated with this CKBManager type.
        /// </summary>
        /// <param name="ipProductionWorkspace">[in] Workspace in which the tables are to be upgraded. Can not be 'null'.</param>
        /// <param name="bstrConfigKeywords">String containing the configuration keywords to be used when upgrading the tables.</param>
        /// <param name="ipGPMessages">[in] Optional pointer to an IGPMessages COM interface. The tables will return messages through this interface.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, 
                        [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, 
                        [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);

        /// <summary>
        /// Removes all the tables associated with this CKBManager type.
        /// </summary>
        /// <param name="ipProductionWorkspace">[in] Workspace from which the tables are to be removed. Can not be 'null'.</param>
        /// <param name="ipGPMessages">[in] Optional pointer to an IGPMessages COM interface. The tables will return messages through this interface.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, 
                        [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);

        /// <summary>
        /// Causes a reconnect to the underlying database.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reinitialize();

        /// <summary>
        /// Gets the name of the workspace configuration keyword used to identify the workspace containing the A&amp;D tables related to this CKBModelManager instance.
        /// </summary>
        /// <value>The name of the solution.</value>
        [DispId(0x6001000c)]
        string SolutionName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Gets the 'LastMod' datestring for this CKBModel.
        /// </summary>
        /// <value>The last mod.</value>
        [DispId(0x60020000)]
        string LastMod { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Gets a value indicating whether this instance is editable.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is editable; otherwise, <c>false</c>.
        /// </value>
        [DispId(0x60020001)]
        bool IsEditable { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Marks all cached objects as stale.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();

        /// <summary>
        /// Retrieves the CKBModel, from the featureclass, identified by the ipUID parameter.
        /// </summary>
        /// <param name="pUID">The UID of the CKBModel to retrieve.</param>
        /// <returns>The CKBModel object.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICKBModel GetModel([In, MarshalAs(UnmanagedType.Interface)] UID pUID);

        /// <summary>
        /// Retrieves a CKBModelCollection, from the featureclass, that contains all the CKBModels.
        /// </summary>
        /// <returns>Returns contained within an CKBModelCollection object.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICKBModelCollection GetAll();

        /// <summary>
        /// Creates a new CKBModel object.
        /// </summary>
        /// <param name="sName">The name for the new CKBModel.</param>
        /// <param name="sDescription">The Description for the new CKBModel.</param>
        /// <returns>The CKBModel object.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICKBModel CreateModel([In, MarshalAs(UnmanagedType.BStr)] string sName, [In, MarshalAs(UnmanagedType.BStr)] string sDescription);

        /// <summary>
        /// Deletes the specified CKBModel.
        /// </summary>
        /// <param name="pCKBModel">The CKBModel to be deleted.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteModel([In, MarshalAs(UnmanagedType.Interface)] ICKBModel pCKBModel);

        /// <summary>
        /// Retrieves a CKBModel by its name string, if it exists; otherwise, it returns 'null'.
        /// </summary>
        /// <param name="strName">The name of the CKBModel.</param>
        /// <returns>The CKBModel object.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICKBModel GetModelByName([In, MarshalAs(UnmanagedType.BStr)] string strName);
    }

    /// <summary>
    /// The ICKBModelVersion interface provides access to the properties and methods of a CKBModel version.
    /// </summary>
    /// <remarks>
    /// The ICKBModelVersion interface extends the ICDBVersion interface to include properties associated with CKB Model Versions. 
    /// When the user clicks 'New Version' in the CKB Catalog window, an ICKBModelVersion object is created.
    /// </remarks>
    [ComImport, 
     Guid("4AE1CD98-9FB2-4AB7-BAE0-668D0918DD8F"),
     InterfaceType(ComInterfaceType.InterfaceIsIUnknown), 
     TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    public interface ICKBModelVersion : ICDBVersion
    {
        /// <summary>
        /// Gets the Unique Identifier (UID) used to detect matching version objects.
        /// </summary>
        /// <value>The ID.</value>
        [DispId(0x60010000)]
        UID ID { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Gets the person who created the version that this object represents.
        /// </summary>
        /// <value>The creator.</value>
        [DispId(0x60010001)]string Creator { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Gets the data and time of version creation.
        /// </summary>
        /// <value>The creation date.</value>
        [DispId(0x60010002)]
        string CreationDate { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Gets the Name of the person who last edited the version.
        /// </summary>
        /// <value>The editor.</value>
        [DispId(0x60010003)]
        string Editor { [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Gets the data and time the version was last edited.
        /// </summary>
        /// <value>The last MOD.</value>
        [DispId(0x60010004)]
        string LastMod { [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Determines whether this version object is equal to another.
        /// </summary>
        /// <param name="pCDBObject">The CDB object.</param>
        /// <returns>
        ///   <c>true</c> if [is equal] [the specified p CDB object]; otherwise, <c>false</c>.
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);

        /// <summary>
        /// Gets or sets the version data (Major, Minor, Parent) of the version.
        /// </summary>
        /// <value>The version.</value>
        [DispId(0x60020000)]
        tagCDBVersionData Version { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In][MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Gets or sets the string representing the date the data was certified, using a date format string, which can be specified in a PDM.
        /// </summary>
        /// <value>The version date.</value>
        [DispId(0x60020002)]
        string VersionDate { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Gets or sets a comment associated with the version.
        /// </summary>
        /// <value>The comment.</value>
        [DispId(0x60020004)]
        string Comment { [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Compares to version.
        /// </summary>
        /// <param name="pCDBVersion">The PCDB version.</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        cdbVOCompare CompareToVersion([In, MarshalAs(UnmanagedType.Interface)] ICDBVersion pCDBVersion);

        /// <summary>
        /// Compares to version data.
        /// </summary>
        /// <param name="tCDBVersionData">The t CDB version data.</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        cdbVOCompare CompareToVersionData([In] tagCDBVersionData tCDBVersionData);

        /// <summary>
        /// Returns a string representation of the version.
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVersionString();

        /// <summary>
        /// Gets or sets the CKBModel this version represents.
        /// </summary>
        /// <value>The model.</value>
        [DispId(0x60030000)]
        ICKBModel Model { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Gets or sets the schema type of version.
        /// </summary>
        /// <value>The type of the schema.</value>
        [DispId(0x60030002)]
        ckbSchemaType SchemaType { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In][MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Gets or sets the schema file for the version.
        /// </summary>
        /// <value>The schema.</value>
        [DispId(0x60030004)]
        ICKBFile Schema { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Gets the workspace the schema file represents.
        /// </summary>
        /// <param name="pTrackCancel">The p track cancel.</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IWorkspace GetWorkspace([In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

        /// <summary>
        /// Sets the schema file for the version.
        /// </summary>
        /// <param name="pCKBFile">The p CKB file.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetWorkspace([In, MarshalAs(UnmanagedType.Interface)] ICKBFile pCKBFile);

        /// <summary>
        /// Compares to.
        /// </summary>
        /// <param name="pCKBModelVersion">The p CKB model version.</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        cdbVOCompare CompareTo([In, MarshalAs(UnmanagedType.Interface)] ICKBModelVersion pCKBModelVersion);
        
        /// <summary>
        /// Gets the name used for display purposes.
        /// </summary>
        /// <value>The display name.</value>
        [DispId(0x60030009)]
        string DisplayName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    /// <summary>
    /// The ICKBModelVersionCollection interface provides access to the members that get and count the CKBModelVersionCollection members.
    /// </summary>
    [ComImport, 
     Guid("A937A291-B3B3-4B52-8D4B-B9DF2B709756"), 
     InterfaceType(ComInterfaceType.InterfaceIsIUnknown), 
     TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    public interface ICKBModelVersionCollection : ICDBObjectCollection
    {
        /// <summary>
        /// Gets the count.
        /// </summary>
        /// <value>The count.</value>
        [DispId(0x60010000)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Item retrieves an element at the supplied index from the collection.
        /// </summary>
        /// <param name="lIndex">The index.</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICKBModelVersion Item([In] int lIndex);
    }

    /// <summary>
    /// This interface is used to manage and manipulate CKBModelVersion objects.
    /// </summary>
    [ComImport, 
     Guid("2344144A-ABD1-4379-B1C9-B1FB507F52D2"), 
     InterfaceType(ComInterfaceType.InterfaceIsIUnknown), 
     TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    public interface ICKBModelVersionManager : ICDBManager
    {
        /// <summary>
        /// Gets the unique identifier string for the CKB Manager.
        /// </summary>
        /// <value>The ID.</value>
        [DispId(0x60010000)]
        string ID { [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Gets the version data (Major, Minor, Build) of the CKB Manager.
        /// </summary>
        /// <value>The version.</value>
        [DispId(0x60010001)]
        tagCDBVersionData Version { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Gets the name of the CKB Manager.
        /// </summary>
        /// <value>The name.</value>
        [DispId(0x60010002)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Writes changes made to the workspace for this manager to the resource database.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Store();

        /// <summary>
        /// Removes any changes that were made to the workspace for this manager and resets the manager state to 'Clean'.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Cancel();

        /// <summary>
        /// Sets up the CDB manager for cataloging.
        /// </summary>
        /// <param name="pProductEnvironment">The product environment.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);

        /// <summary>
        /// Releases the resource locks on and references to the catalog feature classes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Shutdown();

        /// <summary>
        /// Resets internal structures to reflect the latest catalog settings.
        /// </summary>
        /// <param name="bRecycle">Bool that determines if FeatureClass resources are to be recycled. Set to true to recycle them. Recycling is faster. 
        /// The risk is that the System Tables Pool, which stores references to all System Tables used during an SDE session, may not reload structural changes from storage manager catalogs.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh([In] bool bRecycle);

        /// <summary>
        /// Creates all the tables associated with this CKBManager type.
        /// </summary>
        /// <param name="ipProductionWorkspace">[in] Workspace in which the tables are to be created. Can not be 'null'.</param>
        /// <param name="bstrConfigKeywords">String containing the configuration keywords to be used when creating the tables.</param>
        /// <param name="ipGPMessages">[in] Optional pointer to an IGPMessages COM interface. The tables will return messages through this interface.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, 
                        [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, 
                        [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);

        /// <summary>
        /// Upgrades all the tables associated with this CKBManager type.
        /// </summary>
        /// <param name="ipProductionWorkspace">[in] Workspace in which the tables are to be upgraded. Can not be 'null'.</param>
        /// <param name="bstrConfigKeywords">String containing the configuration keywords to be used when upgrading the tables.</param>
        /// <param name="ipGPMessages">[in] Optional pointer to an IGPMessages COM interface. The tables will return messages through this interface.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);

        /// <summary>
        /// Removes all the tables associated with this CKBManager type.
        /// </summary>
        /// <param name="ipProductionWorkspace">[in] Workspace from which the tables are to be removed. Can not be 'null'.</param>
        /// <param name="ipGPMessages">[in] Optional pointer to an IGPMessages COM interface. The tables will return messages through this interface.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);

        /// <summary>
        /// Causes a reconnect to the underlying database.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reinitialize();

        /// <summary>
        /// Gets the name of the workspace configuration keyword used to identify the workspace containing the A&amp;D tables related to this CKBModelVersionManager instance.
        /// </summary>
        /// <value>The name of the solution.</value>
        [DispId(0x6001000c)]
        string SolutionName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Gets the 'LastMod' datestring for this CKBModelVersion.
        /// </summary>
        /// <value>The last mod.</value>
        [DispId(0x60020000)]
        string LastMod { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Gets a value indicating whether this instance is editable.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is editable; otherwise, <c>false</c>.
        /// </value>
        [DispId(0x60020001)]
        bool IsEditable { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Marks all cached objects as stale.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();

        /// <summary>
        /// Retrieves the CKBModelVersion, from the featureclass, identified by the ipUID parameter.
        /// </summary>
        /// <param name="ipUID">The UID of the CKBModelVersion to retrieve.</param>
        /// <returns>The CKBModelVersions object.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICKBModelVersion GetModelVersion([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID ipUID);

        /// <summary>
        /// Retrieves a CKBModelVersionCollection, from the featureclass, that contains all the CKBModelVersions.
        /// </summary>
        /// <returns>Returns contained within an CKBModelVersionCollection object.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICKBModelVersionCollection GetAll();

        /// <summary>
        /// Creates a new CKBModelVersion object.
        /// </summary>
        /// <param name="oCDBVersionData">The version data for the new CKBModelVersion.</param>
        /// <param name="sVersionDate">A date string for the new CKBModelVersion.</param>
        /// <param name="sComment">The comment for the new CKBModelVersion.</param>
        /// <param name="eCKBSchemaType">The type of schema to be used.</param>
        /// <param name="pCKBFile">The ArcGIS schema file to be used in configuring the A&amp;D database.</param>
        /// <param name="pCKBModel">The CKBModel the new CKBModelVersion will belong to.</param>
        /// <returns>The CKBModelVersion object.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICKBModelVersion CreateModelVersion([In] tagCDBVersionData oCDBVersionData, [In, MarshalAs(UnmanagedType.BStr)] string sVersionDate, [In, MarshalAs(UnmanagedType.BStr)] string sComment, [In] ckbSchemaType eCKBSchemaType, [In, MarshalAs(UnmanagedType.Interface)] ICKBFile pCKBFile, [In, MarshalAs(UnmanagedType.Interface)] ICKBModel pCKBModel);

        /// <summary>
        /// Retrieves a CKBModelVersionCollection, from the featureclass, that contains all the CKBModelVersions for the specified CKBModel.
        /// </summary>
        /// <param name="ipCKBModel">The CKBModel to retrieve all the CKBModelVersions for.</param>
        /// <returns>Returns contained within an CKBModelVersionCollection object.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICKBModelVersionCollection GetRelatedModelVersions([In, MarshalAs(UnmanagedType.Interface)] ICKBModel ipCKBModel);

        /// <summary>
        /// Deletes the specified CKBModelVersion.
        /// </summary>
        /// <param name="pCKBModelVersion">The CKBModelVersion to be deleted.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteModelVersion([In, MarshalAs(UnmanagedType.Interface)] ICKBModelVersion pCKBModelVersion);
    }

    /// <summary>
    /// The ICKBSpatialRef interface provides access to the properties and methods of a spatial reference object.
    /// </summary>
    [ComImport, Guid("0310A685-3673-4AA9-A7B4-5C3E43E8E74A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    public interface ICKBSpatialRef : ICDBNamedObject
    {
        /// <summary>
        /// Gets the UID (Unique Identifier) used for all CDB objects.
        /// </summary>
        /// <value>The ID.</value>
        [DispId(0x60010000)]
        UID ID { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Gets the person who created this spatial reference.
        /// </summary>
        /// <value>The creator.</value>
        [DispId(0x60010001)]
        string Creator { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Gets the data and time this spatial reference was created.
        /// </summary>
        /// <value>The creation date.</value>
        [DispId(0x60010002)]
        string CreationDate { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Gets the Name of the person who last edited this spatial reference.
        /// </summary>
        /// <value>The editor.</value>
        [DispId(0x60010003)]
        string Editor { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Gets the data and time this spatial reference was last edited.
        /// </summary>
        /// <value>The last MOD.</value>
        [DispId(0x60010004)]
        string LastMod { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Determines whether this spatial reference is equal to another
        /// </summary>
        /// <param name="pCDBObject">The CDB object.</param>
        /// <returns>
        ///   <c>true</c> if [is equal] [the specified p CDB object]; otherwise, <c>false</c>.
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);

        /// <summary>
        /// Gets the name of the spatial reference.
        /// </summary>
        /// <value>The name.</value>
        [DispId(0x60020000)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        
        /// <summary>
        /// Gets or sets the alias of the spatial reference.
        /// </summary>
        /// <value>The alias.</value>
        [DispId(0x60020001)]
        string Alias { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Gets or sets the description of the spatial reference.
        /// </summary>
        /// <value>The description.</value>
        [DispId(0x60020003)]
        string Description { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Gets or sets the spatial reference.
        /// </summary>
        /// <value>The spatial reference.</value>
        [DispId(0x60030000)]
        ISpatialReference SpatialReference { 
            // Both accessors pass the spatial reference as a COM interface pointer rather than a
            // copy. The native object supplies their bodies at run time, since they are marked
            // InternalCall and have no managed code. In a ComImport interface, the order in which
            // members are declared fixes their vtable slots. Moving this property, or any member
            // declared above it, would bind calls to the wrong native method.
            [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
