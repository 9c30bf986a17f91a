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
	/// Lets code write new RevMinMaxLineLengthCheck() to create a RevMinMaxLineLengthCheckClass COM
	/// object, used through the IRevCheckConfigUpdater members it inherits; the body adds no
	/// members.
	/// </summary>
	[ComImport]
	[Guid("E42C93BF-0386-48E1-AF5B-18AA27700DF2")]
	[CoClass(typeof(RevMinMaxLineLengthCheckClass))]
	public interface RevMinMaxLineLengthCheck : IRevCheckConfigUpdater
	{
	}
}
