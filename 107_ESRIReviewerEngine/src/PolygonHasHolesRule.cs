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
	/// new PolygonHasHolesRule() creates a PolygonHasHolesRuleClass through CoClass; the empty body
	/// means its whole surface is the IRevRule interface it extends.
	/// </summary>
	[ComImport]
	[Guid("AC40CF38-4EDD-4396-A034-8312F2C833EA")]
	[CoClass(typeof(PolygonHasHolesRuleClass))]
	public interface PolygonHasHolesRule : ESRI.Production.Engine.IRevRule
	{
	}
}
