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
	/// Through the CoClass attribute, new GeoOnGeoRule() creates a GeoOnGeoRuleClass object; every
	/// member a caller can use is inherited from IRevRule.
	/// </summary>
	[ComImport]
	[Guid("519AC046-2236-47E7-8134-A20C57AD13B3")]
	[CoClass(typeof(GeoOnGeoRuleClass))]
	public interface GeoOnGeoRule : IRevRule
	{
	}
}
