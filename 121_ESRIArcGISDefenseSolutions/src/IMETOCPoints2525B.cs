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
	/// It is an empty IUnknown interface: code can check for it with `is` or `as`, which query this
	/// IID, but cannot invoke anything through it.
	/// </summary>
	[ComImport, Guid("43F4E7A1-41A6-4597-AB63-2C9A74A323C0"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMETOCPoints2525B
	{
	}
}
