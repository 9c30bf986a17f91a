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
	/// Lets code write new RevListResource() to create a RevListResourceClass COM object, used
	/// through the IRevListResource members it inherits from the production engine; the body adds
	/// none.
	/// </summary>
	[ComImport]
	[Guid("64B28EAF-8F8E-42A6-8364-F53144E1CCA2")]
	[CoClass(typeof(RevListResourceClass))]
	public interface RevListResource : ESRI.Production.Engine.IRevListResource
	{
	}
}
