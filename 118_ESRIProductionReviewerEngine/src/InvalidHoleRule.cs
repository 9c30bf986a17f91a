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
	/// Lets code write new InvalidHoleRule() to create an InvalidHoleRuleClass COM object, used
	/// through the IRevRule members it inherits; the body adds none.
	/// </summary>
	[ComImport]
	[Guid("4E5F79AC-69D1-4B99-B51E-F11203FD8D5D")]
	[CoClass(typeof(InvalidHoleRuleClass))]
	public interface InvalidHoleRule : IRevRule
	{
	}
}
