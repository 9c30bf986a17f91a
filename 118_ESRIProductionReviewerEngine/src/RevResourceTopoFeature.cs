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
	/// Empty COM interface over IRevResourceTopoFeature; through CoClass, "new
	/// RevResourceTopoFeature()" instantiates RevResourceTopoFeatureClass without the caller naming
	/// that class directly.
	/// </summary>
	[ComImport]
	[Guid("0B4FF6DA-D201-476E-9071-BFE965AD8A05")]
	[CoClass(typeof(RevResourceTopoFeatureClass))]
	public interface RevResourceTopoFeature : IRevResourceTopoFeature
	{
	}
}
