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
	/// With CoClass, new NonLinearSegmentRule() instantiates NonLinearSegmentRuleClass; the
	/// interface adds nothing, so its members are exactly those inherited from IRevRule.
	/// </summary>
	[ComImport]
	[Guid("F55683D3-4655-40B3-A39E-13E7AFE348B7")]
	[CoClass(typeof(NonLinearSegmentRuleClass))]
	public interface NonLinearSegmentRule : IRevRule
	{
	}
}
