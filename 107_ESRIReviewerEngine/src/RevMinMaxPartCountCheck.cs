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
	/// Declares the COM interface RevMinMaxPartCountCheck, adding no members to
	/// IRevCheckConfigUpdater; through the CoClass attribute, new RevMinMaxPartCountCheck()
	/// instantiates RevMinMaxPartCountCheckClass and hands it back as this interface.
	/// </summary>
	[ComImport]
	[Guid("DEF06AF0-EB3D-42C0-BD7D-163E1800A0E1")]
	[CoClass(typeof(RevMinMaxPartCountCheckClass))]
	public interface RevMinMaxPartCountCheck : IRevCheckConfigUpdater
	{
	}
}
