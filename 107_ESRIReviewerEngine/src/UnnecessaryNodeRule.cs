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
	/// Declares the COM interface UnnecessaryNodeRule with no members beyond IRevRule; new
	/// UnnecessaryNodeRule() builds an UnnecessaryNodeRuleClass instance because of its CoClass
	/// attribute.
	/// </summary>
	[ComImport]
	[Guid("0BA3DD60-4790-40B4-8BE7-9B78ECEEC0EF")]
	[CoClass(typeof(UnnecessaryNodeRuleClass))]
	public interface UnnecessaryNodeRule : IRevRule
	{
	}
}
