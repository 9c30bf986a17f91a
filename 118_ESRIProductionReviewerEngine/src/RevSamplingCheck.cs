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
	/// Inherits every member from ESRI.Production.Engine.IRevCheck and declares none; CoClass maps
	/// "new RevSamplingCheck()" to creating a RevSamplingCheckClass COM object.
	/// </summary>
	[ComImport]
	[Guid("7866010D-E17E-41F0-B84F-081C3A2B9343")]
	[CoClass(typeof(RevSamplingCheckClass))]
	public interface RevSamplingCheck : ESRI.Production.Engine.IRevCheck
	{
	}
}
