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
	/// Lets code write new RevDupGeometryCheck() to create a RevDupGeometryCheckClass COM object,
	/// used through the IRevCheckConfigUpdater members it inherits; the body adds no members.
	/// </summary>
	[ComImport]
	[Guid("00E3C1F6-65DF-4883-AAC4-28AB98A23AE1")]
	[CoClass(typeof(RevDupGeometryCheckClass))]
	public interface RevDupGeometryCheck : IRevCheckConfigUpdater
	{
	}
}
