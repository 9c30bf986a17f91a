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
	/// Empty interface over IRevCheckConfigUpdater; CoClass binds it to RevSubtypesCheckClass, so
	/// "new RevSubtypesCheck()" creates that COM object behind this GUID.
	/// </summary>
	[ComImport]
	[Guid("661858E0-CD15-4A4D-8CB6-AD51154EC8A6")]
	[CoClass(typeof(RevSubtypesCheckClass))]
	public interface RevSubtypesCheck : IRevCheckConfigUpdater
	{
	}
}
