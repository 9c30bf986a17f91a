/*
 * COM binding for a fill symbol made of fill symbol layers that can be added, deleted, reordered,
 * cleared or drawn singly.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[ComImport]
	[Guid("7914E5EC-C892-11D0-8BB6-080009EE4E41")]
	[TypeLibType(256)]
	[InterfaceType(1)]
	public interface IMultiLayerFillSymbol : IFillSymbol
	{
		void AddLayer([In] [MarshalAs(UnmanagedType.Interface)] IFillSymbol fillLayer);

		void DeleteLayer([In] [MarshalAs(UnmanagedType.Interface)] IFillSymbol fillLayer);

		void MoveLayer([In] [MarshalAs(UnmanagedType.Interface)] IFillSymbol fillLayer, [In] int toIndex);

		void ClearLayers();

		/// <summary>
		/// Draws one layer chosen by position, while Add, Delete and Move name a layer by its
		/// IFillSymbol reference.
		/// </summary>
		void DrawLayer([In] int Index, [MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);
	}
}
