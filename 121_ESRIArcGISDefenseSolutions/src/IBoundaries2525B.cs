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
	/// An empty COM interface based on IUnknown. A cast to this type checks, by QueryInterface on
	/// its GUID, that the object implements it.
	/// </summary>
	[ComImport, Guid("01203ED9-361B-4A03-BF3E-E98D0D97FE17"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IBoundaries2525B
	{
	}
}
