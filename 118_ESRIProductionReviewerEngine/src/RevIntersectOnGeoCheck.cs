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
	/// Lets code write new RevIntersectOnGeoCheck() to create a RevIntersectOnGeoCheckClass COM
	/// object, used through the IRevCheckConfigUpdater members it inherits; the body adds no
	/// members.
	/// </summary>
	[ComImport]
	[Guid("5CCCCC78-210C-4483-B1D5-8038C5E14E74")]
	[CoClass(typeof(RevIntersectOnGeoCheckClass))]
	public interface RevIntersectOnGeoCheck : IRevCheckConfigUpdater
	{
	}
}
