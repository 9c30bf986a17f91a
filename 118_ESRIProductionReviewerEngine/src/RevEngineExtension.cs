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
	/// Lets code write new RevEngineExtension() to create a RevEngineExtensionClass COM object,
	/// used through the IRevEngineExtension members it inherits from the production engine; the
	/// body adds none.
	/// </summary>
	[ComImport]
	[Guid("584DF62B-E2BE-4A8D-A9E8-6C2BA8FF46E0")]
	[CoClass(typeof(RevEngineExtensionClass))]
	public interface RevEngineExtension : ESRI.Production.Engine.IRevEngineExtension
	{
	}
}
