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
	/// The interface declares nothing, so casting to it is only a capability test against the GUID
	/// above.
	/// </summary>
	[ComImport, Guid("1031B118-6DD0-42E7-9897-FFA3498EEC34"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMoleLeaderElement
	{
	}
}
