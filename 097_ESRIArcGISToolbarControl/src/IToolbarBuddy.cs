/*
 * Declares a COM interface with one read-write CurrentTool property that passes the tool as a COM
 * interface pointer in both directions.
 */
namespace ESRI.ArcGIS.ToolbarControl
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport]
	[InterfaceType(((short)1))]
	[TypeLibType(((short)256))]
	[Guid("d00f1736-7a95-4f5e-b54f-e2863c425dc3")]
	public interface IToolbarBuddy
	{
		[DispId(1610678272)]
		ESRI.ArcGIS.SystemUI.ITool CurrentTool
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
	}
}
