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
	/// Pairs this GUID with TacticalPointsClass through CoClass, so new TacticalPoints() creates
	/// that class and returns it typed with ITacticalPoints' members.
	/// </summary>
	[ComImport, Guid("AF6C9397-7BC1-45AC-9BD6-ECAC6C6CA651"), CoClass(typeof(TacticalPointsClass))]
	public interface TacticalPoints : ITacticalPoints
	{
	}
}
