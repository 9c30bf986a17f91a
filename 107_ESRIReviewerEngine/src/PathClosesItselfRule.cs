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
	/// Via CoClass, new PathClosesItselfRule() yields a PathClosesItselfRuleClass instance; the
	/// body is empty, leaving IRevRule as the source of every member callers can use.
	/// </summary>
	[ComImport]
	[Guid("B20AFBE2-C26C-4D16-85AD-C1F366F6E5B7")]
	[CoClass(typeof(PathClosesItselfRuleClass))]
	public interface PathClosesItselfRule : ESRI.Production.Engine.IRevRule
	{
	}
}
