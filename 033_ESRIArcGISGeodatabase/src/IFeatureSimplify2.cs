/*
 * Redeclares the base SimplifyGeometry with new so its vtable slot stays first, because imported
 * COM interfaces don't inherit base slots.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Geodatabase
{
	[Guid("0A9035F6-9E34-473D-BDFB-35663EA162B7")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface IFeatureSimplify2 : IFeatureSimplify
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void SimplifyGeometry([In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);
	}
}
