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
	/// Declares the COM interface RevMinMaxVertexCountCheck with nothing beyond
	/// IRevCheckConfigUpdater; the CoClass attribute turns new RevMinMaxVertexCountCheck() into
	/// creation of a RevMinMaxVertexCountCheckClass instance.
	/// </summary>
	[ComImport]
	[Guid("9ED0434C-FF9C-46F2-B260-0F9F7424FF31")]
	[CoClass(typeof(RevMinMaxVertexCountCheckClass))]
	public interface RevMinMaxVertexCountCheck : IRevCheckConfigUpdater
	{
	}
}
