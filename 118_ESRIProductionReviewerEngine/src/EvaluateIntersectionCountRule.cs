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
	/// new EvaluateIntersectionCountRule() creates EvaluateIntersectionCountRuleClass through
	/// CoClass. The interface declares no members, so everything callable comes from IRevRule.
	/// </summary>
	[ComImport]
	[Guid("3E9EC055-A259-42B3-84CF-0120AFA8DED9")]
	[CoClass(typeof(EvaluateIntersectionCountRuleClass))]
	public interface EvaluateIntersectionCountRule : IRevRule
	{
	}
}
