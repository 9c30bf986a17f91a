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
	/// Lets C# code write new USNGCoordinate(), which creates USNGCoordinateClass and casts it to
	/// this interface, exposing the inherited ICoordinate members.
	/// </summary>
	[ComImport, Guid("541DB2D5-C3CE-4A72-AAD5-811DC84D6C55"), CoClass(typeof(USNGCoordinateClass))]
	public interface USNGCoordinate : ICoordinate
	{
	}
}
