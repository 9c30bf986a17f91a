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
	/// Lets code write new RevMinMaxIntersectionCountCheck() to create a
	/// RevMinMaxIntersectionCountCheckClass COM object, used through the IRevCheckConfigUpdater
	/// members it inherits; the body adds no members.
	/// </summary>
	[ComImport]
	[Guid("6249208D-C2F6-421A-B884-BCD69D50E89B")]
	[CoClass(typeof(RevMinMaxIntersectionCountCheckClass))]
	public interface RevMinMaxIntersectionCountCheck : IRevCheckConfigUpdater
	{
	}
}
