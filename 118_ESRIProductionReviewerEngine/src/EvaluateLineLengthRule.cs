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
	/// Through the CoClass attribute, new EvaluateLineLengthRule() creates
	/// EvaluateLineLengthRuleClass. It is used only through the members inherited from IRevRule.
	/// </summary>
	[ComImport]
	[Guid("F4AA6605-D923-4B07-81B7-51D493C4C5D5")]
	[CoClass(typeof(EvaluateLineLengthRuleClass))]
	public interface EvaluateLineLengthRule : IRevRule
	{
	}
}
