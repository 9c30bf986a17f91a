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
	/// Declares the empty COM interface RevMultiPartPolygonCheck over IRevCheckConfigUpdater; new
	/// RevMultiPartPolygonCheck() yields a RevMultiPartPolygonCheckClass instance by way of the
	/// CoClass attribute on this interface.
	/// </summary>
	[ComImport]
	[Guid("69657A8E-752E-4DE3-99FB-6C59D05549E1")]
	[CoClass(typeof(RevMultiPartPolygonCheckClass))]
	public interface RevMultiPartPolygonCheck : IRevCheckConfigUpdater
	{
	}
}
