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
	/// Declares no members, so managed code can only cast a COM object to this type, which succeeds
	/// when QueryInterface accepts this Guid, and can then call nothing through it.
	/// </summary>
	[ComImport]
	[Guid("1D438225-8E1F-45E3-B4F8-68E1FF374676")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	public interface IRowComparison
	{
	}
}
