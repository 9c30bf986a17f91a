using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// Adds per-axis snapping on top of IGraphicSnap. Its slots follow the base interface's slots.
	/// </summary>
	[ComImport]
	[Guid("FC27FAAF-DB88-11D1-8778-0000F8751720")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IPageLayoutSnap : IGraphicSnap
	{
		/// <summary>
		/// The bool return is marshalled as a 4-byte Win32 BOOL by default.
		/// </summary>
		bool SnapX([MarshalAs(UnmanagedType.Interface), In] IGeometry Shape, [In] double Tolerance);
		bool SnapY([MarshalAs(UnmanagedType.Interface), In] IGeometry Shape, [In] double Tolerance);
	}
}
