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
	/// Lets code write new IntersectOnGeometryRule() to create an IntersectOnGeometryRuleClass COM
	/// object, used through the IRevRule members it inherits; the body adds none.
	/// </summary>
	[ComImport]
	[Guid("0399B31C-BC4A-4450-9A5C-A7FBFDD087E2")]
	[CoClass(typeof(IntersectOnGeometryRuleClass))]
	public interface IntersectOnGeometryRule : IRevRule
	{
	}
}
