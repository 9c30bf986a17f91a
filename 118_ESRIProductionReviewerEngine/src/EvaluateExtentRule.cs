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
	/// ComImport and CoClass turn new EvaluateExtentRule() into creation of
	/// EvaluateExtentRuleClass. Its only members are those inherited from IRevRule.
	/// </summary>
	[ComImport]
	[Guid("6D932376-C274-4DD6-BBA6-F7E3AC05AFC7")]
	[CoClass(typeof(EvaluateExtentRuleClass))]
	public interface EvaluateExtentRule : IRevRule
	{
	}
}
