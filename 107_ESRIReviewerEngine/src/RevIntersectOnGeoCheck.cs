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
	/// Declares the COM interface RevIntersectOnGeoCheck with no members of its own beyond
	/// IRevCheckConfigUpdater; new RevIntersectOnGeoCheck() creates a RevIntersectOnGeoCheckClass
	/// through the CoClass attribute.
	/// </summary>
	[ComImport]
	[Guid("B64EC74E-856D-4AD6-BEF9-CCF322315FCB")]
	[CoClass(typeof(RevIntersectOnGeoCheckClass))]
	public interface RevIntersectOnGeoCheck : IRevCheckConfigUpdater
	{
	}
}
