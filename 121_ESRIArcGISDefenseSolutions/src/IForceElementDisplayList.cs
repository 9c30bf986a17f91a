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
	/// ComImport means the runtime never builds a managed implementation; it wraps an existing COM
	/// object and matches this interface to it by the GUID above.
	/// </summary>
	[ComImport, Guid("5BA76AC0-D29C-4EF3-A83A-91339A82A0E0"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IForceElementDisplayList
	{
	}
}
