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
	/// Lets code write new RevInvalidGeometryCheck() to create a RevInvalidGeometryCheckClass COM
	/// object, used through the IRevCheckConfigUpdater members it inherits; the body adds no
	/// members.
	/// </summary>
	[ComImport]
	[Guid("99B704D7-8C3D-48D3-AEA6-0317FDA57CCE")]
	[CoClass(typeof(RevInvalidGeometryCheckClass))]
	public interface RevInvalidGeometryCheck : IRevCheckConfigUpdater
	{
	}
}
