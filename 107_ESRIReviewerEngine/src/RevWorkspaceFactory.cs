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
	/// Declares the COM interface RevWorkspaceFactory, adding nothing to IRevWorkspaceFactory; its
	/// CoClass attribute makes new RevWorkspaceFactory() build a RevWorkspaceFactoryClass instance.
	/// </summary>
	[ComImport]
	[Guid("DBDA200D-EBA5-4524-940B-F240B4C5BE99")]
	[CoClass(typeof(RevWorkspaceFactoryClass))]
	public interface RevWorkspaceFactory : IRevWorkspaceFactory
	{
	}
}
