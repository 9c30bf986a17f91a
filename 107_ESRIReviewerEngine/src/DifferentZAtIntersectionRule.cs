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
	/// Lets C# code write new DifferentZAtIntersectionRule(); the CoClass attribute makes that
	/// create a DifferentZAtIntersectionRuleClass object, which callers then use through IRevRule.
	/// </summary>
	[ComImport]
	[Guid("F20277F1-6686-485B-A408-99EC1968AEFC")]
	[CoClass(typeof(DifferentZAtIntersectionRuleClass))]
	public interface DifferentZAtIntersectionRule : IRevRule
	{
	}
}
