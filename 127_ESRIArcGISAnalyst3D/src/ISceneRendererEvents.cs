/*
 * COM event interface that raises SelectionChanged and passes the ISceneRenderer whose selection
 * changed as the source.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Analyst3D
{
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("bbc7c2e8-1fb3-11d4-ab72-0008c73fd50c")]
	public interface ISceneRendererEvents
	{
		void SelectionChanged([In, MarshalAs(UnmanagedType.Interface)] ISceneRenderer pSource);
	}
}
