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
	/// IUnknown-based automation interface that declares no members. Casting a wrapper to it only
	/// confirms the object answers QueryInterface for this IID.
	/// </summary>
	[ComImport]
	[Guid("BA492FAF-E9B5-4642-BB9C-3DEF047122BE")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	public interface IRevInvalidGeometryCheck
	{
	}
}
