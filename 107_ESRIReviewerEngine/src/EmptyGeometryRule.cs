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
	/// Declares no members of its own; new EmptyGeometryRule() creates an EmptyGeometryRuleClass
	/// object, and the GUID names this interface when COM is asked for it.
	/// </summary>
	[ComImport]
	[Guid("BD2DE182-392B-46C2-B90A-F936392EA49B")]
	[CoClass(typeof(EmptyGeometryRuleClass))]
	public interface EmptyGeometryRule : IRevRule
	{
	}
}
