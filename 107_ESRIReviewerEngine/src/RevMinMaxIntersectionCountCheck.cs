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
	/// Declares the empty COM interface RevMinMaxIntersectionCountCheck over
	/// IRevCheckConfigUpdater; its CoClass attribute lets new RevMinMaxIntersectionCountCheck()
	/// produce a RevMinMaxIntersectionCountCheckClass object seen through this interface.
	/// </summary>
	[ComImport]
	[Guid("E586DB43-4542-4E22-8642-3906BC355035")]
	[CoClass(typeof(RevMinMaxIntersectionCountCheckClass))]
	public interface RevMinMaxIntersectionCountCheck : IRevCheckConfigUpdater
	{
	}
}
