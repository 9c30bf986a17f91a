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
	/// Lets code write new RevGeoOnGeoCheck() to create a RevGeoOnGeoCheckClass COM object, used
	/// through the IRevCheckConfigUpdater members it inherits; the body adds none.
	/// </summary>
	[ComImport]
	[Guid("6B7AC0A9-6507-40E8-9BD5-5207510ED75B")]
	[CoClass(typeof(RevGeoOnGeoCheckClass))]
	public interface RevGeoOnGeoCheck : IRevCheckConfigUpdater
	{
	}
}
