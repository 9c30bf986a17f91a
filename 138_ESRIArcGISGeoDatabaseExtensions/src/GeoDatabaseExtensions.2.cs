/*
 * Declares managed views of native COM interfaces for LAS point-cloud datasets and their
 * conversion, so .NET code can call them through runtime-callable wrappers. Each interface is
 * bound by vtable (InterfaceIsIUnknown), so a call reaches the native method by its slot position,
 * not by name or DispId. The runtime does not carry a base ComImport interface's members into a
 * derived interface's vtable, so ILasConvert and the ILasDataset2 and ILasDataset3 chain redeclare
 * inherited members with new, in base order, before anything they add. ILasDataset2 and
 * ILasDataset3 each append exactly one method to the slots they repeat.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using ESRI.ArcGIS;
  using ESRI.ArcGIS.Geometry;
  using ESRI.ArcGIS.esriSystem;
  using ESRI.ArcGIS.DataSourcesRaster;
  using ESRI.ArcGIS.Geodatabase;

  #region ILasConvert interface

  /// <summary>
  /// Every member of ILasConvert is marked new, so it redeclares ILasOrganize's members and adds no
  /// slot of its own. The list must follow ILasOrganize's order and signatures exactly, or each
  /// call would land on a different native method.
  /// </summary>
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [Guid("5BA56E20-F341-4CAD-AD71-ED48FE283FDB")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface ILasConvert : ILasOrganize
  {
    /// <summary>
    /// None of these methods uses PreserveSig, so the runtime turns a failing HRESULT from the
    /// native call into a managed exception instead of returning it.
    /// </summary>
    new void SetEmpty();
    new void SetTempFilePath([In] [MarshalAs(UnmanagedType.BStr)] string path);
    /// <summary>
    /// The managed declaration checks none of the three ints; they reach the native method exactly
    /// as passed.
    /// </summary>
    new void SetTargetVersionAndFormat([In] int major, [In] int minor, [In] int pointFormat);
    /// <summary>
    /// These option properties have setters only, so a value written through ILasConvert cannot be
    /// read back through it. Code that needs the current setting must keep its own copy.
    /// </summary>
    [DispId(1610678275)]
    new int CodeForWithheldPoints
    {
        [param: In]
        set;
    }
    /// <summary>
    /// The setter marshals the value as an interface pointer, so a managed ITrackCancel
    /// implementation is handed to native code through a COM-callable wrapper.
    /// </summary>
    [DispId(1610678276)]
    new ITrackCancel TrackCancel
    {
        [param: In]
        [param: MarshalAs(UnmanagedType.Interface)]
        set;
    }
    [DispId(1610678277)]
    new bool OverwriteOutput
    {
        [param: In]
        set;
    }
    [DispId(1610678278)]
    new bool DropVLRs
    {
        [param: In]
        set;
    }
    [DispId(1610678279)]
    new bool DropExtraBytes
    {
        [param: In]
        set;
    }
    [DispId(1610678280)]
    new bool Rearrange
    {
        [param: In]
        set;
    }
    [DispId(1610678281)]
    new bool AsZlas
    {
        [param: In]
        set;
    }
    [DispId(1610678282)]
    new bool ComputeStatistics
    {
        [param: In]
        set;
    }
    /// <summary>
    /// Convert takes no option arguments; the settings above are properties on the same object.
    /// outputFolderName is marshaled as a BSTR, and a null string becomes a null BSTR.
    /// </summary>
    new void Convert([In] [MarshalAs(UnmanagedType.Interface)] ILasDataset pDataset, [In] [MarshalAs(UnmanagedType.Interface)] ILongArray pFiles, [In] [MarshalAs(UnmanagedType.Interface)] ISpatialReference pOutputSpatialRef, [In] [MarshalAs(UnmanagedType.BStr)] string outputFolderName);
  }

  #endregion

  #region ILasDataset interface

  /// <summary>
  /// ILasDataset heads the chain, and its member order defines the first slots of ILasDataset2 and
  /// ILasDataset3. Reordering, inserting or retyping a member here needs the same change in both
  /// derived interfaces, and it must still match the native vtable.
  /// </summary>
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [Guid("3AC637A3-1671-4DFE-BABE-D7947D57F050")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface ILasDataset 
  {
    void SetEmpty();
    void Init([In] [MarshalAs(UnmanagedType.BStr)] string Name);
    /// <summary>
    /// In COM interop, a bool parameter without MarshalAs is marshaled as VARIANT_BOOL by default,
    /// not as a 4-byte BOOL.
    /// </summary>
    void SaveAs([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] bool bOverWrite);

    [DispId(1610678275)]
    string Name 
    {
      [return: MarshalAs(UnmanagedType.BStr)] 
      get;
    }

    [DispId(1610678276)]
    bool UsesRelativePath 
    {
      get;
    }

    [DispId(1610678277)]
    bool IsDirty 
    {
      get;
    }

    [DispId(1610678278)]
    ISpatialReference SpatialReference 
    {
      [return: MarshalAs(UnmanagedType.Interface)] 
      get;
    }

    [DispId(1610678279)]
    IEnvelope Extent 
    {
      [return: MarshalAs(UnmanagedType.Interface)] 
      get;
    }

    [DispId(1610678280)]
    int FileCount 
    {
      get;
    }

    /// <summary>
    /// IndexerName renames the indexer's metadata property from Item to File, so languages without
    /// indexer syntax call get_File. C# callers still write dataset[index], and only a getter
    /// exists.
    /// </summary>
    [IndexerName("File")]
    [DispId(1610678281)]
    ILasFile this[[In] int Index] 
    {
      [return: MarshalAs(UnmanagedType.Interface)] 
      get;
    }

    [DispId(1610678282)]
    int SurfaceConstraintCount 
    {
      get;
    }

    /// <summary>
    /// Four results come back through out parameters because the native return value is the
    /// HRESULT. If the call throws, the out values are not meaningful.
    /// </summary>
    void GetSurfaceConstraint([In] int Index, [MarshalAs(UnmanagedType.Interface)] out IFeatureClass ppClass, [MarshalAs(UnmanagedType.Interface)] out IField ppHeightField, [MarshalAs(UnmanagedType.Interface)] out IField ppTagField, out esriTinSurfaceType pType);
    /// <summary>
    /// This has the same shape as GetSurfaceConstraint, but it yields an IFeatureClassName and the
    /// field names as BSTR strings instead of an opened IFeatureClass and IField objects.
    /// </summary>
    void GetSurfaceConstraintName([In] int Index, [MarshalAs(UnmanagedType.Interface)] out IFeatureClassName ppName, [MarshalAs(UnmanagedType.BStr)] out string pHeightField, [MarshalAs(UnmanagedType.BStr)] out string pTagField, out esriTinSurfaceType pType);
    void GetSurfaceConstraintID([In] int Index, [MarshalAs(UnmanagedType.Interface)] out UID ppGuid);
    /// <summary>
    /// This is the inverse of GetSurfaceConstraintID by signature: one maps an int index to a UID,
    /// this one maps a UID back to an int index.
    /// </summary>
    void GetSurfaceConstraintIndexFromID([In] [MarshalAs(UnmanagedType.Interface)] UID pGuid, out int pIndex);

    /// <summary>
    /// PointCount and SizeInBytes are typed double, not integer. A caller needing a whole count
    /// must convert it, for example (long)dataset.PointCount.
    /// </summary>
    [DispId(1610678287)]
    double PointCount 
    {
      get;
    }

    [DispId(1610678288)]
    double SizeInBytes 
    {
      get;
    }

    [DispId(1610678289)]
    bool HasStatistics 
    {
      get;
    }

    [DispId(1610678290)]
    bool NeedsUpdateStatistics 
    {
      get;
    }

    [return: MarshalAs(UnmanagedType.Interface)] ILasStatistics GetStatistics();
    [return: MarshalAs(UnmanagedType.Interface)] ILasSurface CreateDynamicSurface();
    /// <summary>
    /// All seven arguments are inputs: the three interface parameters are passed as interface
    /// pointers, newFileName as a BSTR, and the two bools as VARIANT_BOOL by default.
    /// </summary>
    void Export([In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel, [In] int FileIndex, [In] [MarshalAs(UnmanagedType.Interface)] ILasPointFilter pFilter, [In] [MarshalAs(UnmanagedType.BStr)] string newFileName, [In] [MarshalAs(UnmanagedType.Interface)] ISpatialReference pNewSpatialReference, [In] bool bProject, [In] bool bDropVLRs);
  }
  #endregion

  #region ILasDataset2 interface
  /// <summary>
  /// A cast from an ILasDataset reference to ILasDataset2 makes the wrapper call QueryInterface
  /// with this Guid. If the native object does not support the interface, the cast throws
  /// InvalidCastException.
  /// </summary>
  [ComImport]
  [Guid("3AF8A856-B6C2-41E4-8B51-8AC0E8777087")]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface ILasDataset2 : ILasDataset
  {
    /// <summary>
    /// The redeclared base members must keep the exact order and signatures of ILasDataset so that
    /// slots stay aligned; the only member added here is Rearrange, which comes last.
    /// </summary>
    new void SetEmpty();
    new void Init([In] [MarshalAs(UnmanagedType.BStr)] string Name);
    new void SaveAs([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] bool bOverWrite);

    [DispId(1610678275)]
    new string Name 
    {
      [return: MarshalAs(UnmanagedType.BStr)] 
      get;
    }

    /// <summary>
    /// These members keep the same dispatch ids as in ILasDataset, so ids stay consistent across
    /// the inheritance chain.
    /// </summary>
    [DispId(1610678276)]
    new bool UsesRelativePath 
    {
      get;
    }

    [DispId(1610678277)]
    new bool IsDirty 
    {
      get;
    }

    [DispId(1610678278)]
    new ISpatialReference SpatialReference 
    {
      [return: MarshalAs(UnmanagedType.Interface)] 
      get;
    }

    [DispId(1610678279)]
    new IEnvelope Extent 
    {
      [return: MarshalAs(UnmanagedType.Interface)] 
      get;
    }

    [DispId(1610678280)]
    new int FileCount 
    {
      get;
    }

    /// <summary>
    /// The indexer is redeclared with the same IndexerName so the derived interface exposes the
    /// same File property name as its base.
    /// </summary>
    [IndexerName("File")]
    [DispId(1610678281)]
    new ILasFile this[[In] int Index] 
    {
      [return: MarshalAs(UnmanagedType.Interface)] 
      get;
    }

    [DispId(1610678282)]
    new int SurfaceConstraintCount 
    {
      get;
    }

    new void GetSurfaceConstraint([In] int Index, [MarshalAs(UnmanagedType.Interface)] out IFeatureClass ppClass, [MarshalAs(UnmanagedType.Interface)] out IField ppHeightField, [MarshalAs(UnmanagedType.Interface)] out IField ppTagField, out esriTinSurfaceType pType);
    new void GetSurfaceConstraintName([In] int Index, [MarshalAs(UnmanagedType.Interface)] out IFeatureClassName ppName, [MarshalAs(UnmanagedType.BStr)] out string pHeightField, [MarshalAs(UnmanagedType.BStr)] out string pTagField, out esriTinSurfaceType pType);
    new void GetSurfaceConstraintID([In] int Index, [MarshalAs(UnmanagedType.Interface)] out UID ppGuid);
    new void GetSurfaceConstraintIndexFromID([In] [MarshalAs(UnmanagedType.Interface)] UID pGuid, out int pIndex);

    [DispId(1610678287)]
    new double PointCount 
    {
      get;
    }

    [DispId(1610678288)]
    new double SizeInBytes 
    {
      get;
    }

    [DispId(1610678289)]
    new bool HasStatistics 
    {
      get;
    }

    [DispId(1610678290)]
    new bool NeedsUpdateStatistics 
    {
      get;
    }

    [return: MarshalAs(UnmanagedType.Interface)] new ILasStatistics GetStatistics();
    [return: MarshalAs(UnmanagedType.Interface)] new ILasSurface CreateDynamicSurface();
    new void Export([In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel, [In] int FileIndex, [In] [MarshalAs(UnmanagedType.Interface)] ILasPointFilter pFilter, [In] [MarshalAs(UnmanagedType.BStr)] string newFileName, [In] [MarshalAs(UnmanagedType.Interface)] ISpatialReference pNewSpatialReference, [In] bool bProject, [In] bool bDropVLRs);
    /// <summary>
    /// Unlike Export, this takes no filter, spatial reference or VLR flag, only a progress object,
    /// a file index, an output name and an overwrite flag.
    /// </summary>
    void Rearrange([In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel, [In] int FileIndex, [In] [MarshalAs(UnmanagedType.BStr)] string newFileName, [In] bool bOverWrite);
  }

  #endregion

  #region ILasDataset3 interface

  /// <summary>
  /// ILasDataset3 repeats ILasDataset's members and then ILasDataset2's Rearrange in their combined
  /// order. A change to either base interface must be copied here too, or every later slot shifts.
  /// </summary>
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [Guid("817CD8AD-9986-4C9E-9004-8A098EDAC19E")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface ILasDataset3 : ILasDataset2
  {
    new void SetEmpty();
    new void Init([In] [MarshalAs(UnmanagedType.BStr)] string Name);
    new void SaveAs([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] bool bOverWrite);

    [DispId(1610678275)]
    new string Name 
    {
      [return: MarshalAs(UnmanagedType.BStr)] 
      get;
    }

    [DispId(1610678276)]
    new bool UsesRelativePath 
    {
      get;
    }

    [DispId(1610678277)]
    new bool IsDirty 
    {
      get;
    }

    [DispId(1610678278)]
    new ISpatialReference SpatialReference 
    {
      [return: MarshalAs(UnmanagedType.Interface)] 
      get;
    }

    [DispId(1610678279)]
    new IEnvelope Extent 
    {
      [return: MarshalAs(UnmanagedType.Interface)] 
      get;
    }

    [DispId(1610678280)]
    new int FileCount 
    {
      get;
    }

    [IndexerName("File")]
    [DispId(1610678281)]
    new ILasFile this[[In] int Index] 
    {
      [return: MarshalAs(UnmanagedType.Interface)] 
      get;
    }

    [DispId(1610678282)]
    new int SurfaceConstraintCount 
    {
      get;
    }

    new void GetSurfaceConstraint([In] int Index, [MarshalAs(UnmanagedType.Interface)] out IFeatureClass ppClass, [MarshalAs(UnmanagedType.Interface)] out IField ppHeightField, [MarshalAs(UnmanagedType.Interface)] out IField ppTagField, out esriTinSurfaceType pType);
    new void GetSurfaceConstraintName([In] int Index, [MarshalAs(UnmanagedType.Interface)] out IFeatureClassName ppName, [MarshalAs(UnmanagedType.BStr)] out string pHeightField, [MarshalAs(UnmanagedType.BStr)] out string pTagField, out esriTinSurfaceType pType);
    new void GetSurfaceConstraintID([In] int Index, [MarshalAs(UnmanagedType.Interface)] out UID ppGuid);
    new void GetSurfaceConstraintIndexFromID([In] [MarshalAs(UnmanagedType.Interface)] UID pGuid, out int pIndex);

    [DispId(1610678287)]
    new double PointCount 
    {
      get;
    }

    [DispId(1610678288)]
    new double SizeInBytes 
    {
      get;
    }

    [DispId(1610678289)]
    new bool HasStatistics 
    {
      get;
    }

    [DispId(1610678290)]
    new bool NeedsUpdateStatistics 
    {
      get;
    }

    [return: MarshalAs(UnmanagedType.Interface)] new ILasStatistics GetStatistics();
    [return: MarshalAs(UnmanagedType.Interface)] new ILasSurface CreateDynamicSurface();
    new void Export([In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel, [In] int FileIndex, [In] [MarshalAs(UnmanagedType.Interface)] ILasPointFilter pFilter, [In] [MarshalAs(UnmanagedType.BStr)] string newFileName, [In] [MarshalAs(UnmanagedType.Interface)] ISpatialReference pNewSpatialReference, [In] bool bProject, [In] bool bDropVLRs);
    /// <summary>
    /// Rearrange keeps its ILasDataset2 position, directly before GetFileCounts, so the method
    /// added here takes the slot that follows it.
    /// </summary>
    new void Rearrange([In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel, [In] int FileIndex, [In] [MarshalAs(UnmanagedType.BStr)] string newFileName, [In] bool bOverWrite);
    /// <summary>
    /// Two int results come back through out parameters. This is the only member not marked new in
    /// ILasDataset3, so it is the last slot.
    /// </summary>
    void GetFileCounts(out int pcLasFiles, out int pcZlasFiles);
  }

  #endregion
}
