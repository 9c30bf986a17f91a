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
	/// It is an empty IUnknown interface; an object can be held as this type but offers no calls
	/// through it.
	/// </summary>
	[ComImport, Guid("F3C84A3A-6CE1-4CA1-B2F9-4E8C4A9401D4"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMoleGroupElement
	{
	}
}
