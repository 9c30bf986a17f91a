/*
 * COM binding for a marker symbol composed of marker symbol layers, with members to add, delete,
 * move to a position, clear, or draw a single layer.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[ComImport]
	[Guid("7914E5E4-C892-11D0-8BB6-080009EE4E41")]
	[TypeLibType(256)]
	[InterfaceType(1)]
	public interface IMultiLayerMarkerSymbol : IMarkerSymbol
	{
		void AddLayer([In] [MarshalAs(UnmanagedType.Interface)] IMarkerSymbol markerLayer);

		void DeleteLayer([In] [MarshalAs(UnmanagedType.Interface)] IMarkerSymbol markerLayer);

		void MoveLayer([In] [MarshalAs(UnmanagedType.Interface)] IMarkerSymbol markerLayer, [In] int toIndex);

		void ClearLayers();

		/// <summary>
		/// Layers are reached by Index here and by toIndex in MoveLayer, but by IMarkerSymbol
		/// reference in AddLayer and DeleteLayer.
		/// </summary>
		void DrawLayer([In] int Index, [In] [MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);
	}
}
