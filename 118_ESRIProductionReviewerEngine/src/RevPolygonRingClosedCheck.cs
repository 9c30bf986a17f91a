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
	/// Empty interface bound by CoClass to RevPolygonRingClosedCheckClass, so "new
	/// RevPolygonRingClosedCheck()" creates that COM object; all usable members are inherited from
	/// IRevCheckConfigUpdater.
	/// </summary>
	[ComImport]
	[Guid("20D3DA34-C983-4517-BCEF-4163BDC13CCA")]
	[CoClass(typeof(RevPolygonRingClosedCheckClass))]
	public interface RevPolygonRingClosedCheck : IRevCheckConfigUpdater
	{
	}
}
