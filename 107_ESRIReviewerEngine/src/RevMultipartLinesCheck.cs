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
	/// Declares the COM interface RevMultipartLinesCheck, adding no members to
	/// IRevCheckConfigUpdater; its CoClass attribute lets new RevMultipartLinesCheck() construct a
	/// RevMultipartLinesCheckClass object behind this interface.
	/// </summary>
	[ComImport]
	[Guid("FDADC949-D2CD-4485-9DEB-719A4697F900")]
	[CoClass(typeof(RevMultipartLinesCheckClass))]
	public interface RevMultipartLinesCheck : IRevCheckConfigUpdater
	{
	}
}
