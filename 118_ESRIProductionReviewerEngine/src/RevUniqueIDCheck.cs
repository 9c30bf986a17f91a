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
	/// Adds nothing to IRevCheckConfigUpdater; through CoClass, "new RevUniqueIDCheck()"
	/// instantiates RevUniqueIDCheckClass and returns it typed as this interface.
	/// </summary>
	[ComImport]
	[Guid("6AD4C00F-F32E-408B-80CB-8A2823292102")]
	[CoClass(typeof(RevUniqueIDCheckClass))]
	public interface RevUniqueIDCheck : IRevCheckConfigUpdater
	{
	}
}
