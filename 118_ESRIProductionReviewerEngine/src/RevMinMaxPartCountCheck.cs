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
	/// Lets code write new RevMinMaxPartCountCheck() to create a RevMinMaxPartCountCheckClass COM
	/// object, used through the IRevCheckConfigUpdater members it inherits; the body adds no
	/// members.
	/// </summary>
	[ComImport]
	[Guid("81B01850-EFC4-46FA-AFB9-532C44B9D7D3")]
	[CoClass(typeof(RevMinMaxPartCountCheckClass))]
	public interface RevMinMaxPartCountCheck : IRevCheckConfigUpdater
	{
	}
}
