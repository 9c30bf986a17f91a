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
	/// Declares an IUnknown-based COM interface with no members; a cast to ITacticalElement
	/// succeeds only if the object answers QueryInterface for this GUID.
	/// </summary>
	[ComImport, Guid("F13FAD65-0A64-497C-A961-7BE26475EEDF"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITacticalElement
	{
	}
}
