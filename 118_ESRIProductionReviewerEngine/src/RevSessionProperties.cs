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
	/// COM interface with no body; CoClass lets "new RevSessionProperties()" create a
	/// RevSessionPropertiesClass, and all its members come from IRevSessionProperties.
	/// </summary>
	[ComImport]
	[Guid("CB24E139-644A-4D99-8790-662CEF5FE171")]
	[CoClass(typeof(RevSessionPropertiesClass))]
	public interface RevSessionProperties : IRevSessionProperties
	{
	}
}
