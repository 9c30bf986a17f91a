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
	/// The interface has no vtable entries beyond IUnknown's three, so holding a reference as this
	/// type gives no callable members, only identity for QueryInterface checks.
	/// </summary>
	[ComImport, Guid("EADBBAB3-64DA-451A-9DD3-DABB8154533D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IForceElementLayer
	{
	}
}
