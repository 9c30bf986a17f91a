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
	/// Lets code write new MultipartPolygonsRule() to create a MultipartPolygonsRuleClass COM
	/// object, used through the inherited IRevRule members; the body adds none.
	/// </summary>
	[ComImport]
	[Guid("9966A3AA-A5BA-4A01-AF27-9B0A2EB29462")]
	[CoClass(typeof(MultipartPolygonsRuleClass))]
	public interface MultipartPolygonsRule : IRevRule
	{
	}
}
