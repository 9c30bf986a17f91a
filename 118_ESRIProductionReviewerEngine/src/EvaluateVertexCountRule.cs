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
	/// new EvaluateVertexCountRule() creates EvaluateVertexCountRuleClass because of CoClass. No
	/// members are added beyond those inherited from IRevRule.
	/// </summary>
	[ComImport]
	[Guid("B49770F5-5442-4583-B0A9-452FD6823C6E")]
	[CoClass(typeof(EvaluateVertexCountRuleClass))]
	public interface EvaluateVertexCountRule : IRevRule
	{
	}
}
