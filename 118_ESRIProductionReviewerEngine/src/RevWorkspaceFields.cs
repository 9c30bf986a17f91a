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
	/// Empty interface over IRevWorkspaceFields; because of CoClass, "new RevWorkspaceFields()"
	/// builds a RevWorkspaceFieldsClass and returns it as this interface type.
	/// </summary>
	[ComImport]
	[Guid("411622E7-42F3-4124-A23F-1459D7B528A7")]
	[CoClass(typeof(RevWorkspaceFieldsClass))]
	public interface RevWorkspaceFields : IRevWorkspaceFields
	{
	}
}
