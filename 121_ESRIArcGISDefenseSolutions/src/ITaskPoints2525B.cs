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
	/// Declares an IUnknown-based COM interface with no members; a cast to ITaskPoints2525B
	/// succeeds only if the object answers QueryInterface for this GUID.
	/// </summary>
	[ComImport, Guid("067A8BB2-025A-40DE-A5AB-20E9B34F2ECD"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITaskPoints2525B
	{
	}
}
