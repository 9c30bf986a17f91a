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
	/// Lets code write new PathClosesItselfRule() to create a PathClosesItselfRuleClass COM object,
	/// used through the IRevRule members it inherits; the body adds no members.
	/// </summary>
	[ComImport]
	[Guid("BA999392-4946-49BE-89EF-37BCE94C592D")]
	[CoClass(typeof(PathClosesItselfRuleClass))]
	public interface PathClosesItselfRule : ESRI.Production.Engine.IRevRule
	{
	}
}
