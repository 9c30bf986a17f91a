/*
 * COM event interface, imported by its GUID, that reports that an object changed; the object
 * arrives as a raw IUnknown, so handlers must cast it themselves.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Analyst3D
{
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("8d8094ee-063a-4bad-9873-6bb2445aca4d")]
	public interface ISceneGraphLayerEvents
	{
		void ObjectChanged([In, MarshalAs(UnmanagedType.IUnknown)] object pObj);
	}
}
