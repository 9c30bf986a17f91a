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
	/// Gives EvaluateExtentRuleClass an interface type that can be created with new, so callers
	/// never have to name the class; all of its members come from IRevRule.
	/// </summary>
	[ComImport]
	[Guid("3B282B8A-0026-48F2-A867-7026955D3221")]
	[CoClass(typeof(EvaluateExtentRuleClass))]
	public interface EvaluateExtentRule : IRevRule
	{
	}
}
