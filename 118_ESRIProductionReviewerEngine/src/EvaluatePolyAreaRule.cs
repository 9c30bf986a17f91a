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
	/// Creatable via CoClass: new EvaluatePolyAreaRule() creates EvaluatePolyAreaRuleClass. Callers
	/// have only the members this interface inherits from IRevRule.
	/// </summary>
	[ComImport]
	[Guid("97F4DA97-FBDE-455C-9E1E-F90DBAA2340D")]
	[CoClass(typeof(EvaluatePolyAreaRuleClass))]
	public interface EvaluatePolyAreaRule : IRevRule
	{
	}
}
