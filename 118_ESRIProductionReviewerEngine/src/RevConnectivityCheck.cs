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
	/// Lets code write new RevConnectivityCheck() to create a RevConnectivityCheckClass COM object,
	/// used through the IRevCheckConfigUpdater members it inherits; the body adds no members.
	/// </summary>
	[ComImport]
	[Guid("22AD3D4F-D1F3-4644-9AFF-2F75C2C6507E")]
	[CoClass(typeof(RevConnectivityCheckClass))]
	public interface RevConnectivityCheck : IRevCheckConfigUpdater
	{
	}
}
