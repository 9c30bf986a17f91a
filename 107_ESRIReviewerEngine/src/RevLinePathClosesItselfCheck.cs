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
	/// Declares the COM interface RevLinePathClosesItselfCheck with no added members over
	/// IRevCheckConfigUpdater; new RevLinePathClosesItselfCheck() creates a
	/// RevLinePathClosesItselfCheckClass thanks to the CoClass attribute.
	/// </summary>
	[ComImport]
	[Guid("9D6D16C1-6154-4B08-9173-60DB835C27E0")]
	[CoClass(typeof(RevLinePathClosesItselfCheckClass))]
	public interface RevLinePathClosesItselfCheck : IRevCheckConfigUpdater
	{
	}
}
