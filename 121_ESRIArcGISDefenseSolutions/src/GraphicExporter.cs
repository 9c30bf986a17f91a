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
	/// Connects IGraphicExporter to GraphicExporterClass, so new GraphicExporter() creates that
	/// class and returns it as this interface. No members are added here.
	/// </summary>
	[ComImport, Guid("6928FCA5-0EC8-41C0-B390-D6CE44064990"), CoClass(typeof(GraphicExporterClass))]
	public interface GraphicExporter : IGraphicExporter
	{
	}
}
