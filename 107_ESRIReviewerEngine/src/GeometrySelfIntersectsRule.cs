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
	/// new GeometrySelfIntersectsRule() creates a GeometrySelfIntersectsRuleClass object, whose
	/// IRevRule properties are bound explicitly in its partial class; this interface adds nothing
	/// beyond IRevRule.
	/// </summary>
	[ComImport]
	[Guid("E4E680B2-A162-42D7-9F02-B1FE733A7063")]
	[CoClass(typeof(GeometrySelfIntersectsRuleClass))]
	public interface GeometrySelfIntersectsRule : IRevRule
	{
	}
}
