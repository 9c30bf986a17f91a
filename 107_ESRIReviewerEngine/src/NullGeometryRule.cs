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
	/// Writing new NullGeometryRule() creates a NullGeometryRuleClass through the CoClass
	/// attribute, and the result is used only through the IRevRule members it inherits.
	/// </summary>
	[ComImport]
	[Guid("7C70DE56-8614-47D4-92EE-375B5B5C43C3")]
	[CoClass(typeof(NullGeometryRuleClass))]
	public interface NullGeometryRule : ESRI.Production.Engine.IRevRule
	{
	}
}
