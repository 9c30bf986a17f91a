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
	/// Declares the COM interface ValidVertexCountRule, which only inherits IRevRule; its CoClass
	/// attribute lets new ValidVertexCountRule() create a ValidVertexCountRuleClass object.
	/// </summary>
	[ComImport]
	[Guid("25AEFFF9-B9EB-45BB-BBE3-8CD7130BC588")]
	[CoClass(typeof(ValidVertexCountRuleClass))]
	public interface ValidVertexCountRule : IRevRule
	{
	}
}
