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
	/// Lets code write new RegularExpressionRule() to create a RegularExpressionRuleClass COM
	/// object, used through the IRevRule members it inherits; the body adds no members of its own.
	/// </summary>
	[ComImport]
	[Guid("6F65FA76-F7BA-411E-8508-4DDA24303228")]
	[CoClass(typeof(RegularExpressionRuleClass))]
	public interface RegularExpressionRule : ESRI.Production.Engine.IRevRule
	{
	}
}
