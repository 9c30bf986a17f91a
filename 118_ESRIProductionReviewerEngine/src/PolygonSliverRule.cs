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
	/// Lets code write new PolygonSliverRule() to create a PolygonSliverRuleClass COM object, used
	/// through the IRevRule members it inherits; the body adds no members of its own.
	/// </summary>
	[ComImport]
	[Guid("38C8E326-59DE-441F-BA2F-508DC5FBD40F")]
	[CoClass(typeof(PolygonSliverRuleClass))]
	public interface PolygonSliverRule : ESRI.Production.Engine.IRevRule
	{
	}
}
