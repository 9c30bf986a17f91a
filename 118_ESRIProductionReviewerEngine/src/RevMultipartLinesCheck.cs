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
	/// Declares nothing beyond IRevCheckConfigUpdater; because of CoClass, writing "new
	/// RevMultipartLinesCheck()" builds a RevMultipartLinesCheckClass COM object and returns it
	/// typed as this interface.
	/// </summary>
	[ComImport]
	[Guid("DD86EC6A-17E1-4EC8-BD7F-B9C4FD0AB6DC")]
	[CoClass(typeof(RevMultipartLinesCheckClass))]
	public interface RevMultipartLinesCheck : IRevCheckConfigUpdater
	{
	}
}
