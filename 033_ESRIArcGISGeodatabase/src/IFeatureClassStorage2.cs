/*
 * Extends IFeatureClassStorage with a raster storage kind, read alongside the geometry storage
 * kind.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.Geometry;
	using ESRI.ArcGIS.Display;

	[Guid("8D6276DB-496E-46D9-A6E4-65144514C309")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IFeatureClassStorage2 : IFeatureClassStorage
	{
		/// <summary>
		/// Redeclared with new so that the inherited getter keeps the first slot of this
		/// interface's vtable, ahead of RasterStorage.
		/// </summary>
		[DispId(1610678272)]
		new esriGeometryStorage GeometryStorage
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		[DispId(1610743808)]
		esriRasterStorage RasterStorage
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
	}
}
