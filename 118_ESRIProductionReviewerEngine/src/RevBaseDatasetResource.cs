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
	/// Lets code write new RevBaseDatasetResource() to create a RevBaseDatasetResourceClass COM
	/// object, used through the IPersist members it inherits; the body adds none.
	/// </summary>
	[ComImport]
	[Guid("66369484-76D5-44E8-A4FD-0C0BCCDFF129")]
	[CoClass(typeof(RevBaseDatasetResourceClass))]
	public interface RevBaseDatasetResource : IPersist
	{
	}
}
