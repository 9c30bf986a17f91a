/*
 * Declares a managed view of a native COM interface for mosaic dataset operations, so .NET code
 * can call into the native object through it. No member has a managed body: InternalCall with the
 * Runtime code type makes the runtime forward each call through the object's vtable. Many members
 * share one calling pattern: a parameters object describing the request plus an ITrackCancel
 * object, both passed as interface pointers. A few members hand results back through out
 * parameters rather than return values. Because calls are dispatched by slot position, the
 * declaration order must match the native interface exactly.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID is the interface identifier the runtime passes to QueryInterface when a COM object
    /// is cast to this type; if it does not match the native interface, the cast fails with
    /// InvalidCastException. InterfaceIsIUnknown routes calls through the vtable only, never
    /// IDispatch. ComImport marks the type as implemented natively rather than in managed code.
    /// </summary>
    [Guid("4C28930E-E453-43B8-9302-035BF245EE55")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IMosaicDatasetOperation3 : IMosaicDatasetOperation2
    {
        /// <summary>
        /// The runtime lays out vtable slots from these declarations in order, so moving, inserting
        /// or deleting any member shifts every later slot and silently calls the wrong native
        /// method. Since PreserveSig is not set, a failing HRESULT from the native call surfaces as
        /// a managed exception rather than a return code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddRasters([In, MarshalAs(UnmanagedType.Interface)] IAddRastersParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Synchronize([In, MarshalAs(UnmanagedType.Interface)] ISynchronizeParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CalculateCellSizeRanges([In, MarshalAs(UnmanagedType.Interface)] ICalculateCellSizeRangesParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BuildBoundary([In, MarshalAs(UnmanagedType.Interface)] IBuildBoundaryParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DefineOverviews([In, MarshalAs(UnmanagedType.Interface)] IDefineOverviewsParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GenerateOverviews([In, MarshalAs(UnmanagedType.Interface)] IGenerateOverviewsParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveItems([In, MarshalAs(UnmanagedType.Interface)] IRemoveItemsParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BuildFootprints([In, MarshalAs(UnmanagedType.Interface)] IBuildFootprintsParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BuildSeamlines([In, MarshalAs(UnmanagedType.Interface)] IBuildSeamlinesParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ReplacePaths([In, MarshalAs(UnmanagedType.Interface)] IReplacePathsParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DefineNoData([In, MarshalAs(UnmanagedType.Interface)] IDefineNoDataParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ComputeDirtyArea([In, MarshalAs(UnmanagedType.Interface)] IComputeDirtyAreaParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
        /// <summary>
        /// All four results come back through out parameters: the index object and three grid
        /// sizes. The caller receives them only after the native call returns successfully.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void QuerySpatialIndex([MarshalAs(UnmanagedType.Interface)] out IIndex ppSpatialIndex, out double pGridSize1, out double pGridSize2, out double pGridSize3);
        /// <summary>
        /// Takes three grid sizes in the same order that QuerySpatialIndex reports them, so values
        /// read there can be passed back unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ResetSpatialIndex([In] double gridSize1, [In] double gridSize2, [In] double gridSize3);
        /// <summary>
        /// Unlike most operations here, this selects its rows with ISelectionParameters instead of
        /// an operation-specific parameters interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UpdateTimeStamp([In, MarshalAs(UnmanagedType.Interface)] ISelectionParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ImportGeometry([In, MarshalAs(UnmanagedType.Interface)] IImportGeometryParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
        /// <summary>
        /// Read-only property. The MarshalAs on the return applies to its getter, which the runtime
        /// calls through its own vtable slot; that slot's position counts toward the ordering rule
        /// like a method's.
        /// </summary>
        [DispId(0x60010010)]
        IWorkspaceName DefaultOverviewWorkspace { [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        get; }
        /// <summary>
        /// Returns a cursor built from two inputs, the selection parameters and an extra query
        /// filter, with the result marshalled back as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICursor Search([In, MarshalAs(UnmanagedType.Interface)] ISelectionParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] IQueryFilter pAdditionalQuery);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddNewerRasters([In, MarshalAs(UnmanagedType.Interface)] ISelectionParameters pSelectionParameters, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
        /// <summary>
        /// Keyed by InstanceID. The returned object can be modified and written back with
        /// UpdateCellSizeLevels using the same InstanceID, giving a read-modify-write sequence.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICellSizeLevels GetCellSizeLevels([In] int InstanceID);
        /// <summary>
        /// Takes the InstanceID and a cell size levels object, the same pair GetCellSizeLevels
        /// reads and hands out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UpdateCellSizeLevels([In] int InstanceID, [In, MarshalAs(UnmanagedType.Interface)] ICellSizeLevels pCellSizeLevels);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Analyze([In, MarshalAs(UnmanagedType.Interface)] IAnalyzeParameters pAnalyzeParameters, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
        /// <summary>
        /// The enum is passed by value as its underlying integer. The IArray is passed as an
        /// interface pointer, so its contents are read by the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PrepareSchema([In] esriMosaicDatasetSideTable sideTables, [In, MarshalAs(UnmanagedType.Interface)] IArray pRasterTypeNameObjects);
        [DispId(0x60020002)]
        IWorkspaceName DefaultCacheWorkspace { [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        get; }
        /// <summary>
        /// A bool in a COM interop signature marshals by default as VARIANT_BOOL, and the runtime
        /// converts it back to a managed true or false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsStale([In, MarshalAs(UnmanagedType.Interface)] IRow pRow);
        /// <summary>
        /// Takes its own delete-parameters object and a cancel tracker, following the same pattern
        /// as the other operations.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteMosaicDataset([In, MarshalAs(UnmanagedType.Interface)] IDeleteMosaicDatasetParameters pMDDeleteParams, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
        /// <summary>
        /// Read-only property, declared between methods, so its getter occupies a vtable slot at
        /// exactly this position.
        /// </summary>
        [DispId(0x60020005)]
        IRasterType RecommendedRasterType { [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MergeItems([In, MarshalAs(UnmanagedType.Interface)] IMergeItemsParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SplitMergedItems([In, MarshalAs(UnmanagedType.Interface)] ISplitMergedItemsParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
        /// <summary>
        /// Takes only a geometry and no cancel tracker, unlike the neighbouring operations.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UpdateBoundary([In, MarshalAs(UnmanagedType.Interface)] IGeometry pBoundaryGeometry);
        /// <summary>
        /// Marshalled as plain IUnknown, so any COM object can be passed here. The parameter type
        /// in the signature does not restrict which object types the native side accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RepairReferencedSideTables([In, MarshalAs(UnmanagedType.IUnknown)] object pTargetCatalogOrMosaicDataset);
        /// <summary>
        /// Takes only the cancel tracker, with no parameters object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RepairManagedOverviews([In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
        /// <summary>
        /// Has no parameters, so the native side acts on this mosaic dataset's own state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EnableEditorTracking();
        /// <summary>
        /// All three integers are passed by value, which makes them input-only even without [In].
        /// Together, InstanceID and levelId address a single level, the same way
        /// UpdateCellSizeLevelSeamlineRule does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UpdateCellSizeLevelCategory(int InstanceID, int levelId, int Category);
        /// <summary>
        /// Reuses IBuildSeamlinesParameters, the same type BuildSeamlines takes, here applied to a
        /// single level chosen by InstanceID and levelId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UpdateCellSizeLevelSeamlineRule(int InstanceID, int levelId, [In, MarshalAs(UnmanagedType.Interface)] IBuildSeamlinesParameters pParameters);
        /// <summary>
        /// Besides the usual parameters object and cancel tracker, this returns three results
        /// through out parameters: an origin point, an extent envelope and an array of cell sizes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ComputePixelAlignment([In, MarshalAs(UnmanagedType.Interface)] IComputePixelAlignmentParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel, [MarshalAs(UnmanagedType.Interface)] out IPoint ppOrigin, [MarshalAs(UnmanagedType.Interface)] out IEnvelope ppExtent, [MarshalAs(UnmanagedType.Interface)] out IPointArray ppCellSizes);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ExportItems([In, MarshalAs(UnmanagedType.Interface)] IExportItemsParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
        /// <summary>
        /// The cancel tracker comes last, after the fields, the alias property set and the
        /// selection parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PopulateAuxiliaryFields([In, MarshalAs(UnmanagedType.Interface)] IFields pFields, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pFieldAliases, [In, MarshalAs(UnmanagedType.Interface)] ISelectionParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ExportGeometry([In, MarshalAs(UnmanagedType.Interface)] IExportGeometryParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
        /// <summary>
        /// The key is marshalled as a BSTR. The loaded object comes back as a raw IUnknown
        /// reference, which the caller must cast to the interface it expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadDefinition([In, MarshalAs(UnmanagedType.BStr)] string Key, [Out, MarshalAs(UnmanagedType.IUnknown)] out object ppObject);
        /// <summary>
        /// The counterpart of LoadDefinition: it stores an object under a BSTR key, passing the
        /// object as IUnknown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UpdateDefinition([In, MarshalAs(UnmanagedType.BStr)] string Key, [In, MarshalAs(UnmanagedType.IUnknown)] object pObject);
        /// <summary>
        /// Returns two arrays through out parameters, one of aggregated histograms and one of
        /// aggregated statistics, after the usual parameters object and cancel tracker.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EstimateStatistics([In, MarshalAs(UnmanagedType.Interface)] IEstimateStatisticsParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel, [MarshalAs(UnmanagedType.Interface)] out IArray ppAggregatedRasterHistograms, [MarshalAs(UnmanagedType.Interface)] out IArray ppAggregatedRasterStatistics);
    }
}
