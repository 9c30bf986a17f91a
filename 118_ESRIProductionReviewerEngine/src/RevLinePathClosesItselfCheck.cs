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
	/// Lets code write new RevLinePathClosesItselfCheck() to create a
	/// RevLinePathClosesItselfCheckClass COM object, used through the IRevCheckConfigUpdater
	/// members it inherits; the body adds no members.
	/// </summary>
	[ComImport]
	[Guid("36FB56EE-1B5D-4376-9261-4CB9D05A0AE6")]
	[CoClass(typeof(RevLinePathClosesItselfCheckClass))]
	public interface RevLinePathClosesItselfCheck : IRevCheckConfigUpdater
	{
	}
}
