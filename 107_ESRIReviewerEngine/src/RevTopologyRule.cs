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
	/// Declares the empty COM interface RevTopologyRule deriving from IRevTopologyRule; because of
	/// the CoClass attribute, new RevTopologyRule() creates a RevTopologyRuleClass instance.
	/// </summary>
	[ComImport]
	[Guid("E9B30C67-ACB2-4213-85B2-D37DA23ACE15")]
	[CoClass(typeof(RevTopologyRuleClass))]
	public interface RevTopologyRule : IRevTopologyRule
	{
	}
}
