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
	/// Lets code write new PolygonHasHolesRule() to create a PolygonHasHolesRuleClass COM object,
	/// used through the IRevRule members it inherits; the body adds no members.
	/// </summary>
	[ComImport]
	[Guid("F41E9DB5-CB62-4676-9E6C-209963B7716B")]
	[CoClass(typeof(PolygonHasHolesRuleClass))]
	public interface PolygonHasHolesRule : ESRI.Production.Engine.IRevRule
	{
	}
}
