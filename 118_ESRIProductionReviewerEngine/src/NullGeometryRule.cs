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
	/// Lets code write new NullGeometryRule() to create a NullGeometryRuleClass COM object, used
	/// through the IRevRule members it inherits from the production engine; the body adds none.
	/// </summary>
	[ComImport]
	[Guid("A2A99EF7-02A1-4384-B11E-D65FD359060A")]
	[CoClass(typeof(NullGeometryRuleClass))]
	public interface NullGeometryRule : ESRI.Production.Engine.IRevRule
	{
	}
}
