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
	/// An empty COM interface that inherits IPersistStream. Because of the CoClass attribute, new
	/// Boundaries2525B() builds a Boundaries2525BClass object and returns it through this interface
	/// type.
	/// </summary>
	[ComImport, Guid("E3AE161B-FDF8-4225-886A-DC43EF79B1FC"), CoClass(typeof(Boundaries2525BClass))]
	public interface Boundaries2525B : IPersistStream
	{
	}
}
