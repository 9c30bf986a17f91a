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
	/// Lets C# code write new UTMCoordinate(), which creates UTMCoordinateClass and casts it to
	/// this interface, exposing the inherited ICoordinate members.
	/// </summary>
	[ComImport, Guid("935E1B82-8C1A-43A7-8A4E-6737CD0DF267"), CoClass(typeof(UTMCoordinateClass))]
	public interface UTMCoordinate : ICoordinate
	{
	}
}
