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
	/// new EvaluatePartCountRule() builds an EvaluatePartCountRuleClass instance through CoClass.
	/// The instance exposes just the members it inherits from IRevRule.
	/// </summary>
	[ComImport]
	[Guid("8BC2F3DE-59DC-4CDC-9C7B-3FF57D7DA940")]
	[CoClass(typeof(EvaluatePartCountRuleClass))]
	public interface EvaluatePartCountRule : IRevRule
	{
	}
}
