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
	/// Declares an IUnknown-based COM interface with no members; a cast to
	/// ITacticalGraphicAPP6ARenderer succeeds only if the object answers QueryInterface for this
	/// GUID.
	/// </summary>
	[ComImport, Guid("02D2465F-8D2D-43C8-B657-051A3C6463AA"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITacticalGraphicAPP6ARenderer
	{
	}
}
