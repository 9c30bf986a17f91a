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
	/// Declares the COM interface RevListResource, adding nothing to
	/// ESRI.Production.Engine.IRevListResource; with its CoClass attribute, new RevListResource()
	/// constructs a RevListResourceClass object behind this interface.
	/// </summary>
	[ComImport]
	[Guid("B8172C86-5A3E-4B74-8E16-96422724E733")]
	[CoClass(typeof(RevListResourceClass))]
	public interface RevListResource : ESRI.Production.Engine.IRevListResource
	{
	}
}
