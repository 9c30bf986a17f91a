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
	/// Lets code write new NonLinearSegmentRule() to create a NonLinearSegmentRuleClass COM object,
	/// used through the IRevRule members it inherits; the body adds none.
	/// </summary>
	[ComImport]
	[Guid("8DE873D0-65EA-4023-9902-1794EF1B530A")]
	[CoClass(typeof(NonLinearSegmentRuleClass))]
	public interface NonLinearSegmentRule : IRevRule
	{
	}
}
