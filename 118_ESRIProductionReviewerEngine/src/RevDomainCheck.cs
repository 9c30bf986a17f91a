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
	/// Lets code write new RevDomainCheck() to create a RevDomainCheckClass COM object, used
	/// through the IRevCheckConfigUpdater members it inherits; the body adds none.
	/// </summary>
	[ComImport]
	[Guid("3C517A3E-DCEC-4733-A461-9F5A5B0992AD")]
	[CoClass(typeof(RevDomainCheckClass))]
	public interface RevDomainCheck : IRevCheckConfigUpdater
	{
	}
}
