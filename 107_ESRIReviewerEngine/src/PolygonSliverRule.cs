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
	/// new PolygonSliverRule() creates a PolygonSliverRuleClass because of the CoClass attribute;
	/// no members are added, so IRevRule supplies the whole callable surface.
	/// </summary>
	[ComImport]
	[Guid("F5E4877A-AACF-48B8-842D-1BA550C7B169")]
	[CoClass(typeof(PolygonSliverRuleClass))]
	public interface PolygonSliverRule : ESRI.Production.Engine.IRevRule
	{
	}
}
