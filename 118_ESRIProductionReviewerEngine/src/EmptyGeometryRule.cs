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
	/// Creatable through CoClass: new EmptyGeometryRule() yields an EmptyGeometryRuleClass. Callers
	/// reach it only through the inherited IRevRule members.
	/// </summary>
	[ComImport]
	[Guid("6B8FDCB7-91C9-4B94-9907-5C3BF2394735")]
	[CoClass(typeof(EmptyGeometryRuleClass))]
	public interface EmptyGeometryRule : IRevRule
	{
	}
}
