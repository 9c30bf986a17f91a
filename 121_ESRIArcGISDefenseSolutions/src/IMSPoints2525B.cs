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
	/// It is an empty imported interface; any member added would take vtable slot 3 and must match
	/// the native layout.
	/// </summary>
	[ComImport, Guid("9CD7615F-FD87-4F0B-8541-0EDDF5CA032D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMSPoints2525B
	{
	}
}
