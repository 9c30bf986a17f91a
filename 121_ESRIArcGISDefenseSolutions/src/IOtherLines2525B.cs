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
	/// IUnknown-only with an empty body: reaching any behaviour means casting the object to another
	/// interface it supports.
	/// </summary>
	[ComImport, Guid("3A4817AB-1491-476C-8AAF-75C6877827DA"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IOtherLines2525B
	{
	}
}
