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
	/// Declares the COM interface RevSessionProperties with no members beyond
	/// IRevSessionProperties; its CoClass attribute makes new RevSessionProperties() create a
	/// RevSessionPropertiesClass object.
	/// </summary>
	[ComImport]
	[Guid("405E0A1C-4D3B-4007-A718-591F37E40DD6")]
	[CoClass(typeof(RevSessionPropertiesClass))]
	public interface RevSessionProperties : IRevSessionProperties
	{
	}
}
