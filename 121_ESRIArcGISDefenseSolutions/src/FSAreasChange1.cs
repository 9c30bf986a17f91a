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
	/// An empty COM interface derived from IPersistStream. Via CoClass, new FSAreasChange1()
	/// constructs an FSAreasChange1Class object and returns it as this interface.
	/// </summary>
	[ComImport, Guid("5BE37A13-16B7-4F64-B576-13B1102E85C1"), CoClass(typeof(FSAreasChange1Class))]
	public interface FSAreasChange1 : IPersistStream
	{
	}
}
