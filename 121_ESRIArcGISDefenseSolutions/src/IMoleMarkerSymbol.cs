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
	/// It is memberless and imported by GUID; the type supports QueryInterface checks but exposes
	/// no methods of its own.
	/// </summary>
	[ComImport, Guid("238DFB20-72C5-48FF-822C-DA1593432BE0"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMoleMarkerSymbol
	{
	}
}
