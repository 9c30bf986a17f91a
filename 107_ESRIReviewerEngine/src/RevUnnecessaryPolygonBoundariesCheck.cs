// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.Production.Engine;

namespace ESRI.Reviewer.Engine
{
	/// <summary>
	/// Declares the COM interface RevUnnecessaryPolygonBoundariesCheck with no members beyond
	/// IRevCheckConfigUpdater; through its CoClass attribute, new
	/// RevUnnecessaryPolygonBoundariesCheck() creates a RevUnnecessaryPolygonBoundariesCheckClass
	/// object for the caller.
	/// </summary>
	[ComImport]
	[Guid("D99222CC-BB57-4DAC-A855-950F1B91E270")]
	[CoClass(typeof(RevUnnecessaryPolygonBoundariesCheckClass))]
	public interface RevUnnecessaryPolygonBoundariesCheck : IRevCheckConfigUpdater
	{
	}
}
