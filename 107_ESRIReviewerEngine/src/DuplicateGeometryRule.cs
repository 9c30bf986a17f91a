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
	/// Because this is a CoClass interface, new DuplicateGeometryRule() gives back a
	/// DuplicateGeometryRuleClass COM object, and callers use it only through IRevRule.
	/// </summary>
	[ComImport]
	[Guid("76F3F194-02CE-48AD-8747-4798848265C9")]
	[CoClass(typeof(DuplicateGeometryRuleClass))]
	public interface DuplicateGeometryRule : IRevRule
	{
	}
}
