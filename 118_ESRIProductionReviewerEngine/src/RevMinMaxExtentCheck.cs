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
	/// Lets code write new RevMinMaxExtentCheck() to create a RevMinMaxExtentCheckClass COM object,
	/// used through the IRevCheckConfigUpdater members it inherits; the body adds no members.
	/// </summary>
	[ComImport]
	[Guid("71D6D27A-BBE8-458B-A0A2-909A3CF62655")]
	[CoClass(typeof(RevMinMaxExtentCheckClass))]
	public interface RevMinMaxExtentCheck : IRevCheckConfigUpdater
	{
	}
}
