using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// Redeclares the IGraphicSnap members first, in the base's order, so its slots follow the base
	/// interface's slots.
	/// </summary>
	[ComImport]
	[Guid("FC27FAAF-DB88-11D1-8778-0000F8751720")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IPageLayoutSnap : IGraphicSnap
	{
		[DispId(1610678272)]
		new string Name { get; }

		/// <summary>
		/// The bool return is marshalled as a 4-byte Win32 BOOL by default.
		/// </summary>
		new bool SnapX([MarshalAs(UnmanagedType.Interface), In] IGeometry Shape, [In] double Tolerance);
		new bool SnapY([MarshalAs(UnmanagedType.Interface), In] IGeometry Shape, [In] double Tolerance);
	}
}
