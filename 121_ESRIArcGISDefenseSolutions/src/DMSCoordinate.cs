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
	/// Binds ICoordinate to DMSCoordinateClass through the CoClass attribute, so new
	/// DMSCoordinate() creates that class. The interface body is empty, so all members come from
	/// ICoordinate.
	/// </summary>
	[ComImport, Guid("5FD164F0-261C-49D6-A136-D067CD3CE5D2"), CoClass(typeof(DMSCoordinateClass))]
	public interface DMSCoordinate : ICoordinate
	{
	}
}
