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
	/// COM interface with no body; the CoClass attribute routes "new RevUnnecessaryNodesCheck()" to
	/// a RevUnnecessaryNodesCheckClass object exposing IRevCheckConfigUpdater members.
	/// </summary>
	[ComImport]
	[Guid("6F2F0080-6248-4DB0-9F53-63EB92162E2E")]
	[CoClass(typeof(RevUnnecessaryNodesCheckClass))]
	public interface RevUnnecessaryNodesCheck : IRevCheckConfigUpdater
	{
	}
}
