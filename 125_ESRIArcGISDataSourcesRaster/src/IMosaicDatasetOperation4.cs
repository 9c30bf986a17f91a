/*
 * Declares a managed view of a native COM interface so that .NET code can drive mosaic dataset
 * operations implemented outside the runtime. Every member is a bodyless InternalCall stub, and
 * the runtime callable wrapper forwards each call through the native object's vtable. Interface
 * arguments are marshaled as COM pointers and strings as BSTRs. Many operations take a parameters
 * object plus an ITrackCancel and return nothing, while others hand results back through out
 * parameters, return values or getters. Casting a COM object to this type makes the runtime call
 * QueryInterface with the GUID below.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	/// <summary>
	/// The GUID is the identity that QueryInterface matches. InterfaceIsIUnknown binds calls by
	/// vtable slot rather than through IDispatch, so the DispIds below play no part in dispatch.
	/// Slot order follows declaration order, so reordering, inserting or removing members here
	/// would send calls to the wrong native methods.
	/// </summary>
	[ComImport,
	Guid("86B5C132-3B3C-4E08-B433-E7909E0091CA"),
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
	TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IMosaicDatasetOperation4:IMosaicDatasetOperation3
	{
		/// <summary>
		/// None of these members uses PreserveSig, so a failing HRESULT from the native side is
		/// raised as an exception, typically a COMException, rather than returned. The same holds
		/// for every member in this interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddRasters([In, MarshalAs(UnmanagedType.Interface)] IAddRastersParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Synchronize([In, MarshalAs(UnmanagedType.Interface)] ISynchronizeParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void CalculateCellSizeRanges([In, MarshalAs(UnmanagedType.Interface)] ICalculateCellSizeRangesParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void BuildBoundary([In, MarshalAs(UnmanagedType.Interface)] IBuildBoundaryParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DefineOverviews([In, MarshalAs(UnmanagedType.Interface)] IDefineOverviewsParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GenerateOverviews([In, MarshalAs(UnmanagedType.Interface)] IGenerateOverviewsParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveItems([In, MarshalAs(UnmanagedType.Interface)] IRemoveItemsParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void BuildFootprints([In, MarshalAs(UnmanagedType.Interface)] IBuildFootprintsParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void BuildSeamlines([In, MarshalAs(UnmanagedType.Interface)] IBuildSeamlinesParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ReplacePaths([In, MarshalAs(UnmanagedType.Interface)] IReplacePathsParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DefineNoData([In, MarshalAs(UnmanagedType.Interface)] IDefineNoDataParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ComputeDirtyArea([In, MarshalAs(UnmanagedType.Interface)] IComputeDirtyAreaParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

		/// <summary>
		/// The native side fills all four out values, an IIndex and three doubles. Callers read
		/// them only after the call returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QuerySpatialIndex([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IIndex ppSpatialIndex, out double pGridSize1, out double pGridSize2, out double pGridSize3);

		/// <summary>
		/// The three doubles line up one-to-one with the three out values of QuerySpatialIndex.
		/// Sizes read there can therefore be passed back here unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ResetSpatialIndex([In] double gridSize1, [In] double gridSize2, [In] double gridSize3);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void UpdateTimeStamp([In, MarshalAs(UnmanagedType.Interface)] ISelectionParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ImportGeometry([In, MarshalAs(UnmanagedType.Interface)] IImportGeometryParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

		/// <summary>
		/// This property is getter-only, so the workspace name can be read through this interface
		/// but not assigned.
		/// </summary>
		[DispId(1610678288)]
		ESRI.ArcGIS.Geodatabase.IWorkspaceName DefaultOverviewWorkspace
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// The returned ICursor is a COM object held by a runtime callable wrapper. It keeps its
		/// native resources until it is collected or released with Marshal.ReleaseComObject.
		/// pAdditionalQuery is passed as a second filter alongside the selection parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.ICursor Search([In, MarshalAs(UnmanagedType.Interface)] ISelectionParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter pAdditionalQuery);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddNewerRasters([In, MarshalAs(UnmanagedType.Interface)] ISelectionParameters pSelectionParameters, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

		/// <summary>
		/// The result is keyed by the same int instance ID that UpdateCellSizeLevels takes. A
		/// read-modify-write can use the same ID for both calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ICellSizeLevels GetCellSizeLevels([In] int InstanceID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void UpdateCellSizeLevels([In] int InstanceID, [In, MarshalAs(UnmanagedType.Interface)] ICellSizeLevels pCellSizeLevels);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Analyze([In, MarshalAs(UnmanagedType.Interface)] IAnalyzeParameters pAnalyzeParameters, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

		/// <summary>
		/// The enum is passed by value as its underlying integer. The raster type names travel
		/// inside a COM IArray rather than a managed collection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void PrepareSchema([In] esriMosaicDatasetSideTable sideTables, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IArray pRasterTypeNameObjects);

		[DispId(1610743810)]
		ESRI.ArcGIS.Geodatabase.IWorkspaceName DefaultCacheWorkspace
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// With COM interop's default marshaling, this bool return travels as a VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsStale([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteMosaicDataset([In, MarshalAs(UnmanagedType.Interface)] IDeleteMosaicDatasetParameters pMDDeleteParams, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

		[DispId(1610743813)]
		IRasterType RecommendedRasterType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		void MergeItems([In, MarshalAs(UnmanagedType.Interface)] IMergeItemsParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SplitMergedItems([In, MarshalAs(UnmanagedType.Interface)] ISplitMergedItemsParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void UpdateBoundary([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pBoundaryGeometry);

		/// <summary>
		/// The argument is marshaled as a plain IUnknown, so any COM object compiles here. Only the
		/// native implementation can reject an object of the wrong kind.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RepairReferencedSideTables([In, MarshalAs(UnmanagedType.IUnknown)] object pTargetCatalogOrMosaicDataset);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void RepairManagedOverviews([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void EnableEditorTracking();

		/// <summary>
		/// The ints have no [In] attribute, but value types are already in-only by default, so
		/// marshaling matches the attributed members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void UpdateCellSizeLevelCategory(int InstanceID, int levelId, int Category);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void UpdateCellSizeLevelSeamlineRule(int InstanceID, int levelId, [In, MarshalAs(UnmanagedType.Interface)] IBuildSeamlinesParameters pParameters);

		/// <summary>
		/// The call produces three results through out parameters: an origin point, an extent
		/// envelope and an array of cell sizes. All three are COM objects the caller receives after
		/// the call completes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ComputePixelAlignment([In, MarshalAs(UnmanagedType.Interface)] IComputePixelAlignmentParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IPoint ppOrigin, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IEnvelope ppExtent, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IPointArray ppCellSizes);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ExportItems([In, MarshalAs(UnmanagedType.Interface)] IExportItemsParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

		/// <summary>
		/// IndexerName gives the indexer's underlying property the name BoundaryGeometry. C#
		/// callers use element access with a view ID string, which is marshaled as a BSTR, and the
		/// indexer is read-only.
		/// </summary>
		[IndexerName("BoundaryGeometry"),
		DispId(1610809349)]
		ESRI.ArcGIS.Geometry.IGeometry this[[In, MarshalAs(UnmanagedType.BStr)] string sViewID]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Field definitions and aliases are passed as COM IFields and IPropertySet objects. The
		/// selection parameters are passed alongside them, as in Search.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void PopulateAuxiliaryFields([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFields pFields, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pFieldAliases, [In, MarshalAs(UnmanagedType.Interface)] ISelectionParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ExportGeometry([In, MarshalAs(UnmanagedType.Interface)] IExportGeometryParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

		/// <summary>
		/// The loaded object comes back as a bare IUnknown typed as object. Callers must cast it to
		/// the interface they expect, which triggers a QueryInterface that can fail at runtime.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void LoadDefinition([In, MarshalAs(UnmanagedType.BStr)] string Key, [MarshalAs(UnmanagedType.IUnknown)] out object ppObject);

		/// <summary>
		/// This takes the same string key and IUnknown shape that LoadDefinition returns, so an
		/// object loaded under a key can be modified and stored back under that key.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void UpdateDefinition([In, MarshalAs(UnmanagedType.BStr)] string Key, [In, MarshalAs(UnmanagedType.IUnknown)] object pObject);

		/// <summary>
		/// Two COM IArray results are returned through out parameters, one for aggregated
		/// histograms and one for aggregated statistics.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void EstimateStatistics([In, MarshalAs(UnmanagedType.Interface)] IEstimateStatisticsParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray ppAggregatedRasterHistograms, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray ppAggregatedRasterStatistics);

		/// <summary>
		/// This takes the same parameter type as EstimateStatistics but returns no out values, so
		/// any result stays on the native side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void EstimateFunctionTemplateStatistics([In, MarshalAs(UnmanagedType.Interface)] IEstimateStatisticsParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
	}
}
