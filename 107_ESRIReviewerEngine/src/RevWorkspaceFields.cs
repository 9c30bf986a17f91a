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
	/// Declares the empty COM interface RevWorkspaceFields deriving from IRevWorkspaceFields;
	/// through the CoClass attribute, new RevWorkspaceFields() creates a RevWorkspaceFieldsClass
	/// object for callers.
	/// </summary>
	[ComImport]
	[Guid("10F44CF0-BA57-4BC8-ABDC-F663732DA34A")]
	[CoClass(typeof(RevWorkspaceFieldsClass))]
	public interface RevWorkspaceFields : IRevWorkspaceFields
	{
	}
}
