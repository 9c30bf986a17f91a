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
	/// Empty interface over IRevCheckConfigUpdater; CoClass binds "new RevVVTCheck()" to creation
	/// of a RevVVTCheckClass instance behind this GUID.
	/// </summary>
	[ComImport]
	[Guid("ACF0B85A-487B-46EB-BB94-FBF2DCB61792")]
	[CoClass(typeof(RevVVTCheckClass))]
	public interface RevVVTCheck : IRevCheckConfigUpdater
	{
	}
}
