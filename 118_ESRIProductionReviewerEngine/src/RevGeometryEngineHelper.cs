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
	/// Lets code write new RevGeometryEngineHelper() to create a RevGeometryEngineHelperClass COM
	/// object, used through the IRevGeometryEngineHelper members it inherits; the body adds no
	/// members.
	/// </summary>
	[ComImport]
	[Guid("B069EACD-7F56-412E-9974-AB18D404564E")]
	[CoClass(typeof(RevGeometryEngineHelperClass))]
	public interface RevGeometryEngineHelper : IRevGeometryEngineHelper
	{
	}
}
