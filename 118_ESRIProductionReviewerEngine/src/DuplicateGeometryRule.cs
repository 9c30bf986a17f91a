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
	/// Because of CoClass, new DuplicateGeometryRule() creates DuplicateGeometryRuleClass. No
	/// members are declared here; callers use those inherited from IRevRule.
	/// </summary>
	[ComImport]
	[Guid("8727B3D6-304E-4B0B-981D-9A75ACA55700")]
	[CoClass(typeof(DuplicateGeometryRuleClass))]
	public interface DuplicateGeometryRule : IRevRule
	{
	}
}
