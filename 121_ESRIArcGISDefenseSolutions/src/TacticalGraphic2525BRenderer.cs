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
	/// Lets C# code write new TacticalGraphic2525BRenderer(), which creates
	/// TacticalGraphic2525BRendererClass and casts it to this interface, exposing the
	/// IPersistStream members that it inherits.
	/// </summary>
	[ComImport, Guid("2F41382B-8352-433B-A635-EB9221D8E6B5"), CoClass(typeof(TacticalGraphic2525BRendererClass))]
	public interface TacticalGraphic2525BRenderer : ESRI.ArcGIS.esriSystem.IPersistStream
	{
	}
}
