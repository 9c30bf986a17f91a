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
	/// Declares the empty COM interface RevTableImporterDef deriving from IRevTableImporterDef; the
	/// CoClass attribute lets new RevTableImporterDef() produce a RevTableImporterDefClass instance
	/// for callers.
	/// </summary>
	[ComImport]
	[Guid("C18F64AE-5BF4-4DD5-B9A4-32191546FB96")]
	[CoClass(typeof(RevTableImporterDefClass))]
	public interface RevTableImporterDef : IRevTableImporterDef
	{
	}
}
