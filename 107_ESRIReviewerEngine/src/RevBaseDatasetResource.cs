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
	/// Declares the COM interface RevBaseDatasetResource, adding no members to IPersist; because of
	/// its CoClass attribute, new RevBaseDatasetResource() creates a RevBaseDatasetResourceClass
	/// object.
	/// </summary>
	[ComImport]
	[Guid("FA1C207F-E10A-4D6F-8267-E3DB6AF4D91C")]
	[CoClass(typeof(RevBaseDatasetResourceClass))]
	public interface RevBaseDatasetResource : IPersist
	{
	}
}
