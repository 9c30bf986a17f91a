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
	/// Carries no members itself; "new RevPolySliverCheck()" is legal because CoClass names
	/// RevPolySliverCheckClass as the COM class to instantiate behind IRevCheckConfigUpdater.
	/// </summary>
	[ComImport]
	[Guid("96ADDE0B-8E32-45A3-B78E-A0641316FD53")]
	[CoClass(typeof(RevPolySliverCheckClass))]
	public interface RevPolySliverCheck : IRevCheckConfigUpdater
	{
	}
}
