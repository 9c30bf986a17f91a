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
	/// Attaches GeoPolylineClass as the coclass of IGeoPolyline, so new GeoPolyline() creates it.
	/// The interface adds no members.
	/// </summary>
	[ComImport, Guid("FA7EFB09-C85F-4230-A993-7DB597172F99"), CoClass(typeof(GeoPolylineClass))]
	public interface GeoPolyline : IGeoPolyline
	{
	}
}
