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
	/// CoClass turns new PolygonRingClosedRule() into creation of a PolygonRingClosedRuleClass;
	/// callers then use only the IRevRule members, as the body declares none.
	/// </summary>
	[ComImport]
	[Guid("46D4BAA8-00EF-4A97-9DCB-B077B5CB97C2")]
	[CoClass(typeof(PolygonRingClosedRuleClass))]
	public interface PolygonRingClosedRule : ESRI.Production.Engine.IRevRule
	{
	}
}
