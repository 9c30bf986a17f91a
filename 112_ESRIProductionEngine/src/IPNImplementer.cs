/*
 * Describes a native named object whose Implement call turns an instance into an ICKBDatabase. ID,
 * Name and Description are restated from IPNNamedObject so they keep the leading slots.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.Production.Engine
{
	[ComImport]
	[Guid("1182358E-4F2D-4D32-93FF-0D3521FFEFA9")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	public interface IPNImplementer : IPNNamedObject
	{
		/// <summary>
		/// The new modifier hides the IPNNamedObject member in C#. The restatement is what places
		/// it in this interface's own vtable.
		/// </summary>
		[DispId(1610678272)]
		new UID ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(1610678273)]
		new string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(1610678275)]
		new string Description
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		/// <summary>
		/// The window handle is declared as a 32-bit int aliased to stdole.OLE_HANDLE, so callers
		/// pass it converted to int. The instance and environment go across as interface pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ICKBDatabase Implement([In] [ComAliasName("stdole.OLE_HANDLE")] int hWnd, [In] [MarshalAs(UnmanagedType.Interface)] IPCatInstance ipInstance, [In] [MarshalAs(UnmanagedType.Interface)] IProductEnvironment ipProductEnvironment);
	}
}
