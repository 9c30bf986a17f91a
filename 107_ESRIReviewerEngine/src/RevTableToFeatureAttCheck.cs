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
	/// Declares the COM interface RevTableToFeatureAttCheck, which inherits IRevCheckConfigUpdater
	/// unchanged; new RevTableToFeatureAttCheck() creates a RevTableToFeatureAttCheckClass object
	/// via the CoClass attribute on this interface.
	/// </summary>
	[ComImport]
	[Guid("98E7625E-03A5-46E2-A9C5-5247E50F53FD")]
	[CoClass(typeof(RevTableToFeatureAttCheckClass))]
	public interface RevTableToFeatureAttCheck : IRevCheckConfigUpdater
	{
	}
}
