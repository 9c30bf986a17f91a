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
	/// ComImport plus CoClass let new DifferentZAtIntersectionRule() create
	/// DifferentZAtIntersectionRuleClass. The instance offers only the members it inherits from
	/// IRevRule.
	/// </summary>
	[ComImport]
	[Guid("B7DB424F-42F7-4A46-84BA-63413AEC2582")]
	[CoClass(typeof(DifferentZAtIntersectionRuleClass))]
	public interface DifferentZAtIntersectionRule : IRevRule
	{
	}
}
