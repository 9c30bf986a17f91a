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
	/// Lets code write new RevInvalidHoleFeatureCheck() to create a RevInvalidHoleFeatureCheckClass
	/// COM object, used through the IRevCheckConfigUpdater members it inherits; the body adds no
	/// members.
	/// </summary>
	[ComImport]
	[Guid("EBBEB41B-73EB-46C4-8C39-64E8454BAE4F")]
	[CoClass(typeof(RevInvalidHoleFeatureCheckClass))]
	public interface RevInvalidHoleFeatureCheck : IRevCheckConfigUpdater
	{
	}
}
