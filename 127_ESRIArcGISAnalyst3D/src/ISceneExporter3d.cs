/*
 * Exports a whole scene, given as an IScene, through a single COM call with no return value.
 */
using System;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Analyst3D
{
	[ComImport]
    [Guid("3044C30B-37D0-11D4-A167-444553547777")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]    
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ISceneExporter3d 
	{
		void ExportScene([In, MarshalAs(UnmanagedType.Interface)] IScene pScene); 
	}
}
