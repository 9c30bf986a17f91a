/*
 * Declares the extended mosaic dataset operations interface under its own interface ID. It adds
 * analysis, schema preparation, a staleness check, deletion, merging and splitting of items,
 * boundary updates and repairs. .NET does not carry inherited COM interface methods into the
 * derived vtable, so the base members are declared again here ahead of the new ones.
 */
using System;
using System.Runtime.InteropServices;

using ESRI.ArcGIS;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	/// <summary>
	/// The base interface in the inheritance list supplies no slots here. Slot positions come only
	/// from the order of the members written below, under this separate Guid.
	/// </summary>
	[
	ComImport, Guid("99ECF2DD-1B1F-4432-8C5B-192B5FF1DC5A"),
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
	TypeLibType(TypeLibTypeFlags.FOleAutomation)
	]
	public interface IMosaicDatasetOperation2 : IMosaicDatasetOperation
	{
		/// <summary>
		/// These are the repeated base members. A call through an IMosaicDatasetOperation2
		/// reference binds to these declarations and their slots, not to the base interface's.
		/// </summary>
		void AddRasters([In, MarshalAs(UnmanagedType.Interface)] IAddRastersParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
		void Synchronize([In, MarshalAs(UnmanagedType.Interface)] ISynchronizeParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
		void CalculateCellSizeRanges([In, MarshalAs(UnmanagedType.Interface)] ICalculateCellSizeRangesParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
		void BuildBoundary([In, MarshalAs(UnmanagedType.Interface)] IBuildBoundaryParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
		void DefineOverviews([In, MarshalAs(UnmanagedType.Interface)] IDefineOverviewsParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
		void GenerateOverviews([In, MarshalAs(UnmanagedType.Interface)] IGenerateOverviewsParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
		void RemoveItems([In, MarshalAs(UnmanagedType.Interface)] IRemoveItemsParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
		void BuildFootprints([In, MarshalAs(UnmanagedType.Interface)] IBuildFootprintsParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
		void BuildSeamlines([In, MarshalAs(UnmanagedType.Interface)] IBuildSeamlinesParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
		void ReplacePaths([In, MarshalAs(UnmanagedType.Interface)] IReplacePathsParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
		void DefineNoData([In, MarshalAs(UnmanagedType.Interface)] IDefineNoDataParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
		void ComputeDirtyArea([In, MarshalAs(UnmanagedType.Interface)] IComputeDirtyAreaParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
		void QuerySpatialIndex([MarshalAs(UnmanagedType.Interface)] out IIndex ppSpatialIndex, out double pGridSize1, out double pGridSize2, out double pGridSize3);
		void ResetSpatialIndex([In]double gridSize1, [In]double gridSize2, [In]double gridSize3);
		void UpdateTimeStamp([In, MarshalAs(UnmanagedType.Interface)] ISelectionParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
		void ImportGeometry([In, MarshalAs(UnmanagedType.Interface)] IImportGeometryParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
		/// <summary>
		/// This read-only property comes after ImportGeometry and before Search in this layout, so
		/// its getter takes that vtable slot. The DispId applies only to late-bound dispatch calls,
		/// not to this vtable call.
		/// </summary>
		[DispId(1610678288)]
		IWorkspaceName DefaultOverviewWorkspace
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[return: MarshalAs(UnmanagedType.Interface)]
		ICursor Search([In, MarshalAs(UnmanagedType.Interface)] ISelectionParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] IQueryFilter pAdditionalQuery);
		void AddNewerRasters([In, MarshalAs(UnmanagedType.Interface)] ISelectionParameters pSelectionParameters, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
		[return: MarshalAs(UnmanagedType.Interface)]
		ICellSizeLevels GetCellSizeLevels([In]int InstanceID);
		void UpdateCellSizeLevels([In]int InstanceID, [In, MarshalAs(UnmanagedType.Interface)] ICellSizeLevels pCellSizeLevels);
		/// <summary>
		/// Members from here on exist only in this interface. Analyze keeps the
		/// parameters-plus-cancel pattern.
		/// </summary>
		void Analyze([In, MarshalAs(UnmanagedType.Interface)] IAnalyzeParameters pAnalyzeParameters, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
		/// <summary>
		/// Takes an enum value and an IArray of raster type name objects. There is no cancel
		/// tracker.
		/// </summary>
		void PrepareSchema([In]esriMosaicDatasetSideTable sideTables, [MarshalAs(UnmanagedType.Interface), In]IArray pRasterTypeNameObjects);
		/// <summary>
		/// The only bool-returning member, checked against a single row.
		/// </summary>
		bool IsStale([In, MarshalAs(UnmanagedType.Interface)] IRow pRow);
		void DeleteMosaicDataset([In, MarshalAs(UnmanagedType.Interface)] IDeleteMosaicDatasetParameters pMDDeleteParams, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
		void MergeItems([In, MarshalAs(UnmanagedType.Interface)] IMergeItemsParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
		void SplitMergedItems([In, MarshalAs(UnmanagedType.Interface)] ISplitMergedItemsParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
		/// <summary>
		/// Takes a geometry directly rather than a parameters object.
		/// </summary>
		void UpdateBoundary([In, MarshalAs(UnmanagedType.Interface)] IGeometry pBoundaryGeometry);
		/// <summary>
		/// The parameter is typed object and marshaled as IUnknown, so any object compiles. The
		/// parameter's name is the only sign that a catalog or mosaic dataset is expected.
		/// </summary>
		void RepairReferencedSideTables([In, MarshalAs(UnmanagedType.IUnknown)] object pTargetCatalogOrMosaicDataset);
		/// <summary>
		/// Takes only a cancel tracker, with no parameters object.
		/// </summary>
		void RepairManagedOverviews([In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
	}
}
