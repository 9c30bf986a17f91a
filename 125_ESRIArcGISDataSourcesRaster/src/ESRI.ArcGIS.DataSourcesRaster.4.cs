/*
 * Declares managed views of two COM interfaces so .NET code can call mosaic dataset operations
 * that are implemented by unmanaged objects. The runtime binds each interface to a COM object by
 * its Guid. Every call goes through the object's IUnknown-based vtable, so the order of members in
 * each declaration fixes which native slot a call reaches. Most operations on the first interface
 * take a parameters object and an ITrackCancel, both passed as COM interface pointers. The second
 * interface redeclares four properties of its base so that they occupy its own slots.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
    
    
    /// <summary>
    /// ComImport with InterfaceIsIUnknown means calls are early-bound through vtable slots rather
    /// than through IDispatch. Members of IMosaicDatasetOperation5 take no slots in this managed
    /// declaration, so the members below, in this exact order, must match the unmanaged layout.
    /// Reordering, inserting or removing a member shifts every later slot and sends calls to the
    /// wrong native method.
    /// </summary>
    [Guid("F0073A58-7F90-40DD-ADFE-DA7C50AE36A7")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport()]
    public interface IMosaicDatasetOperation6 : IMosaicDatasetOperation5
    {
        /// <summary>
        /// Like the other void methods here, the native method returns an HRESULT. PreserveSig is
        /// not set, so a failing HRESULT surfaces as a COMException instead of a return value. Both
        /// arguments are marshaled as interface pointers, so the parameters object must be a
        /// COM-visible object implementing IAddRastersParameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddRasters(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            IAddRastersParameters pParameters,
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            ITrackCancel pTrackCancel);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Synchronize(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            ISynchronizeParameters pParameters,
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            ITrackCancel pTrackCancel);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CalculateCellSizeRanges(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            ICalculateCellSizeRangesParameters pParameters,
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            ITrackCancel pTrackCancel);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BuildBoundary(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            IBuildBoundaryParameters pParameters,
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            ITrackCancel pTrackCancel);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DefineOverviews(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            IDefineOverviewsParameters pParameters,
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            ITrackCancel pTrackCancel);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GenerateOverviews(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            IGenerateOverviewsParameters pParameters,
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            ITrackCancel pTrackCancel);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveItems(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            IRemoveItemsParameters pParameters,
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            ITrackCancel pTrackCancel);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BuildFootprints(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            IBuildFootprintsParameters pParameters,
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            ITrackCancel pTrackCancel);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BuildSeamlines(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            IBuildSeamlinesParameters pParameters,
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            ITrackCancel pTrackCancel);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReplacePaths(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            IReplacePathsParameters pParameters,
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            ITrackCancel pTrackCancel);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DefineNoData(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            IDefineNoDataParameters pParameters,
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            ITrackCancel pTrackCancel);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ComputeDirtyArea(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            IComputeDirtyAreaParameters pParameters,
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            ITrackCancel pTrackCancel);
        
        /// <summary>
        /// All four results are out parameters and nothing is passed in. The caller gets an IIndex
        /// reference and three doubles filled by the native side. The three grid sizes line up by
        /// position with the three arguments of ResetSpatialIndex below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QuerySpatialIndex(
            [MarshalAs(UnmanagedType.Interface)]
            out IIndex ppSpatialIndex, 
            out double pGridSize1, 
            out double pGridSize2, 
            out double pGridSize3);
        
        /// <summary>
        /// Takes the three grid sizes by value, in the same order that QuerySpatialIndex returns
        /// them. A caller can therefore read the current sizes, change one, and pass all three
        /// back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResetSpatialIndex(
            [In()]
            double gridSize1, 
            [In()]
            double gridSize2, 
            [In()]
            double gridSize3);
        
        /// <summary>
        /// Takes ISelectionParameters rather than an operation-specific parameters type. It shares
        /// that type with Search and AddNewerRasters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateTimeStamp(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            ISelectionParameters pParameters,
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            ITrackCancel pTrackCancel);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ImportGeometry(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            IImportGeometryParameters pParameters,
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            ITrackCancel pTrackCancel);
        
        /// <summary>
        /// Read-only on this interface because only a getter is declared. The DispId is automation
        /// metadata and plays no part in vtable dispatch on an IUnknown-only interface.
        /// </summary>
        [DispId(1610678288)]
        IWorkspaceName DefaultOverviewWorkspace
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// The native method delivers the cursor through a trailing out/retval parameter, which the
        /// runtime turns into this return value. Both inputs are in-only interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICursor Search(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            ISelectionParameters pParameters, 
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            IQueryFilter pAdditionalQuery);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddNewerRasters(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            ISelectionParameters pSelectionParameters, 
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            ITrackCancel pTrackCancel);
        
        /// <summary>
        /// GetCellSizeLevels and UpdateCellSizeLevels are keyed by the same integer InstanceID. An
        /// ICellSizeLevels object returned here can be passed back to the update call with that
        /// same ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICellSizeLevels GetCellSizeLevels(
            [In()]
            int InstanceID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateCellSizeLevels(
            [In()]
            int InstanceID, 
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            ICellSizeLevels pCellSizeLevels);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Analyze(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            IAnalyzeParameters pAnalyzeParameters, 
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            ITrackCancel pTrackCancel);
        
        /// <summary>
        /// The side-table enum is passed by value as its underlying integer. The raster type name
        /// objects arrive as a single IArray pointer rather than a managed collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PrepareSchema(
            [In()]
            esriMosaicDatasetSideTable sideTables, 
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            IArray pRasterTypeNameObjects);
        
        [DispId(1610743810)]
        IWorkspaceName DefaultCacheWorkspace
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// The return has no MarshalAs, so the bool uses the COM interop default for interface
        /// methods. That default is a 2-byte VARIANT_BOOL, not a 4-byte Win32 BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsStale(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            IRow pRow);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteMosaicDataset(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            IDeleteMosaicDatasetParameters pMDDeleteParams, 
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            ITrackCancel pTrackCancel);
        
        [DispId(1610743813)]
        IRasterType RecommendedRasterType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MergeItems(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            IMergeItemsParameters pParameters, 
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            ITrackCancel pTrackCancel);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SplitMergedItems(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            ISplitMergedItemsParameters pParameters, 
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            ITrackCancel pTrackCancel);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateBoundary(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            IGeometry pBoundaryGeometry);
        
        /// <summary>
        /// Marshaled as plain IUnknown, so any COM object passes marshaling. Whether the native
        /// method accepts that object's type is decided only on the unmanaged side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RepairReferencedSideTables(
            [In()]
            [MarshalAs(UnmanagedType.IUnknown)]
            object pTargetCatalogOrMosaicDataset);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RepairManagedOverviews(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            ITrackCancel pTrackCancel);
        
        /// <summary>
        /// Takes no arguments and returns nothing managed. A failure can be reported only through
        /// the HRESULT, which becomes an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnableEditorTracking();
        
        /// <summary>
        /// The three ints carry no [In] attribute. By-value blittable arguments are in-only anyway,
        /// so they are marshaled the same as the [In] parameters elsewhere.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateCellSizeLevelCategory(
            int InstanceID, 
            int levelId, 
            int Category);
        
        /// <summary>
        /// Takes IBuildSeamlinesParameters, the same type that BuildSeamlines and
        /// ComputeMosaicCandidates accept. Here it is aimed at one level of one instance, which the
        /// two ints identify.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateCellSizeLevelSeamlineRule(
            int InstanceID, 
            int levelId, 
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            IBuildSeamlinesParameters pParameters);
        
        /// <summary>
        /// Has two inputs and three outputs. The origin point, extent envelope and cell sizes all
        /// come back through out interface pointers, so a caller must supply three out variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ComputePixelAlignment(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            IComputePixelAlignmentParameters pParameters, 
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            ITrackCancel pTrackCancel, 
            [MarshalAs(UnmanagedType.Interface)]
            out IPoint ppOrigin, 
            [MarshalAs(UnmanagedType.Interface)]
            out IEnvelope ppExtent, 
            [MarshalAs(UnmanagedType.Interface)]
            out IPointArray ppCellSizes);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExportItems(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            IExportItemsParameters pParameters, 
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            ITrackCancel pTrackCancel);
        
        /// <summary>
        /// A read-only parameterized property. The C# indexer is emitted under the name
        /// BoundaryGeometry, so other languages see a BoundaryGeometry property that takes a view
        /// ID. The string is marshaled as a BSTR, so a managed null becomes a null BSTR.
        /// </summary>
        [IndexerName("BoundaryGeometry")]
        [DispId(1610809349)]
        IGeometry this[[In(), MarshalAs(UnmanagedType.BStr)] string sViewID]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Takes four in-only interface pointers: the fields, a property set of aliases, a row
        /// selection and cancel tracking. None of them returns data to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PopulateAuxiliaryFields(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            IFields pFields, 
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            IPropertySet pFieldAliases, 
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            ISelectionParameters pParameters, 
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            ITrackCancel pTrackCancel);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExportGeometry(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            IExportGeometryParameters pParameters, 
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            ITrackCancel pTrackCancel);
        
        /// <summary>
        /// LoadDefinition and UpdateDefinition share a string Key, marshaled as a BSTR. They
        /// exchange the definition as an untyped IUnknown object, so the caller must cast the
        /// loaded object to the interface it expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadDefinition(
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string Key, 
            [MarshalAs(UnmanagedType.IUnknown)]
            out object ppObject);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateDefinition(
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string Key, 
            [In()]
            [MarshalAs(UnmanagedType.IUnknown)]
            object pObject);
        
        /// <summary>
        /// Besides cancel tracking, this returns two IArray outputs. The caller receives them as
        /// separate interface references, not as one combined structure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EstimateStatistics(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            IEstimateStatisticsParameters pParameters, 
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            ITrackCancel pTrackCancel, 
            [MarshalAs(UnmanagedType.Interface)]
            out IArray ppAggregatedRasterHistograms, 
            [MarshalAs(UnmanagedType.Interface)]
            out IArray ppAggregatedRasterStatistics);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EstimateFunctionTemplateStatistics(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            IEstimateStatisticsParameters pParameters, 
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            ITrackCancel pTrackCancel);
        
        /// <summary>
        /// The two doubles are passed by value ahead of the interface arguments. Nothing on the
        /// managed side checks their range, so any value, including zero or a negative one, reaches
        /// the native method unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ComputeMosaicCandidates(
            [In()]
            double minimumOverlap, 
            [In()]
            double maximumArea, 
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            IBuildSeamlinesParameters pParameters, 
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            ITrackCancel pTrackCancel);
        
        /// <summary>
        /// The last declared member, so it occupies the final vtable slot of this interface. A
        /// member added after it leaves every existing slot where it is.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BuildMultidimensionalInfo(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            IBuildMultidimensionalInfoParameters pParameters, 
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            ITrackCancel pTrackCancel);
    }
    
    /// <summary>
    /// A separate COM interface identified by its own Guid. The managed base interface contributes
    /// no vtable slots, so its four properties are redeclared below with new, and they take slots
    /// in the order given.
    /// </summary>
    [Guid("38662EB1-A3AE-42AB-A7D6-1F87EF453B32")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport()]
    public interface IMosaicDatasetOperationParameters2 : IMosaicDatasetOperationParameters
    {
        /// <summary>
        /// A read/write interface-valued property. The getter and setter each map to their own
        /// vtable slot, getter first, so the four properties below take eight slots in get/set
        /// pairs.
        /// </summary>
        [DispId(1610678272)]
        new IPropertySet Parameters
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [DispId(1610678274)]
        new IProgressor Progressor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// A plain bool property without MarshalAs. Both accessors therefore use the VARIANT_BOOL
        /// default for COM interface members.
        /// </summary>
        [DispId(1610678276)]
        new bool IsDatasetReadOnly
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Declared last, so its getter and setter fill the final two slots of this interface.
        /// </summary>
        [DispId(1610678278)]
        new IPropertySet Results
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
    }
}
