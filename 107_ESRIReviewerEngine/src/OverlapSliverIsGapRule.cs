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
	/// new OverlapSliverIsGapRule() builds an OverlapSliverIsGapRuleClass via CoClass; nothing is
	/// declared in the body, so all calls go through inherited IRevRule members.
	/// </summary>
	[ComImport]
	[Guid("F887FF6A-98A4-46E4-9221-BCA605A9B26C")]
	[CoClass(typeof(OverlapSliverIsGapRuleClass))]
	public interface OverlapSliverIsGapRule : ESRI.Production.Engine.IRevRule
	{
	}
}
