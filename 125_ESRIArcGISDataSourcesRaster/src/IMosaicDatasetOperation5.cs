/*
 * Declares a COM interop view of a native mosaic dataset operations interface so that managed code
 * can call it through the ArcObjects runtime. No member runs managed code: each is an InternalCall
 * stub that the runtime routes through the vtable of the COM object the caller already holds. Most
 * operations take the same two arguments, a parameters object that describes the job and an
 * ITrackCancel for progress and cancellation. Results come back through return values or out
 * parameters. Because the interface is IUnknown-based, the order in which members are declared is
 * the slot order the native object must match.
 */
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyVersion("13.2.0.0")]

namespace ESRI.ArcGIS.DataSourcesRaster
{
	/// <summary>
	/// Casting a COM object to this type makes the runtime call QueryInterface with the Guid below,
	/// and an object that does not implement it raises InvalidCastException. ComImport interfaces
	/// get no vtable slots for base-interface members, so every member callable through this type
	/// must be declared here in native slot order. Reordering, inserting or removing a member
	/// shifts every later call to the wrong native function.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("50E3F662-C65E-4AA8-9181-E5AF94EF2A6A")]
	public interface IMosaicDatasetOperation5 : IMosaicDatasetOperation4
	{
		/// <summary>
		/// No member sets PreserveSig, so a failing HRESULT from any native call here surfaces as
		/// an exception rather than a return code. The ITrackCancel argument is how the caller
		/// watches progress or asks a long operation to stop.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddRasters([In][MarshalAs(UnmanagedType.Interface)] IAddRastersParameters pParameters, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Synchronize([In][MarshalAs(UnmanagedType.Interface)] ISynchronizeParameters pParameters, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void CalculateCellSizeRanges([In][MarshalAs(UnmanagedType.Interface)] ICalculateCellSizeRangesParameters pParameters, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void BuildBoundary([In][MarshalAs(UnmanagedType.Interface)] IBuildBoundaryParameters pParameters, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DefineOverviews([In][MarshalAs(UnmanagedType.Interface)] IDefineOverviewsParameters pParameters, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GenerateOverviews([In][MarshalAs(UnmanagedType.Interface)] IGenerateOverviewsParameters pParameters, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveItems([In][MarshalAs(UnmanagedType.Interface)] IRemoveItemsParameters pParameters, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void BuildFootprints([In][MarshalAs(UnmanagedType.Interface)] IBuildFootprintsParameters pParameters, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void BuildSeamlines([In][MarshalAs(UnmanagedType.Interface)] IBuildSeamlinesParameters pParameters, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ReplacePaths([In][MarshalAs(UnmanagedType.Interface)] IReplacePathsParameters pParameters, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DefineNoData([In][MarshalAs(UnmanagedType.Interface)] IDefineNoDataParameters pParameters, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ComputeDirtyArea([In][MarshalAs(UnmanagedType.Interface)] IComputeDirtyAreaParameters pParameters, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

		/// <summary>
		/// All four results come back only through out parameters: the index object and three grid
		/// sizes. The three sizes line up with the ones ResetSpatialIndex accepts.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QuerySpatialIndex([MarshalAs(UnmanagedType.Interface)] out IIndex ppSpatialIndex, out double pGridSize1, out double pGridSize2, out double pGridSize3);

		/// <summary>
		/// Takes the three grid sizes in the same order QuerySpatialIndex reports them, so values
		/// read there can be changed and passed straight back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ResetSpatialIndex([In] double gridSize1, [In] double gridSize2, [In] double gridSize3);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void UpdateTimeStamp([In][MarshalAs(UnmanagedType.Interface)] ISelectionParameters pParameters, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ImportGeometry([In][MarshalAs(UnmanagedType.Interface)] IImportGeometryParameters pParameters, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

		/// <summary>
		/// Only a getter is declared, so assigning this property from managed code is a compile
		/// error. The DispId matters only to late-bound callers, because vtable calls go by
		/// position.
		/// </summary>
		[DispId(1610678288)]
		IWorkspaceName DefaultOverviewWorkspace
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// The runtime maps the native method's trailing out pointer to this return value. The
		/// cursor is a live COM object that the caller holds until it is released.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ICursor Search([In][MarshalAs(UnmanagedType.Interface)] ISelectionParameters pParameters, [In][MarshalAs(UnmanagedType.Interface)] IQueryFilter pAdditionalQuery);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddNewerRasters([In][MarshalAs(UnmanagedType.Interface)] ISelectionParameters pSelectionParameters, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

		/// <summary>
		/// InstanceID chooses which level set is read. Passing the same id to UpdateCellSizeLevels
		/// writes a changed ICellSizeLevels back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ICellSizeLevels GetCellSizeLevels([In] int InstanceID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void UpdateCellSizeLevels([In] int InstanceID, [In][MarshalAs(UnmanagedType.Interface)] ICellSizeLevels pCellSizeLevels);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Analyze([In][MarshalAs(UnmanagedType.Interface)] IAnalyzeParameters pAnalyzeParameters, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

