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
	/// The interface is IUnknown-based with no vtable slots of its own; holding an object as this
	/// type gives no callable members.
	/// </summary>
	[ComImport, Guid("D9A16B86-645F-4CC5-BA9E-B0BFA93DD581"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMARasterLayer
	{
	}
}
