// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.Production.Engine;

namespace ESRI.Production.Reviewer.Engine
{
	/// <summary>
	/// Declares nothing itself; CoClass lets callers write "new
	/// RevUnnecessaryPolygonBoundariesCheck()" and get a RevUnnecessaryPolygonBoundariesCheckClass
	/// COM object through IRevCheckConfigUpdater.
	/// </summary>
	[ComImport]
	[Guid("7E2A0DCF-ECFB-4C86-A662-9087B6D6B711")]
	[CoClass(typeof(RevUnnecessaryPolygonBoundariesCheckClass))]
	public interface RevUnnecessaryPolygonBoundariesCheck : IRevCheckConfigUpdater
	{
	}
}
