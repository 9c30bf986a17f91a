/*
 * Declares managed views of COM interfaces for a production catalog solution, its collection and
 * two environment objects, so .NET code can call them through runtime callable wrappers. None of
 * them holds code: every member is InternalCall, so each call goes through the COM vtable slot
 * that matches its position in the declaration. Strings cross as BSTRs and objects cross as
 * interface pointers. The runtime matches each interface to a native object by its Guid when a
 * wrapper is cast to it. The two environment interfaces share one leading block of members in the
 * same order and then add their own manager accessors, so member order in each body must match the
 * native layout exactly.
 */
namespace ESRI.Production.Engine
{
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// IUnknown-based, so calls bind by vtable slot, not by DispId. The runtime builds the slots from
  /// this interface's own members only, so any members inherited on the COM side must be redeclared
  /// here first, in native order, even though the managed interface also extends IPCatEntry.
  /// Inserting, removing or reordering a member shifts every later slot and sends calls to the
  /// wrong native method.
  /// </summary>
  [ComImport]
  [Guid("C0D3952D-1BE0-4464-8647-C0F0A68C634F")]
  [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IPCatSolution : IPCatEntry
  {
    /// <summary>
    /// Without PreserveSig, each getter's declared type is the native out-retval. The runtime turns
    /// a failing HRESULT into an exception instead of returning a value.
    /// </summary>
    [DispId(1610678272)]
    ESRI.ArcGIS.esriSystem.UID ID
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }

    [DispId(1610678273)]
    string Creator
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    /// <summary>
    /// The date comes back as BSTR text rather than a DateTime, so any parsing is left to the
    /// caller.
    /// </summary>
    [DispId(1610678274)]
    string CreationDate
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    [DispId(1610678275)]
    string Editor
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    [DispId(1610678276)]
    string LastMod
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    /// <summary>
    /// This method has no DispId but is still called through its vtable slot, which is fixed by its
    /// place between the properties around it. A null argument reaches the native side as a null
    /// pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);

    [DispId(1610743808)]
    string Name
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    [DispId(1610743809)]
    string Alias
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      // The setter takes an [In] BSTR. The marshaller builds a temporary BSTR from the .NET string
      // for the call and frees it afterwards, so the native side must copy it to keep it.
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }

