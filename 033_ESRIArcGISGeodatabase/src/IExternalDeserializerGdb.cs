/*
 * Declares a COM deserializer that reads a spatial reference and geometries from its input.
 * ReadGeometry cannot infer the kind of shape, so the caller passes the expected geometry type as
 * an argument.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Geodatabase
{
	[Guid("B3021BE9-C152-4DF8-AA79-3D834190DA67")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IExternalDeserializerGdb
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ISpatialReference ReadSpatialReference();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IGeometry ReadGeometry([In] esriGeometryType geomType);
	}
}
