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
	/// Declares the COM interface RevInvalidHoleFeatureCheck, which only inherits
	/// IRevCheckConfigUpdater; its CoClass attribute lets new RevInvalidHoleFeatureCheck() create a
	/// RevInvalidHoleFeatureCheckClass object for callers.
	/// </summary>
	[ComImport]
	[Guid("104CB3CA-DB64-4A24-9EDE-954F57EA6C9B")]
	[CoClass(typeof(RevInvalidHoleFeatureCheckClass))]
	public interface RevInvalidHoleFeatureCheck : IRevCheckConfigUpdater
	{
	}
}
