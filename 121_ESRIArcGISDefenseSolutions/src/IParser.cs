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
	/// No methods are declared; `is` and `as` against this type query the COM object for the GUID
	/// above.
	/// </summary>
	[ComImport, Guid("6E1A8762-5C00-4936-90C1-5072DE3E1986"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IParser
	{
	}
}
