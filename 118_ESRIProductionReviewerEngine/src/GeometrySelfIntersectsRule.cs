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
	/// Through CoClass, new GeometrySelfIntersectsRule() yields a GeometrySelfIntersectsRuleClass.
	/// Everything callable on it is declared by the IRevRule interface it inherits.
	/// </summary>
	[ComImport]
	[Guid("39E465D9-5D29-4741-9FD1-B3FEDB0C4ADD")]
	[CoClass(typeof(GeometrySelfIntersectsRuleClass))]
	public interface GeometrySelfIntersectsRule : IRevRule
	{
	}
}
