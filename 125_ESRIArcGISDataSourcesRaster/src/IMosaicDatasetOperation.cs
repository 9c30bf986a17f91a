/*
 * Declares the managed form of a native COM interface for mosaic dataset operations, so .NET code
 * can call them through a runtime-callable wrapper. Most methods take a parameters object and an
 * ITrackCancel and return nothing. No method is marked PreserveSig, so a failing HRESULT from the
 * native side surfaces as an exception. The spatial-index pair and the cell-size-levels pair read
 * and write values on the same object.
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
	/// ComImport and the Guid bind this declaration to the native interface ID. InterfaceIsIUnknown
	/// makes calls go through vtable slots in declaration order, so members here must not be
	/// reordered, added or removed.
	/// </summary>
	[
	ComImport, Guid("FF02CBC0-BC6E-4F16-8652-BED3F04CA23F"),
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
	TypeLibType(TypeLibTypeFlags.FOleAutomation)
	]
	public interface IMosaicDatasetOperation
	{
		/// <summary>
		/// This shows the shape most members share: a typed parameters object, an ITrackCancel, and
		/// no return value.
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
		/// <summary>
		/// The index and three grid sizes come back only through out arguments. The three sizes
		/// line up with the three arguments of ResetSpatialIndex.
		/// </summary>
		void QuerySpatialIndex([MarshalAs(UnmanagedType.Interface)] out IIndex ppSpatialIndex, out double pGridSize1, out double pGridSize2, out double pGridSize3);
		void ResetSpatialIndex([In]double gridSize1, [In]double gridSize2, [In]double gridSize3);
		void UpdateTimeStamp([In, MarshalAs(UnmanagedType.Interface)] ISelectionParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
		void ImportGeometry([In, MarshalAs(UnmanagedType.Interface)] IImportGeometryParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
		/// <summary>
		/// This is one of the two operations that returns a result, an ICursor marshaled as an
		/// interface pointer.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		ICursor Search([In, MarshalAs(UnmanagedType.Interface)] ISelectionParameters pParameters, [In, MarshalAs(UnmanagedType.Interface)] IQueryFilter pAdditionalQuery);
		void AddNewerRasters([In, MarshalAs(UnmanagedType.Interface)] ISelectionParameters pSelectionParameters, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
		/// <summary>
		/// The same InstanceID keys both this getter and UpdateCellSizeLevels. A levels object can
		/// therefore be read, changed and written back for one instance.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		ICellSizeLevels GetCellSizeLevels([In]int InstanceID);
		void UpdateCellSizeLevels([In]int InstanceID, [In, MarshalAs(UnmanagedType.Interface)] ICellSizeLevels pCellSizeLevels);
	}
}
