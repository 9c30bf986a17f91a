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
	/// Pairs IForceElementAPP6ARenderer with the ForceElementAPP6ARendererClass coclass, so new
	/// ForceElementAPP6ARenderer() creates that class. The interface itself declares no members.
	/// </summary>
	[ComImport, Guid("37138393-313B-4ABB-8EAC-327428C980E0"), CoClass(typeof(ForceElementAPP6ARendererClass))]
	public interface ForceElementAPP6ARenderer : IForceElementAPP6ARenderer
	{
	}
}
