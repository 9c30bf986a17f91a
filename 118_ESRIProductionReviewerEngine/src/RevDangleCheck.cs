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
	/// Lets code write new RevDangleCheck() to create a RevDangleCheckClass COM object, used
	/// through the IRevCheckConfigUpdater members it inherits; the body adds none.
	/// </summary>
	[ComImport]
	[Guid("232A974A-F35F-4D1C-A9F5-CAE9B26D93D6")]
	[CoClass(typeof(RevDangleCheckClass))]
	public interface RevDangleCheck : IRevCheckConfigUpdater
	{
	}
}
