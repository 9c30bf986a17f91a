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
	/// An empty interface over IPersistStream. Its CoClass attribute makes new FLOT2525B() create a
	/// FLOT2525BClass object returned as this interface.
	/// </summary>
	[ComImport, Guid("948746E4-6AF4-46A7-9180-8CA063E8A800"), CoClass(typeof(FLOT2525BClass))]
	public interface FLOT2525B : IPersistStream
	{
	}
}
