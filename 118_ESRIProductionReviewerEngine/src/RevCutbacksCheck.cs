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
	/// Lets code write new RevCutbacksCheck() to create a RevCutbacksCheckClass COM object, used
	/// through the IRevCheckConfigUpdater members it inherits; the body adds none.
	/// </summary>
	[ComImport]
	[Guid("A1E02E83-4473-447E-A8F8-96CE85E1284A")]
	[CoClass(typeof(RevCutbacksCheckClass))]
	public interface RevCutbacksCheck : IRevCheckConfigUpdater
	{
	}
}
