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
	/// Declares a COM interface by GUID with an IUnknown-based layout and no members; casting a COM
	/// object to it issues QueryInterface for that GUID.
	/// </summary>
	[ComImport, Guid("B4647143-E68D-4E59-B4B7-3BDF003C7FFC"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITacticalPoints
	{
	}
}
