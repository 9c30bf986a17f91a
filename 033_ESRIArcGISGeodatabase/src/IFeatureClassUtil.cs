/*
 * Declares a COM interface that fetches one feature, or a cursor over several, by object ID. Each
 * call takes a spatial reference argument alongside the IDs.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.Geometry;
	using ESRI.ArcGIS.Display;

	[Guid("D3CB0FC2-8C02-11D3-9F91-00C04F6BDF0C")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IFeatureClassUtil
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
		IFeature GetFeature([In] long OID, [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference SpatialReference);

		/// <summary>
		/// oids is typed object and marshaled as a VARIANT, so the compiler does not check the form
		/// of the ID collection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
		IFeatureCursor GetFeatures([In, MarshalAs(UnmanagedType.Struct)] object oids, [In] bool Recycling, [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference SpatialReference);
	}
}
