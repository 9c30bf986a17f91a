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
	/// The interface is empty and IUnknown-based; any added member would become slot 3 and must
	/// match the native order.
	/// </summary>
	[ComImport, Guid("2C21BB05-AC68-4666-98C0-E77D748B42EA"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IScaleFilter
	{
	}
}
