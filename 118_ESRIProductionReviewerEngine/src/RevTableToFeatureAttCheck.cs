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
	/// Empty interface whose members all come from IRevCheckConfigUpdater; CoClass makes "new
	/// RevTableToFeatureAttCheck()" instantiate the RevTableToFeatureAttCheckClass COM object.
	/// </summary>
	[ComImport]
	[Guid("70903774-B15B-4840-A738-BD2BE505CAB6")]
	[CoClass(typeof(RevTableToFeatureAttCheckClass))]
	public interface RevTableToFeatureAttCheck : IRevCheckConfigUpdater
	{
	}
}
