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
	/// Wires up the coclass for EvaluateZValueRuleClass: new EvaluateZValueRule() creates that
	/// object and exposes the IRevRule members, since this interface declares none of its own.
	/// </summary>
	[ComImport]
	[Guid("B11D3707-F715-4106-A25A-541B997E2881")]
	[CoClass(typeof(EvaluateZValueRuleClass))]
	public interface EvaluateZValueRule : IRevRule
	{
	}
}
