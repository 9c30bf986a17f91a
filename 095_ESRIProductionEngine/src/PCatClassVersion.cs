/*
 * Declares COM interop interfaces for catalog class versions, their collections, links between a
 * class version and a dataset, and a manager that finds, creates and deletes those links. Each
 * interface is IUnknown-based and imported from an existing COM type, so the runtime calls members
 * by vtable slot. Declaration order, not member names, decides which native method runs. Each
 * derived interface repeats its base members ahead of its own so the slots line up with the native
 * layout.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.Production.Engine
{
	#region VTABLE INTERFACES

	/// <summary>
	/// Summary for IPCatClassVersion.
	/// </summary> 
	[ComImport]
  [Guid("E56EDB3D-114E-4771-B3FD-7111845758E9")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
  public interface IPCatClassVersion : ICDBVersion
  {              
    /// <summary>
    /// These leading members repeat the inherited ones in native order; reordering, removing or
    /// inserting any of them shifts every later slot, and calls would land on the wrong native
    /// method.
    /// </summary>
    [DispId(1610678272)]
    UID ID { get; }      
    [DispId(1610678273)]
    string Creator { get; }      
    [DispId(1610678274)]
    string CreationDate { get; }      
    [DispId(1610678275)]
    string Editor { get; }      
    [DispId(1610678276)]
    string LastMod { get; }      
    bool IsEqual(ICDBObject pCDBObject);      
    [DispId(1610743808)]
    tagCDBVersionData Version { get; set; }      
    [DispId(1610743810)]
    string VersionDate { get; set; }      
    [DispId(1610743812)]
    string Comment { get; set; }      
    cdbVOCompare CompareToVersion(ICDBVersion pCDBVersion);      
    cdbVOCompare CompareToVersionData(tagCDBVersionData tCDBVersionData);      
    string GetVersionString();      
    /// <summary>
    /// From here on the members belong to this interface itself. Any member added or moved must
    /// match the same position in the native interface.
    /// </summary>
    [DispId(1610809344)]
    IPCatClass Class { get; set; }      
    cdbVOCompare CompareTo(IPCatClassVersion pPCatClassVersion);      
    [DispId(1610809347)]
    IPCatEntryTypeCollection RelatedEntryTypes { get; }      
    IPCatEntryType GetEntryTypeById(UID pUID);      
    IPCatEntryTypeCollection GetEntryTypesByLevel(pcatEntryLevel ePCatEntryLevel);      
    IPCatEntryType CreateEntryType(string sName, string sDescription, pcatEntryLevel ePCatEntryLevel);      
    void DeleteEntryType(IPCatEntryType pPCatEntryType);
  }

  /// <summary>
  /// Indexed, read-only view over class versions; Item takes an index that Count bounds.
  /// </summary>
  [ComImport]
  [Guid("39AC4C2C-930C-4348-ACB5-104FE406E5A3")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
  public interface IPCatClassVersionCollection : ICDBObjectCollection
  {              
    [DispId(1610678272)]
    int Count { get; }      
    IPCatClassVersion Item(int lIndex);
  }

  /// <summary>
  /// Links one class version to one dataset, carrying three identifiers alongside the two object
  /// references.
  /// </summary>
  [ComImport]
  [Guid("FBB1E94D-3545-45F4-9EFD-41FC4EAA7DB1")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
  public interface IPCatClassVersionDatasetRelationship : ICDBRelationship
  {              
    [DispId(1610678272)]
    UID ID { get; }      
    [DispId(1610678273)]
    string Creator { get; }      
    [DispId(1610678274)]
    string CreationDate { get; }      
    [DispId(1610678275)]
    string Editor { get; }      
    [DispId(1610678276)]
    string LastMod { get; }      
    bool IsEqual(ICDBObject pCDBObject);      
    /// <summary>
    /// The relationship's own members start here, after the repeated base members, and keep the
    /// same slot rule.
    /// </summary>
    [DispId(1610743808)]
    UID ToolID { get; set; }      
    [DispId(1610743810)]
    UID OriginID { get; set; }      
    [DispId(1610743812)]
    UID DestID { get; set; }      
    [DispId(1610809344)]
    IPCatClassVersion ClassVersion { get; set; }      
    [DispId(1610809346)]
    ICKBDataset CKBDataset { get; set; }      
  }

  /// <summary>
  /// Indexed view over relationships, as returned by the manager's lookups.
  /// </summary>
  [ComImport]
  [Guid("ABFBC7DD-4937-44D3-9E2F-A0E6B92D517A")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
  public interface IPCatClassVersionDatasetRelationshipCollection : ICDBObjectCollection
  {              
    [DispId(1610678272)]
    int Count { get; }      
    IPCatClassVersionDatasetRelationship Item(int lIndex);
  }
  
  /// <summary>
  /// Manager for class-version-to-dataset links; its interface repeats a longer base member list
  /// than the others, covering lifecycle and table handling, before its own lookups.
  /// </summary>
  [ComImport]
  [Guid("DF88FAFC-1F42-4E3B-893B-DE49D4EA9D90")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
  public interface IPCatClassVersionDatasetRelationshipManager : ICDBRelationshipManager
  {              
    [DispId(1610678272)]
    string ID { get; }      
    [DispId(1610678273)]
    tagCDBVersionData Version { get; }      
    [DispId(1610678274)]
    string Name { get; }      
    /// <summary>
    /// Store, Cancel, Initialize, Shutdown and the table methods are repeated base members; their
    /// order must stay as declared.
    /// </summary>
    void Store();      
    void Cancel();      
    void Initialize(IProductEnvironment pProductEnvironment);      
    void Shutdown();      
    void Refresh(bool bRecycle);      
    /// <summary>
    /// The table methods take a production workspace, a configuration keyword string where one
    /// applies, and a message sink that receives geoprocessing messages.
    /// </summary>
    void CreateTables(IProductionWorkspace ipProductionWorkspace, string bstrConfigKeywords, IGPMessages ipGPMessages);      
    void UpgradeTables(IProductionWorkspace ipProductionWorkspace, string bstrConfigKeywords, IGPMessages ipGPMessages);      
    void RemoveTables(IProductionWorkspace ipProductionWorkspace, IGPMessages ipGPMessages);      
    void Reinitialize();      
    [DispId(1610678284)]
    string SolutionName { get; }      
    /// <summary>
    /// The manager's own members begin here, after SolutionName closes the repeated base list.
    /// </summary>
    [DispId(1610743808)]
    string LastMod { get; }      
    [DispId(1610743809)]
    bool IsEditable { get; }      
    void Clear();      
    IPCatClassVersionDatasetRelationship GetRelationship(UID ipUID);      
    /// <summary>
    /// Looks up the single link for a given class version and dataset pair; the two methods after
    /// it return every link on one side.
    /// </summary>
    IPCatClassVersionDatasetRelationship GetRelationshipByClassVersionAndDataset(IPCatClassVersion pPCatClassVersion, ICKBDataset pCKBDataset);      
    IPCatClassVersionDatasetRelationshipCollection GetAll();      
    IPCatClassVersionDatasetRelationshipCollection GetRelationshipsByClassVersion(IPCatClassVersion ipClassVersion);      
    IPCatClassVersionDatasetRelationshipCollection GetRelationshipsByCKBDataset(ICKBDataset ipDataset);      
    /// <summary>
    /// Creation takes both ends of the link and returns the new relationship; deletion takes an
    /// existing relationship object.
    /// </summary>
    IPCatClassVersionDatasetRelationship CreateClassVersionDatasetRelationship(IPCatClassVersion ipClassVersion, ICKBDataset ipDataset);      
    void DeleteClassVersionDatasetRelationship(IPCatClassVersionDatasetRelationship ipRelationship);
  }

  #endregion
}
