// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.DefenseSolutions
{
	/// <summary>
	/// An IUnknown-based COM interface whose single member exposes a feature layer. A cast to it
	/// queries the COM object for this GUID.
	/// </summary>
	[ComImport, Guid("D0900F6D-7149-43F1-88E0-DB3D686EC780"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ICachedGraphicFeatureLayer
	{
		/// <summary>
		/// Read-only, since no setter is declared. The getter's result is marshaled as a COM
		/// interface pointer and surfaced as IFeatureLayer.
		/// </summary>
		IFeatureLayer FeatureLayer { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	}
}
