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
	/// Declares the COM interface RevUnnecessaryNodesCheck, which only inherits
	/// IRevCheckConfigUpdater; its CoClass attribute makes new RevUnnecessaryNodesCheck() construct
	/// a RevUnnecessaryNodesCheckClass object behind this interface.
	/// </summary>
	[ComImport]
	[Guid("97A353DB-0E75-47A3-8123-68B037001476")]
	[CoClass(typeof(RevUnnecessaryNodesCheckClass))]
	public interface RevUnnecessaryNodesCheck : IRevCheckConfigUpdater
	{
	}
}
