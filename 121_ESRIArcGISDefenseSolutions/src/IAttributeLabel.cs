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
	/// An empty IUnknown-style COM interface. It is useful only as a type to cast to, which
	/// triggers QueryInterface for this GUID on the object.
	/// </summary>
	[ComImport, Guid("61831D04-DC71-49EA-B7C4-0D477CAF2C81"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IAttributeLabel
	{
	}
}
