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
	/// Lets code write new MultipartLinesRule() to create a MultipartLinesRuleClass COM object,
	/// used through the IRevRule members it inherits; the body adds none.
	/// </summary>
	[ComImport]
	[Guid("C6AE83C4-B1CC-4342-A2B0-728A4A5D4674")]
	[CoClass(typeof(MultipartLinesRuleClass))]
	public interface MultipartLinesRule : IRevRule
	{
	}
}
