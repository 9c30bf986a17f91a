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
	/// A COM interface with an IUnknown-based layout and no members. Casting a COM object to it
	/// runs QueryInterface for this GUID and fails if the object lacks it.
	/// </summary>
	[ComImport, Guid("FF79F8A9-D8D0-4A9F-9D80-BB55E4055FCC"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface I3DSettings
	{
	}
}
