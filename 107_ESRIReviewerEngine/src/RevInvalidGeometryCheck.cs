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
	/// Declares the empty COM interface RevInvalidGeometryCheck on top of IRevCheckConfigUpdater;
	/// via its CoClass attribute, new RevInvalidGeometryCheck() yields a
	/// RevInvalidGeometryCheckClass instance seen through this interface.
	/// </summary>
	[ComImport]
	[Guid("6AAE6AE5-2466-4313-B2D1-199089406A8D")]
	[CoClass(typeof(RevInvalidGeometryCheckClass))]
	public interface RevInvalidGeometryCheck : IRevCheckConfigUpdater
	{
	}
}
