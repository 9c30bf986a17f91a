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
	/// ComImport plus CoClass make new EvaluateZValueRule() create EvaluateZValueRuleClass. The
	/// interface's members all come from IRevRule.
	/// </summary>
	[ComImport]
	[Guid("E35B21F1-BB07-464F-8C5C-B72C1BFF8420")]
	[CoClass(typeof(EvaluateZValueRuleClass))]
	public interface EvaluateZValueRule : IRevRule
	{
	}
}
