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
	/// Declares the COM interface RevMinMaxZCheck, which only inherits IRevCheckConfigUpdater;
	/// because of its CoClass attribute, new RevMinMaxZCheck() creates a RevMinMaxZCheckClass
	/// object.
	/// </summary>
	[ComImport]
	[Guid("893621CC-B2A6-47B9-9696-5248B3C824A1")]
	[CoClass(typeof(RevMinMaxZCheckClass))]
	public interface RevMinMaxZCheck : IRevCheckConfigUpdater
	{
	}
}
