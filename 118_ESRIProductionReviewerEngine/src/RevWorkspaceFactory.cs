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
	/// COM-imported interface adding no members to IRevWorkspaceFactory; CoClass turns "new
	/// RevWorkspaceFactory()" into creation of a RevWorkspaceFactoryClass instance.
	/// </summary>
	[ComImport]
	[Guid("CD4BE773-4ADD-467E-A961-904FCF5111B8")]
	[CoClass(typeof(RevWorkspaceFactoryClass))]
	public interface RevWorkspaceFactory : IRevWorkspaceFactory
	{
	}
}
