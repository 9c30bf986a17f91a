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
	/// CoClass lets code write new MultipartPolygonsRule(), which creates a
	/// MultipartPolygonsRuleClass; every callable member comes from IRevRule, since none is
	/// declared here.
	/// </summary>
	[ComImport]
	[Guid("149B3971-5F8D-400D-9D77-04ADAA4F597D")]
	[CoClass(typeof(MultipartPolygonsRuleClass))]
	public interface MultipartPolygonsRule : IRevRule
	{
	}
}
