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
	/// An empty IUnknown-derived COM interface. Code can only cast to it, which asks the object
	/// through QueryInterface whether this GUID is implemented.
	/// </summary>
	[ComImport, Guid("EF74792B-D65B-4D7A-AFF0-A3F9257A2A4C"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDMSCoordinate
	{
	}
}
