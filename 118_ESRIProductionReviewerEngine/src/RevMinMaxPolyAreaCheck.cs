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
	/// Lets code write new RevMinMaxPolyAreaCheck() to create a RevMinMaxPolyAreaCheckClass COM
	/// object, used through the IRevCheckConfigUpdater members it inherits; the body adds no
	/// members.
	/// </summary>
	[ComImport]
	[Guid("AAA49E08-DA96-416E-8723-1744771772FB")]
	[CoClass(typeof(RevMinMaxPolyAreaCheckClass))]
	public interface RevMinMaxPolyAreaCheck : IRevCheckConfigUpdater
	{
	}
}
