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
	/// The CoClass attribute maps new OrphanRule() to OrphanRuleClass; with an empty body, callers
	/// reach the object solely through members inherited from IRevRule.
	/// </summary>
	[ComImport]
	[Guid("EDE86567-9839-4175-9D88-7F67EA3BDC88")]
	[CoClass(typeof(OrphanRuleClass))]
	public interface OrphanRule : ESRI.Production.Engine.IRevRule
	{
	}
}
