/*
 * Declares a COM interface whose Snap takes a point and a tolerance and returns the native bool
 * result to the caller.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Geodatabase
{
	[Guid("BFFB1704-DBC0-11D1-AA7C-00C04FA374BD")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface IFeatureSnap
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool Snap([In][MarshalAs(UnmanagedType.Interface)] IPoint point, [In] double tolerance);
	}
}
