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
	/// Declares the COM interface RevMinMaxExtentCheck with no members beyond
	/// IRevCheckConfigUpdater; the CoClass attribute makes new RevMinMaxExtentCheck() create a
	/// RevMinMaxExtentCheckClass instance.
	/// </summary>
	[ComImport]
	[Guid("85DC40EA-10F6-41C5-A1E7-5B038D26CD0B")]
	[CoClass(typeof(RevMinMaxExtentCheckClass))]
	public interface RevMinMaxExtentCheck : IRevCheckConfigUpdater
	{
	}
}
