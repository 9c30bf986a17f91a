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
	/// Lets C# code write new TacticalGraphicAPP6ARenderer(), which creates
	/// TacticalGraphicAPP6ARendererClass and casts it to this interface, exposing the
	/// IPersistStream members that it inherits.
	/// </summary>
	[ComImport, Guid("34C690EA-0036-48D8-9FE2-3D501CC98139"), CoClass(typeof(TacticalGraphicAPP6ARendererClass))]
	public interface TacticalGraphicAPP6ARenderer : ESRI.ArcGIS.esriSystem.IPersistStream
	{
	}
}
