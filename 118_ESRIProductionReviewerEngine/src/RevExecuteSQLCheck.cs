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
	/// Lets code write new RevExecuteSQLCheck() to create a RevExecuteSQLCheckClass COM object,
	/// used through the IRevCheckConfigUpdater members it inherits; the body adds no members.
	/// </summary>
	[ComImport]
	[Guid("B5D4CCF8-8C3F-4957-A4CB-6324DDAA0AA4")]
	[CoClass(typeof(RevExecuteSQLCheckClass))]
	public interface RevExecuteSQLCheck : IRevCheckConfigUpdater
	{
	}
}
