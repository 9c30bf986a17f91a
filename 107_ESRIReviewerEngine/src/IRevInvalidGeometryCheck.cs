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
	/// FNonExtensible with no members: the interface gives only an identity, so a cast to it tests
	/// whether the COM object supports this GUID.
	/// </summary>
	[ComImport]
	[Guid("0BB4F616-BEE4-4880-92A4-006636AB48DC")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	public interface IRevInvalidGeometryCheck
	{
	}
}
