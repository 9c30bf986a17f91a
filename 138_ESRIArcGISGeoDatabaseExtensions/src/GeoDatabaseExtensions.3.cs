/*
 * Declares managed views of COM interfaces for editing a LAS dataset, opening one from a
 * workspace, and reading per-file properties, point filters and header values. No logic lives
 * here: every member is an InternalCall stub that the runtime routes through the vtable of the COM
 * object the caller cast to that interface. Each interface is bound by its Guid as IUnknown-based,
 * so calls go by slot position in declaration order, not by name or DispId. The workspace
 * interface hands out ILasDataset objects, and ILasFile hands out ILasStatistics and
 * ILasHeaderInfo, which ties these declarations together.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Editing surface for a LAS dataset. The members carry no PreserveSig, so a failing HRESULT
    /// from the native object surfaces as a .NET exception rather than a return code. Because the
    /// interface is IUnknown-based, reordering, inserting or removing a member shifts every later
    /// vtable slot and makes calls land on the wrong native method.
    /// </summary>
    [Guid("CA6228E2-EB8F-442F-88CB-5E40233E88E8")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILasDatasetEdit
    {
        /// <summary>
        /// Listed first, so it occupies the first slot after the IUnknown methods; ILasDatasetEdit2
        /// repeats it in the same position for that reason.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Save();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSpatialReference([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference pSpatialReference);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddFile([In, MarshalAs(UnmanagedType.BStr)] string fileName);
        /// <summary>
        /// The string arguments are marshaled as BSTRs and the bool as a COM VARIANT_BOOL. The
        /// string array comes back only through the out parameter, so callers must pass an out
        /// variable and receive a COM object they own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddFolder([In, MarshalAs(UnmanagedType.BStr)] string folderName, [In, MarshalAs(UnmanagedType.BStr)] string fileExtension, [In] bool bRecursive, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray ppBadFiles);
        /// <summary>
        /// Takes a 32-bit integer position, in contrast to RemoveFileByName below, which takes a
        /// BSTR name; both are separate vtable slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveFile([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveFileByName([In, MarshalAs(UnmanagedType.BStr)] string fileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddSurfaceConstraint([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pFeatureClass, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField pHeightField, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField pTagField, [In] ESRI.ArcGIS.Geodatabase.esriTinSurfaceType Type);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveSurfaceConstraint([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pFeatureClass);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveSurfaceConstraintByID([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID pGuid);
        /// <summary>
        /// Accepts an ITrackCancel, which the native side may consult during a long run, and
        /// returns an ILongArray through the out parameter. A cancel or failure reported as an
        /// error HRESULT arrives as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CalculateStatistics([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel, [In] bool bForce, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray ppBadFiles);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CalculateFileStatistics([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel, [In] int Index);
    }

    /// <summary>
    /// Extends ILasDatasetEdit, but COM interop does not lay out inherited members in the derived
    /// vtable. Every base member is therefore declared again here, in the native order. The
    /// UsesRelativePath setter sits in slot two, between Save and SetSpatialReference, so it must
    /// not be moved; the three Ext/AddFiles methods follow after all the repeated members.
    /// </summary>
    [Guid("C67DA1D6-F1DD-4E58-AE27-4BBFF7C4C40F")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILasDatasetEdit2 : ILasDatasetEdit
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Save();
        /// <summary>
        /// Write-only property, since only a setter is declared. In C# it can be assigned but not
        /// read through this interface.
        /// </summary>
        [DispId(0x60020001)]
        bool UsesRelativePath { [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSpatialReference([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference pSpatialReference);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddFile([In, MarshalAs(UnmanagedType.BStr)] string fileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddFolder([In, MarshalAs(UnmanagedType.BStr)] string folderName, [In, MarshalAs(UnmanagedType.BStr)] string fileExtension, [In] bool bRecursive, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray ppBadFiles);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveFile([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveFileByName([In, MarshalAs(UnmanagedType.BStr)] string fileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddSurfaceConstraint([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pFeatureClass, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField pHeightField, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField pTagField, [In] ESRI.ArcGIS.Geodatabase.esriTinSurfaceType Type);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveSurfaceConstraint([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pFeatureClass);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveSurfaceConstraintByID([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID pGuid);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CalculateStatistics([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel, [In] bool bForce, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray ppBadFiles);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CalculateFileStatistics([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel, [In] int Index);
        /// <summary>
        /// Same role as AddFile plus an area-of-interest geometry and a bool flag, both passed
        /// straight to the native method. Unlike AddFolderExt and AddFiles, it returns nothing
        /// through an out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddFileExt([In, MarshalAs(UnmanagedType.BStr)] string fileName, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pAOI, [In] bool bWithinOnly);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddFolderExt([In, MarshalAs(UnmanagedType.BStr)] string folderName, [In, MarshalAs(UnmanagedType.BStr)] string fileExtension, [In] bool bRecursive, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pAOI, [In] bool bWithinOnly, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray ppBadFiles);
        /// <summary>
        /// Takes the file list as an IStringArray instead of a single BSTR. Like AddFolderExt, it
        /// hands an IStringArray back through the final out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddFiles([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray pFiles, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pAOI, [In] bool bWithinOnly, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray ppBadFiles);
    }

    /// <summary>
    /// Workspace-level entry point: a name-based test and a name-based open, both taking the name
    /// as a BSTR.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("EB2E798D-8154-41E9-A70F-53128DE11573")]
    public interface ILasDatasetWorkspace
    {
        /// <summary>
        /// IndexerName makes this read-only indexer appear to COM and to other languages as a
        /// property called IsLasDataset. C# callers write workspace[name] instead.
        /// </summary>
        [IndexerName("IsLasDataset")]
        [DispId(0x60020000)]
        bool this[[In, MarshalAs(UnmanagedType.BStr)] string Name] { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Returns the ILasDataset interface of the opened object. A failure HRESULT from the open
        /// becomes an exception rather than a null result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ILasDataset OpenLasDataset([In, MarshalAs(UnmanagedType.BStr)] string Name);
    }

    /// <summary>
    /// Read-only view of a single LAS file. Its Extent and SpatialReference come back as geometry
    /// interfaces, and the statistics and header are separate COM objects obtained through the
    /// getter methods.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("36CCBFD3-8A6C-4C11-8551-96AE8629AAD9")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILasFile
    {
        /// <summary>
        /// Returns two integers through out parameters instead of a single value, so callers need
        /// two out variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetVersion(out int pMajor, out int pMinor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetNumberOfPointsByReturn([In] int ReturnNumber);
        [DispId(0x60020009)]
        ESRI.ArcGIS.Geometry.IEnvelope Extent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x6002000a)]
        ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Returns a separate ILasStatistics object. Any statistics reads go through that
        /// interface, not through this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ILasStatistics GetStatistics();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ILasHeaderInfo GetHeaderInfo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        double EstimatePointSpacing([In] bool bUseStatistics);
        /// <summary>
        /// Takes an IGeometry area of interest and returns a double; the count is not an integer
        /// type in this signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        double EstimatePointCount([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pAOI);
    }

    /// <summary>
    /// Second version of the file interface. As with ILasDatasetEdit2, the base members are
    /// repeated, here marked new to hide the inherited declarations. Name comes first and the extra
    /// properties are interleaved between them, so the order shown is the vtable layout and must be
    /// kept.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("CF9228C8-038A-4F0A-AB66-81525BA5048E")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILasFile2 : ILasFile
    {
        /// <summary>
        /// Occupies the first slot, ahead of the repeated GetVersion. Reading it returns a BSTR
        /// converted to a managed string.
        /// </summary>
        [DispId(0x60020000)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetVersion(out int pMajor, out int pMinor);
        [DispId(0x60020002)]
        int PointDataFormat { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020003)]
        double NumberOfPointRecords { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        new double GetNumberOfPointsByReturn([In] int ReturnNumber);
        [DispId(0x60020005)]
        double SizeInBytes { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020006)]
        bool HasRGB { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020007)]
        bool HasGpsTime { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020008)]
        bool IsStandardGpsTime { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020009)]
        ESRI.ArcGIS.Geometry.IEnvelope Extent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x6002000a)]
        ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Declared next to SpatialReference as a separate property with its own slot, so the two
        /// can be read independently.
        /// </summary>
        [DispId(0x6002000b)]
        ESRI.ArcGIS.Geometry.ISpatialReference NativeSpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// These status flags are plain VARIANT_BOOL getters with no arguments. Each read crosses
        /// into the native object, so callers that need a flag repeatedly should keep the value
        /// locally.
        /// </summary>
        [DispId(0x6002000c)]
        bool IsFileMissing { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x6002000d)]
        bool IsFileValid { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x6002000e)]
        bool HasPrjFile { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x6002000f)]
        bool HasStatistics { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020010)]
        bool NeedsUpdateStatistics { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new ILasStatistics GetStatistics();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new ILasHeaderInfo GetHeaderInfo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        new double EstimatePointSpacing([In] bool bUseStatistics);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new double EstimatePointCount([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pAOI);
    }

    /// <summary>
    /// Filter interface built on ILasPointFilter. Returns, ClassCodes and ClassFlags are redeclared
    /// with new so they keep their slots ahead of the members added here.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("9AE04CB6-3C51-4322-B5B5-E891E2DCAE0B")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILasFilter : ILasPointFilter
    {
        /// <summary>
        /// Get and set both pass an ILongArray interface. Changing the array obtained from the
        /// getter and assigning it back are distinct calls on the native object.
        /// </summary>
        [DispId(0x60020000)]
        new ESRI.ArcGIS.esriSystem.ILongArray Returns { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x60020002)]
        new ESRI.ArcGIS.esriSystem.ILongArray ClassCodes { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x60020004)]
        new int ClassFlags { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Read/write geometry added on top of the point-filter members.
        /// </summary>
        [DispId(0x60070000)]
        ESRI.ArcGIS.Geometry.IGeometry AreaOfInterest { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Returns a new ILasFilter interface pointer. Whatever copying happens is done by the
        /// native object, not by this declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ILasFilter Clone();
    }

    /// <summary>
    /// Header values of a LAS file as exposed by ILasFile.GetHeaderInfo. Every member returns its
    /// data through out parameters or a scalar, so nothing here changes the file.
    /// </summary>
    [ComImport]
    [Guid("89F48C7A-AC12-4371-92C3-194559BB354B")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILasHeaderInfo
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetVersion(out int pMajor, out int pMinor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetNumberOfPointsByReturn([In] int ReturnNumber);
        /// <summary>
        /// Returns three doubles through out parameters, ordered X, Y, Z; GetScaleFactors below
        /// follows the same pattern.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetOffsets(out double pOffsetX, out double pOffsetY, out double pOffsetZ);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetScaleFactors(out double pFactorX, out double pFactorY, out double pFactorZ);
        /// <summary>
        /// A single call fills four array interfaces and one VARIANT_BOOL through out parameters.
        /// Each array is a COM object handed to the caller, and the bool arrives alongside them
        /// rather than from a separate call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetVariableLengthRecords([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray ppUserIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray recordIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IDoubleArray ppRecordLengths, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray ppDescriptions, out bool pbOverLimit);
    }
}
