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
	/// Lets code write new RevFolderResource() to create a RevFolderResourceClass COM object, used
	/// through the IRevResource members it inherits from the production engine; the body adds none.
	/// </summary>
	[ComImport]
	[Guid("92EDFD2B-78D2-4CCC-B797-F68045C96BA4")]
	[CoClass(typeof(RevFolderResourceClass))]
	public interface RevFolderResource : ESRI.Production.Engine.IRevResource
	{
	}
}
