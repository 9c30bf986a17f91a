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
	/// Has no members; a COM object can be cast to it only if QueryInterface for this GUID
	/// succeeds, and nothing can be called through it.
	/// </summary>
	[ComImport]
	[Guid("8931A01B-8BEC-420C-AEEF-F21845A104F5")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	public interface IRevSessionProperties
	{
	}
}
