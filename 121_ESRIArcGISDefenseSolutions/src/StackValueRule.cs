// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.DefenseSolutions
{
	/// <summary>
	/// Pairs this GUID with StackValueRuleClass through CoClass, so new StackValueRule() creates
	/// that class and returns it typed with IStackValueRule's members.
	/// </summary>
	[ComImport, Guid("B8F440D8-3972-4FE1-BCE0-F8021F3F5DEF"), CoClass(typeof(StackValueRuleClass))]
	public interface StackValueRule : IStackValueRule
	{
	}
}
