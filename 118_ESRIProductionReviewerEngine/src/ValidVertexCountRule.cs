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
	/// COM interface over IRevRule with no body; CoClass routes "new ValidVertexCountRule()" to a
	/// ValidVertexCountRuleClass instance identified by this GUID.
	/// </summary>
	[ComImport]
	[Guid("4D12BE59-50F8-4E7B-A15F-05DF9DDFA7FC")]
	[CoClass(typeof(ValidVertexCountRuleClass))]
	public interface ValidVertexCountRule : IRevRule
	{
	}
}
