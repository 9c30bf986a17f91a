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
	/// Declares the empty COM interface RevMinMaxPolyAreaCheck deriving from
	/// IRevCheckConfigUpdater; its CoClass attribute makes new RevMinMaxPolyAreaCheck() build a
	/// RevMinMaxPolyAreaCheckClass object for the caller.
	/// </summary>
	[ComImport]
	[Guid("2A4FDBA3-D0D4-432D-AAA8-D19623FF88FF")]
	[CoClass(typeof(RevMinMaxPolyAreaCheckClass))]
	public interface RevMinMaxPolyAreaCheck : IRevCheckConfigUpdater
	{
	}
}
