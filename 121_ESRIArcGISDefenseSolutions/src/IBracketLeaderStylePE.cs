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
	/// An empty IUnknown-based COM interface that BracketLeaderStylePE inherits. A cast to it
	/// succeeds only if QueryInterface for this GUID is supported.
	/// </summary>
	[ComImport, Guid("7F080CF1-9344-4B18-8C26-E52B980BC7F5"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IBracketLeaderStylePE
	{
	}
}
