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
	/// Declares the COM interface RegularExpressionRule with no members beyond
	/// ESRI.Production.Engine.IRevRule; through its CoClass attribute, new RegularExpressionRule()
	/// instantiates RegularExpressionRuleClass and returns it as this interface.
	/// </summary>
	[ComImport]
	[Guid("2AE0EA6C-74D4-43C2-B545-705E609700E1")]
	[CoClass(typeof(RegularExpressionRuleClass))]
	public interface RegularExpressionRule : ESRI.Production.Engine.IRevRule
	{
	}
}
