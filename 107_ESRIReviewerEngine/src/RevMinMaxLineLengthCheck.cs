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
	/// Declares the COM interface RevMinMaxLineLengthCheck, which inherits IRevCheckConfigUpdater
	/// unchanged; new RevMinMaxLineLengthCheck() creates a RevMinMaxLineLengthCheckClass object
	/// because of the CoClass attribute on it.
	/// </summary>
	[ComImport]
	[Guid("1F12A035-B8F6-4AF3-BB26-CF5301A4E789")]
	[CoClass(typeof(RevMinMaxLineLengthCheckClass))]
	public interface RevMinMaxLineLengthCheck : IRevCheckConfigUpdater
	{
	}
}
