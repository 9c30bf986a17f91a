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
	/// Declares no members and uses an IUnknown-based vtable. Casting an object to it checks
	/// support for this GUID through QueryInterface.
	/// </summary>
	[ComImport, Guid("2C868844-B59B-4B5F-9D81-C491BF96A6D4"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEchelonScaleFilter
	{
	}
}
