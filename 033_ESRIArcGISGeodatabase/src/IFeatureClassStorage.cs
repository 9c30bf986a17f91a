/*
 * Declares a COM automation interface exposing one read-only value, the geometry storage kind as
 * an esriGeometryStorage enum, read through a runtime-implemented getter.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.Geometry;
	using ESRI.ArcGIS.Display;

	[Guid("380423DF-2032-4FD0-A4ED-05A76A3C17B8")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IFeatureClassStorage
	{
		[DispId(1610678272)]
		esriGeometryStorage GeometryStorage
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
	}
}
