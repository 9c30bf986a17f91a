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
	/// Declares an empty COM interface whose only role is its identity: casting a COM object to it
	/// runs QueryInterface with this GUID, which succeeds only if the object supports it.
	/// </summary>
	[ComImport]
	[Guid("FB00E95A-5EC0-4668-B297-6B234B72C413")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	public interface IRevTableGeometryLinker
	{
	}
}
