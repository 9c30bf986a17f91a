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
	/// Lets code write new RevMinMaxZCheck() to create a RevMinMaxZCheckClass COM object, used
	/// through the IRevCheckConfigUpdater members it inherits; the body adds none.
	/// </summary>
	[ComImport]
	[Guid("5FDCBC25-D0BA-434D-8A7C-9AB9F103FBE9")]
	[CoClass(typeof(RevMinMaxZCheckClass))]
	public interface RevMinMaxZCheck : IRevCheckConfigUpdater
	{
	}
}
