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
	/// Declares the empty COM interface UnnecessaryBoundaryRule deriving from IRevRule; through the
	/// CoClass attribute, new UnnecessaryBoundaryRule() instantiates an
	/// UnnecessaryBoundaryRuleClass object.
	/// </summary>
	[ComImport]
	[Guid("3406F2BA-396C-45BB-BD89-800547943878")]
	[CoClass(typeof(UnnecessaryBoundaryRuleClass))]
	public interface UnnecessaryBoundaryRule : IRevRule
	{
	}
}
