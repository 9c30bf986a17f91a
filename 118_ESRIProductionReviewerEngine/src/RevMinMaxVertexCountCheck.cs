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
	/// Lets code write new RevMinMaxVertexCountCheck() to create a RevMinMaxVertexCountCheckClass
	/// COM object, used through the IRevCheckConfigUpdater members it inherits; the body adds no
	/// members.
	/// </summary>
	[ComImport]
	[Guid("08273A22-B004-4AFB-96DE-01F0FACC7C04")]
	[CoClass(typeof(RevMinMaxVertexCountCheckClass))]
	public interface RevMinMaxVertexCountCheck : IRevCheckConfigUpdater
	{
	}
}
