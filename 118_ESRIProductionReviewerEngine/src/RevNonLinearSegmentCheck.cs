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
	/// Empty COM-imported interface: the CoClass attribute maps "new RevNonLinearSegmentCheck()" to
	/// a RevNonLinearSegmentCheckClass instance, and every callable member comes from
	/// IRevCheckConfigUpdater.
	/// </summary>
	[ComImport]
	[Guid("AF524FAF-20B7-4DBB-BE6D-550B954ED541")]
	[CoClass(typeof(RevNonLinearSegmentCheckClass))]
	public interface RevNonLinearSegmentCheck : IRevCheckConfigUpdater
	{
	}
}
