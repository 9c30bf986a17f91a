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
	/// Declares no members; CoClass makes "new UnnecessaryNodeRule()" construct an
	/// UnnecessaryNodeRuleClass COM object, used only through its IRevRule members.
	/// </summary>
	[ComImport]
	[Guid("ABD6D2B7-8591-4BE9-A890-3218C352E6FB")]
	[CoClass(typeof(UnnecessaryNodeRuleClass))]
	public interface UnnecessaryNodeRule : IRevRule
	{
	}
}
