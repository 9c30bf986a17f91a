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
	/// Lets C# code write new MGRSCoordinate(), which creates MGRSCoordinateClass and casts it to
	/// this interface, exposing the inherited ICoordinate members.
	/// </summary>
	[ComImport, Guid("6F888928-7772-4759-A619-957B11EB570C"), CoClass(typeof(MGRSCoordinateClass))]
	public interface MGRSCoordinate : ICoordinate
	{
	}
}
