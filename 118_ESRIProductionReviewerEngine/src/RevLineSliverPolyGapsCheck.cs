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
	/// Lets code write new RevLineSliverPolyGapsCheck() to create a RevLineSliverPolyGapsCheckClass
	/// COM object, used through the IRevCheckConfigUpdater members it inherits; the body adds no
	/// members.
	/// </summary>
	[ComImport]
	[Guid("03A28FA4-1237-4F6B-951A-F93EDA04A9BE")]
	[CoClass(typeof(RevLineSliverPolyGapsCheckClass))]
	public interface RevLineSliverPolyGapsCheck : IRevCheckConfigUpdater
	{
	}
}
