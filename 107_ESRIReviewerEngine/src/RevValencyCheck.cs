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
	/// Declares the COM interface RevValencyCheck over ESRI.Reviewer.Public.Engine.IRevCheck,
	/// adding no members; the CoClass attribute lets new RevValencyCheck() create a
	/// RevValencyCheckClass instance.
	/// </summary>
	[ComImport]
	[Guid("1D28B097-EA5A-4036-9BFC-C52EBC47B6D5")]
	[CoClass(typeof(RevValencyCheckClass))]
	public interface RevValencyCheck : ESRI.Reviewer.Public.Engine.IRevCheck
	{
	}
}
