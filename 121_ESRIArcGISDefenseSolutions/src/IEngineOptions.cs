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
	/// An empty IUnknown-derived COM interface. It serves only as a cast target, which asks the
	/// object for this GUID via QueryInterface.
	/// </summary>
	[ComImport, Guid("5AFA44F4-B10F-44B7-AE5A-373277737BF7"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEngineOptions
	{
	}
}
