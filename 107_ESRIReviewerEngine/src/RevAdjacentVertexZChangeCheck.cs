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
	/// Declares the empty COM interface RevAdjacentVertexZChangeCheck over IRevCheckConfigUpdater;
	/// the CoClass attribute lets callers write new RevAdjacentVertexZChangeCheck() to get a
	/// RevAdjacentVertexZChangeCheckClass instance.
	/// </summary>
	[ComImport]
	[Guid("44D96FD4-5E92-473E-9AFE-49F659E87D68")]
	[CoClass(typeof(RevAdjacentVertexZChangeCheckClass))]
	public interface RevAdjacentVertexZChangeCheck : IRevCheckConfigUpdater
	{
	}
}
