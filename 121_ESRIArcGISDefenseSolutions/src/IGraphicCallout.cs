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
	/// The interface has no members; whether a COM object can be treated as this type depends
	/// entirely on its QueryInterface answer for the GUID above.
	/// </summary>
	[ComImport, Guid("BF880A9B-9954-4F1D-BDCD-3659468F6852"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGraphicCallout
	{
	}
}