    [DispId(1610743811)]
    string Description
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }

    [DispId(1610809344)]
    IPCatEntry ParentEntry
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }

    [DispId(1610809345)]
    IPCatID PCatID
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }

    /// <summary>
    /// A bool without MarshalAs crosses a COM interface as VARIANT_BOOL by default, so the native
    /// side sees true as -1 and false as 0.
    /// </summary>
    [DispId(1610809346)]
    bool Visible
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      set;
    }

    [DispId(1610809348)]
    ICKBFileCollection RelatedFiles
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }

    /// <summary>
    /// Takes the user and the permission manager as separate [In] interface pointers that are held
    /// only for the call. A null for either reaches the native side as a null pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool IsVisibleForUser([In, MarshalAs(UnmanagedType.Interface)] ICKBUser pCKBUser, [In, MarshalAs(UnmanagedType.Interface)] IPCatPermissionManager pPermissionManager);
    /// <summary>
    /// Returns a pcatEntryCompare value, marshalled as its underlying integer from the native
    /// out-retval.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    pcatEntryCompare CompareTo([In, MarshalAs(UnmanagedType.Interface)] IPCatEntry ipPCatEntry);

    [DispId(1610874880)]
    ICKBSpatialRef AOISpatialRef
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      [param: MarshalAs(UnmanagedType.Interface)]
      set;
    }

    [DispId(1610874882)]
    bool UsesNetworkStorage
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      set;
    }

    [DispId(1610874884)]
    string FileStoragePath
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
    /// The copy comes back as a new interface pointer wrapped in a runtime callable wrapper, and
    /// the caller's reference lasts until that wrapper is released or collected.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IPCatSolution CopySolution([In, MarshalAs(UnmanagedType.BStr)] string sNewName);

    [DispId(1610874887)]
    IPCatClassCollection RelatedClasses
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }

    /// <summary>
    /// This lookup and GetClassByName find a class either by a UID object or by a name string. Both
    /// return an IPCatClass wrapper. The native side decides what a key with no match yields, and a
    /// failing HRESULT surfaces as an exception.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IPCatClass GetClassById([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID pUID);
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    IPCatClass GetClassByName([In, MarshalAs(UnmanagedType.BStr)] string sName);
    /// <summary>
    /// Six [In] arguments in fixed order: two BSTRs, two VARIANT_BOOL flags, then two file
    /// interface pointers. Swapping the two bool flags still compiles but changes their meaning.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IPCatClass CreateClass([In, MarshalAs(UnmanagedType.BStr)] string sName, [In, MarshalAs(UnmanagedType.BStr)] string sDescription, [In] bool bVisible, [In] bool bUseGeographicExtent, [In, MarshalAs(UnmanagedType.Interface)] ICKBFile pProductXML, [In, MarshalAs(UnmanagedType.Interface)] ICKBFile pTemplateMxd);
    /// <summary>
    /// The descendants flag comes before the class to delete, and the track-cancel object is passed
    /// last. Positional order must match the native signature.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void DeleteClass([In] bool bDeleteDescendants, [In, MarshalAs(UnmanagedType.Interface)] IPCatClass pPCatClass, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
  }

  /// <summary>
  /// Collection interface extending IPCatEntryCollection. As with the other IUnknown interfaces
  /// here, its slot order must stay as declared.
  /// </summary>
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
  [Guid("6360124A-B154-4A33-AB2F-CC59A16BC16A")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IPCatSolutionCollection : IPCatEntryCollection
  {
    /// <summary>
    /// Count crosses as a 32-bit integer, matching the C# int.
    /// </summary>
    [DispId(1610678272)]
    int Count
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }

    /// <summary>
    /// Entry returns an element typed as the base IPCatEntry. Item takes the same kind of int index
    /// and returns the result typed as IPCatSolution.
    /// </summary>
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    IPCatEntry Entry([In] int lIndex);
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    IPCatSolution Item([In] int lIndex);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IPCatSolution get_Item(int lIndex);
  }

  /// <summary>
  /// IUnknown environment interface. Its members from ID through Managers appear in the same order
  /// and with the same DispIds as in IPLEnvironment, and those shared slots must stay aligned.
  /// </summary>
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
  [Guid("28E3FBA0-B6B2-4F1F-B6A3-CDEA18CCAD62")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IPDEnvironment : IEnvironment
  {
    [DispId(1610678272)]
    string ID
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    /// <summary>
    /// Returns a tagCDBVersionData struct by value through the out-retval, so the struct's managed
    /// layout must match the native one for the copy to be correct.
    /// </summary>
    [DispId(1610678273)]
    tagCDBVersionData Version
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }

    [DispId(1610678274)]
    string Name
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    /// <summary>
    /// Store, Cancel, Initialize, Shutdown, Refresh and Reinitialize return nothing. Their only
    /// failure signal is an HRESULT, which the runtime raises as an exception.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Store();
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Cancel();
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Shutdown();
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Refresh([In] bool bRecycle);
    /// <summary>
    /// CreateTables and UpgradeTables take the same three arguments in the same order, and
    /// RemoveTables drops the config-keywords string. The IGPMessages object is passed [In] as an
    /// interface pointer, so any changes the native side makes go to the caller's own object rather
    /// than to a returned copy.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
    [MethodImpl(MethodImplOptions.InternalCall)]
    void UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
    [MethodImpl(MethodImplOptions.InternalCall)]
    void RemoveTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Reinitialize();

    [DispId(1610678284)]
    string SolutionName
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    /// <summary>
    /// The CLSID is passed as a BSTR, not a Guid, so the native side receives exactly the text the
    /// caller supplies.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IProductComponent FindComponentByCLSID([In, MarshalAs(UnmanagedType.BStr)] string sComponentCLSID);
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    IProductComponent FindComponentByName([In, MarshalAs(UnmanagedType.BStr)] string sComponentName);

    [DispId(1610743810)]
    IProductManagerCollection Managers
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }

    /// <summary>
    /// From here on the members differ from IPLEnvironment's. The shared slots above must stay in
    /// step between the two interfaces.
    /// </summary>
    [DispId(1610809344)]
    ICDRInstanceManager CDRInstanceManager
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }

    [DispId(1610809345)]
    ICDRModelVersionManager CDRModelVersionManager
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }
  }

  /// <summary>
  /// Has the same leading member block as IPDEnvironment, followed by its own manager properties.
  /// Each getter returns an interface pointer that the runtime maps to a single wrapper per native
  /// object identity.
  /// </summary>
  [ComImport]
  [Guid("73ACE1B9-F2DA-4626-934B-C57AE57F2040")]
  [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IPLEnvironment : IEnvironment
  {
    [DispId(1610678272)]
    string ID
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    [DispId(1610678273)]
    tagCDBVersionData Version
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }

    [DispId(1610678274)]
    string Name
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    [MethodImpl(MethodImplOptions.InternalCall)]
    void Store();
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Cancel();
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Shutdown();
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Refresh([In] bool bRecycle);
    [MethodImpl(MethodImplOptions.InternalCall)]
    void CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
    [MethodImpl(MethodImplOptions.InternalCall)]
    void UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
    [MethodImpl(MethodImplOptions.InternalCall)]
    void RemoveTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Reinitialize();

    [DispId(1610678284)]
    string SolutionName
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    IProductComponent FindComponentByCLSID([In, MarshalAs(UnmanagedType.BStr)] string sComponentCLSID);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IProductComponent FindComponentByName([In, MarshalAs(UnmanagedType.BStr)] string sComponentName);

    [DispId(1610743810)]
    IProductManagerCollection Managers
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }

    /// <summary>
    /// The result has the ICKBUser type that IPCatSolution.IsVisibleForUser takes as its first
    /// argument, so the two can be used together.
    /// </summary>
    [DispId(1610809344)]
    ICKBUser CurrentUser
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }

    [DispId(1610809345)]
    ICKBFileManager CKBFileManager
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }

    [DispId(1610809346)]
    ICKBFileVersionManager CKBFileVersionManager
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }

    [DispId(1610809347)]
    ICKBModelManager CKBModelManager
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }

    [DispId(1610809348)]
    ICKBModelVersionManager CKBModelVersionManager
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }

    [DispId(1610809349)]
    ICKBSpatialRefManager CKBSpatialRefManager
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }

    [DispId(1610809350)]
    ICKBDatabaseManager CKBDatabaseManager
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }

    [DispId(1610809351)]
    ICKBUserManager CKBUserManager
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }

    /// <summary>
    /// This is the last slot of the interface. A new member belongs after it only if the native
    /// interface adds one in the same position.
    /// </summary>
    [DispId(1610809352)]
    ICKBDatasetManager CKBDatasetManager
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }
  }
}
