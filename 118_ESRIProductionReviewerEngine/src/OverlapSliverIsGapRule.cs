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
	/// Lets code write new OverlapSliverIsGapRule() to create an OverlapSliverIsGapRuleClass COM
	/// object, used through the IRevRule members it inherits; the body adds no members.
	/// </summary>
	[ComImport]
	[Guid("F0B20F2C-FF2F-4FC5-B81A-F23F0C39CA05")]
	[CoClass(typeof(OverlapSliverIsGapRuleClass))]
	public interface OverlapSliverIsGapRule : ESRI.Production.Engine.IRevRule
	{
	}
}
