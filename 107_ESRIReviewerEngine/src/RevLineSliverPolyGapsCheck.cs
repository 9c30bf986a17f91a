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
	/// Declares the empty COM interface RevLineSliverPolyGapsCheck deriving from
	/// IRevCheckConfigUpdater; the CoClass attribute makes new RevLineSliverPolyGapsCheck()
	/// instantiate RevLineSliverPolyGapsCheckClass and return it as this interface.
	/// </summary>
	[ComImport]
	[Guid("3B158B52-3F55-491A-9C4C-0BB20B44F812")]
	[CoClass(typeof(RevLineSliverPolyGapsCheckClass))]
	public interface RevLineSliverPolyGapsCheck : IRevCheckConfigUpdater
	{
	}
}
