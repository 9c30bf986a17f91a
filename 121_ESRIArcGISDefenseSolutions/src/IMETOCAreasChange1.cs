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
	/// The attribute's GUID is queried on every cast to this type; with an empty body, success
	/// means only that the object claims the interface.
	/// </summary>
	[ComImport, Guid("287F4BE6-F674-4D30-87A9-E0A6F30E81D6"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMETOCAreasChange1
	{
	}
}
