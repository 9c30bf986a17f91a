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
	/// COM-imported interface adding nothing to IRevTableImporterDef; CoClass turns "new
	/// RevTableImporterDef()" into creation of a RevTableImporterDefClass instance for callers.
	/// </summary>
	[ComImport]
	[Guid("3711715B-1426-4118-9BA2-24A8E0E964FD")]
	[CoClass(typeof(RevTableImporterDefClass))]
	public interface RevTableImporterDef : IRevTableImporterDef
	{
	}
}
