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
	/// Links IGeoEllipse to GeoEllipseClass, so new GeoEllipse() yields that coclass. All callable
	/// members come from the inherited interface.
	/// </summary>
	[ComImport, Guid("CB7B3B2B-392C-48F4-A0C0-917885033D13"), CoClass(typeof(GeoEllipseClass))]
	public interface GeoEllipse : IGeoEllipse
	{
	}
}
