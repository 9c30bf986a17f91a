// Written from its callers, in the shape and with the GUID of the same interface in part 106 (ESRI.ArcGIS.Controls).
namespace ESRI.ArcGIS.ToolbarControl
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// Declared as IUnknown-based, so calls go through the vtable in declaration order. Adding,
	/// removing or reordering members here shifts every later slot and misroutes calls.
	/// </summary>
	[ComImport]
	[InterfaceType(((short)1))]
	[TypeLibType(((short)256))]
	[Guid("16f2d139-2810-4241-b495-b7d1539cec64")]
	public interface ICustomizeDialog
	{
		/// <summary>
		/// InternalCall with no body, so the runtime forwards the call to the COM object. The
		/// parent window handle travels as a 32-bit int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void StartDialog([In] int hWndParent);

		[DispId(1610678273)]
		string CommandsCategory
		{
			// Strings cross as COM BSTRs in both directions. The getter and setter each take their
			// own vtable slot, getter first.
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(1610678275)]
		string ToolbarsCategory
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		void CloseDialog();

		[DispId(1610678278)]
		bool IsDialogActive
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610678279)]
		string DialogTitle
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(1610678281)]
		object DoubleClickDestination
		{
			// Returned as a raw IUnknown, so callers must cast it to the interface they need.
			[return: MarshalAs(UnmanagedType.IUnknown)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Setting goes through this separate method, not a property setter. Its slot follows the
		/// getter above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetDoubleClickDestination([In, MarshalAs(UnmanagedType.IUnknown)] object pToolbarControl);

		[DispId(1610678283)]
		bool ShowAddFromFile
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(1610678285)]
		string MenusCategory
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

	}
}
