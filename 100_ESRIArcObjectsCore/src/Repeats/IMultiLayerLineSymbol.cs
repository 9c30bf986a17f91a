/*
 * COM binding for a line symbol built from stacked line symbol layers that are added, deleted,
 * moved to toIndex, cleared, or drawn one at a time.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[ComImport]
	[Guid("7914E5DE-C892-11D0-8BB6-080009EE4E41")]
	[TypeLibType(256)]
	[InterfaceType(1)]
	public interface IMultiLayerLineSymbol : ILineSymbol
	{
		void AddLayer([In] [MarshalAs(UnmanagedType.Interface)] ILineSymbol lineLayer);

		void DeleteLayer([In] [MarshalAs(UnmanagedType.Interface)] ILineSymbol lineLayer);

		void MoveLayer([In] [MarshalAs(UnmanagedType.Interface)] ILineSymbol lineLayer, [In] int toIndex);

		void ClearLayers();

		/// <summary>
		/// Index picks which layer draws Geometry; the other members find a layer by its
		/// ILineSymbol reference instead.
		/// </summary>
		void DrawLayer([In] int Index, [In] [MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);
	}
}
