/*
 * Declares a vtable-based COM interface exposing one readable and writable CurrentTool property,
 * marshaled both ways as an ITool interface pointer.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{
	[Guid("D00F1736-7A95-4F5E-B54F-E2863C425DC3")]
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IToolbarBuddy
	{
		//
		// IToolbarBuddy Members
		//
		[DispId(1610678272)]
		ITool CurrentTool
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
	}
}
