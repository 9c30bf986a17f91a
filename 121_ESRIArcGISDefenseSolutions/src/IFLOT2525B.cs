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
	/// An empty COM interface with an IUnknown layout. Casting to it asks the object, via
	/// QueryInterface, for this GUID.
	/// </summary>
	[ComImport, Guid("3BA2BEBD-5216-40C9-89B8-DD41C0EE276C"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IFLOT2525B
	{
	}
}
