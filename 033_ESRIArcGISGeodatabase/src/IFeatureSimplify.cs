/*
 * Declares a single-method COM interface that passes a geometry to the native object for
 * simplification and returns nothing.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Geodatabase
{
	[Guid("10E6443F-FECB-11D3-9FA5-00C04F6BDF0C")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface IFeatureSimplify
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SimplifyGeometry([In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);
	}
}
