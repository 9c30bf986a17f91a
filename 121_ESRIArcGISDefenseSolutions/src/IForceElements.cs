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
	/// The GUID in the attribute is what QueryInterface receives when code casts to this type; the
	/// interface itself exposes nothing, so the cast is only a capability check.
	/// </summary>
	[ComImport, Guid("81160717-72B9-4C22-9076-73E5E57F5DAA"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IForceElements
	{
	}
}
