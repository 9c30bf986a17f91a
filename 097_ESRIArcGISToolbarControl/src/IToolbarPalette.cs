// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.ToolbarControl
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.SystemUI;
	
	/// <summary>
	/// IUnknown-based COM interface called through vtable slots in declaration order, so
	/// PopupPalette, SetHook and MoveItem must stay ahead of AddItem.
	/// </summary>
	[ComImport]
	[InterfaceType(((short)1))]
	[TypeLibType(((short)256))]
	[Guid("833a7ff3-b429-4609-bc23-abe36cdf78ef")]
	public interface IToolbarPalette
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void PopupPalette([In] int x, [In] int y, [In] int hWndParent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetHook([In, MarshalAs(UnmanagedType.IDispatch)] object Hook);

		/// <summary>
		/// Both indexes are required here, unlike IToolbarMenu.MoveItem, whose finalIndex defaults
		/// to -1.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void MoveItem([In] int startIndex, [In] int finalIndex);

		/// <summary>
		/// Omitted arguments become subtype 0 and index -1 at the call site. Palettes take no group
		/// or style arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		int AddItem([In, MarshalAs(UnmanagedType.Struct)] object item, [In] int subtype = 0, [In] int index = -1);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Remove([In] int index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveAll();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IToolbarItem GetItem([In] int index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		int Find([In, MarshalAs(UnmanagedType.Struct)] object item);

	}
}
