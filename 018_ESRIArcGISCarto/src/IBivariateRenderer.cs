/*
 * Declares a COM interface, looked up by its GUID and bound through IUnknown, whose single method
 * asks a renderer to build its legend.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ESRI.ArcGIS.Carto
{
	[Guid("AE1248B5-CD1E-11D2-9F25-00C04F6BC709")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	public interface IBivariateRenderer
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CreateLegend();
	}
}
