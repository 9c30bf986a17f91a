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
	/// Pairs IGraphicDef with GraphicDefClass, so new GraphicDef() constructs that coclass. The
	/// body is empty, so only inherited members exist.
	/// </summary>
	[ComImport, Guid("FB38FBBB-472A-4BC6-9541-09F00F2EE1DA"), CoClass(typeof(GraphicDefClass))]
	public interface GraphicDef : IGraphicDef
	{
	}
}
