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
	/// Lets code write new PolygonRingClosedRule() to create a PolygonRingClosedRuleClass COM
	/// object, used through the IRevRule members it inherits; the body adds no members.
	/// </summary>
	[ComImport]
	[Guid("01C09FDA-28E8-4090-AFF9-A5BA077CDA66")]
	[CoClass(typeof(PolygonRingClosedRuleClass))]
	public interface PolygonRingClosedRule : ESRI.Production.Engine.IRevRule
	{
	}
}
