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
	/// new GeoOnGeoRule() creates GeoOnGeoRuleClass through the CoClass attribute. Only the
	/// inherited IRevRule members are callable through this type.
	/// </summary>
	[ComImport]
	[Guid("AE0E072C-9368-43B2-9917-F4F15AB035F4")]
	[CoClass(typeof(GeoOnGeoRuleClass))]
	public interface GeoOnGeoRule : IRevRule
	{
	}
}
