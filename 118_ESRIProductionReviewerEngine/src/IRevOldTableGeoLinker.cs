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
	/// Member-less COM interface identified only by its IID. Casting to it tests support through
	/// QueryInterface and throws InvalidCastException when the object lacks it.
	/// </summary>
	[ComImport]
	[Guid("C515560A-F53E-4C52-93B0-C635A264C052")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	public interface IRevOldTableGeoLinker
	{
	}
}