		/// <summary>
		/// sideTables is an enum passed by value, and the raster type names travel as a generic
		/// IArray that the native side reads.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void PrepareSchema([In] esriMosaicDatasetSideTable sideTables, [In][MarshalAs(UnmanagedType.Interface)] IArray pRasterTypeNameObjects);

		[DispId(1610743810)]
		IWorkspaceName DefaultCacheWorkspace
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsStale([In][MarshalAs(UnmanagedType.Interface)] IRow pRow);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteMosaicDataset([In][MarshalAs(UnmanagedType.Interface)] IDeleteMosaicDatasetParameters pMDDeleteParams, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

		/// <summary>
		/// Read-only, like the other interface-typed properties here, and returned through the
		/// interface marshaller.
		/// </summary>
		[DispId(1610743813)]
		IRasterType RecommendedRasterType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		void MergeItems([In][MarshalAs(UnmanagedType.Interface)] IMergeItemsParameters pParameters, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SplitMergedItems([In][MarshalAs(UnmanagedType.Interface)] ISplitMergedItemsParameters pParameters, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void UpdateBoundary([In][MarshalAs(UnmanagedType.Interface)] IGeometry pBoundaryGeometry);

		/// <summary>
		/// The argument is marshalled as IUnknown, so any COM object can be passed, and the native
		/// side decides what it accepts.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RepairReferencedSideTables([In][MarshalAs(UnmanagedType.IUnknown)] object pTargetCatalogOrMosaicDataset);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void RepairManagedOverviews([In][MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void EnableEditorTracking();

		/// <summary>
		/// These ints carry no [In] attribute, but as value types they are passed in only either
		/// way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void UpdateCellSizeLevelCategory(int InstanceID, int levelId, int Category);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void UpdateCellSizeLevelSeamlineRule(int InstanceID, int levelId, [In][MarshalAs(UnmanagedType.Interface)] IBuildSeamlinesParameters pParameters);

		/// <summary>
		/// Besides the parameters and cancel tracker, the native call fills three out objects: an
		/// origin point, an extent and a point array of cell sizes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ComputePixelAlignment([In][MarshalAs(UnmanagedType.Interface)] IComputePixelAlignmentParameters pParameters, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel, [MarshalAs(UnmanagedType.Interface)] out IPoint ppOrigin, [MarshalAs(UnmanagedType.Interface)] out IEnvelope ppExtent, [MarshalAs(UnmanagedType.Interface)] out IPointArray ppCellSizes);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ExportItems([In][MarshalAs(UnmanagedType.Interface)] IExportItemsParameters pParameters, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

		/// <summary>
		/// IndexerName makes this indexer appear to reflection and other languages as a property
		/// named BoundaryGeometry, while C# callers write obj[viewId]. The key is marshalled as a
		/// BSTR.
		/// </summary>
		[DispId(1610809349)]
		[IndexerName("BoundaryGeometry")]
		IGeometry this[[In][MarshalAs(UnmanagedType.BStr)] string sViewID]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		void PopulateAuxiliaryFields([In][MarshalAs(UnmanagedType.Interface)] IFields pFields, [In][MarshalAs(UnmanagedType.Interface)] IPropertySet pFieldAliases, [In][MarshalAs(UnmanagedType.Interface)] ISelectionParameters pParameters, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ExportGeometry([In][MarshalAs(UnmanagedType.Interface)] IExportGeometryParameters pParameters, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

		/// <summary>
		/// Key and result are typed only as BSTR and IUnknown, so the caller must cast the returned
		/// object to whatever interface it expects for that key. UpdateDefinition is the matching
		/// writer for the same key.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void LoadDefinition([In][MarshalAs(UnmanagedType.BStr)] string Key, [MarshalAs(UnmanagedType.IUnknown)] out object ppObject);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void UpdateDefinition([In][MarshalAs(UnmanagedType.BStr)] string Key, [In][MarshalAs(UnmanagedType.IUnknown)] object pObject);

		/// <summary>
		/// Results come back as two IArray out parameters, one for aggregated histograms and one
		/// for statistics. EstimateFunctionTemplateStatistics takes the same parameter type but
		/// returns nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void EstimateStatistics([In][MarshalAs(UnmanagedType.Interface)] IEstimateStatisticsParameters pParameters, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel, [MarshalAs(UnmanagedType.Interface)] out IArray ppAggregatedRasterHistograms, [MarshalAs(UnmanagedType.Interface)] out IArray ppAggregatedRasterStatistics);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void EstimateFunctionTemplateStatistics([In][MarshalAs(UnmanagedType.Interface)] IEstimateStatisticsParameters pParameters, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

		/// <summary>
		/// The two leading doubles are plain values passed ahead of the seamline parameters, and
		/// this declaration does not fix their units or range.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ComputeMosaicCandidates([In] double minimumOverlap, [In] double maximumArea, [In][MarshalAs(UnmanagedType.Interface)] IBuildSeamlinesParameters pParameters, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
	}
}
