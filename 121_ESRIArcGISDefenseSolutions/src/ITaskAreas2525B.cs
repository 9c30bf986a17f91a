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
	/// Declares an IUnknown-based COM interface with no members; a cast to ITaskAreas2525B succeeds
	/// only if the object answers QueryInterface for this GUID.
	/// </summary>
	[ComImport, Guid("E6770BF5-FB1C-4BFC-848D-5EEADEACDCEC"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITaskAreas2525B
	{
	}
}
