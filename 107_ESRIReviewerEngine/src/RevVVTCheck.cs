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
	/// Declares the empty COM interface RevVVTCheck over IRevCheckConfigUpdater; its CoClass
	/// attribute makes new RevVVTCheck() instantiate a RevVVTCheckClass object seen through this
	/// interface.
	/// </summary>
	[ComImport]
	[Guid("F68D903D-A6CF-47DD-8E61-A8AA147236AB")]
	[CoClass(typeof(RevVVTCheckClass))]
	public interface RevVVTCheck : IRevCheckConfigUpdater
	{
	}
}
