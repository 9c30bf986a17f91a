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
	/// An IUnknown-derived COM interface with an empty body. Casting to it asks the object, through
	/// QueryInterface, whether it supports this GUID.
	/// </summary>
	[ComImport, Guid("F8C0D7DB-82FF-446F-837F-268698DD6CCB"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IAreaObs2525B
	{
	}
}
