/*
 * COM interface pairing an address object with a feature: NeedsUpdate returns a bool for the pair,
 * while GeocodeAddress returns void and receives a feature named result as an input argument.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Location
{
	[Guid("0C79CAA6-CDEF-11D3-9F6E-00C04F8ED1C4")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGeocodedFeatureClass 
	{
		bool NeedsUpdate([In, MarshalAs(UnmanagedType.Interface)] IObject address, [In, MarshalAs(UnmanagedType.Interface)] IFeature shape);
		void GeocodeAddress([In, MarshalAs(UnmanagedType.Interface)] IObject address, [In, MarshalAs(UnmanagedType.Interface)] IFeature result);
	}
}
