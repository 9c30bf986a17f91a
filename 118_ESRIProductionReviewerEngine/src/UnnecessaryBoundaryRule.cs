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
	/// Empty COM-imported interface over IRevRule; CoClass binds "new UnnecessaryBoundaryRule()" to
	/// creation of an UnnecessaryBoundaryRuleClass object.
	/// </summary>
	[ComImport]
	[Guid("B23E261D-4644-44D5-A711-563EDA10BA3A")]
	[CoClass(typeof(UnnecessaryBoundaryRuleClass))]
	public interface UnnecessaryBoundaryRule : IRevRule
	{
	}
}
