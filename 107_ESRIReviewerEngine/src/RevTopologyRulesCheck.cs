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
	/// Declares the COM interface RevTopologyRulesCheck, adding nothing to the unqualified
	/// IRevCheck it inherits; new RevTopologyRulesCheck() builds a RevTopologyRulesCheckClass
	/// object through the CoClass attribute.
	/// </summary>
	[ComImport]
	[Guid("C4C38B6B-C55A-4D2B-BF22-FE114F3BBE2D")]
	[CoClass(typeof(RevTopologyRulesCheckClass))]
	public interface RevTopologyRulesCheck : IRevCheck
	{
	}
}
