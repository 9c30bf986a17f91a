// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.ToolbarControl
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.SystemUI;
	
	/// <summary>
	/// Declares its own full member list rather than extending IToolbarMenu, so its vtable starts
	/// with PopupMenu followed by Caption's getter and setter. Slots follow declaration order, and
	/// reordering them breaks calls on existing objects.
	/// </summary>
	[ComImport]
	[InterfaceType(((short)1))]
	[TypeLibType(((short)256))]
	[Guid("a0f5a7a6-1215-41a6-a953-a122870e6b41")]
	public interface IToolbarMenu2
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void PopupMenu([In] int x, [In] int y, [In] int hWndParent);

		string Caption
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		ICommandPool CommandPool
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetHook([In, MarshalAs(UnmanagedType.IDispatch)] object pHook);

		/// <summary>
		/// Hook has no setter and returns an IDispatch. SetHook above is the only member here that
		/// takes a hook argument, and it also marshals that argument as IDispatch.
		/// </summary>
		object Hook
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		/// <summary>
		/// OLE_HANDLE is only the type-library alias; on the managed side the handle is a plain
		/// 32-bit int in both directions.
		/// </summary>
		[ComAliasName("stdole.OLE_HANDLE")]
		int Bitmap
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("stdole.OLE_HANDLE")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, ComAliasName("stdole.OLE_HANDLE")]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IMenuDef GetMenuDef();

		/// <summary>
		/// Unlike IToolbarMenu.AddItem, no parameter has a default. Every caller must pass subtype,
		/// index, beginGroup and Style, and the same holds for AddSubMenu and MoveItem here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		int AddItem([In, MarshalAs(UnmanagedType.Struct)] object item, [In] int subtype, [In] int index, [In] bool beginGroup, [In] esriCommandStyles Style);

		[MethodImpl(MethodImplOptions.InternalCall)]
		int AddSubMenu([In, MarshalAs(UnmanagedType.Struct)] object MenuOrPalette, [In] int index, [In] bool beginGroup);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Remove([In] int index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveAll();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IToolbarItem GetItem([In] int index);

		/// <summary>
		/// Count exists only on this interface, not on IToolbarMenu.
		/// </summary>
		int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		int Find([In, MarshalAs(UnmanagedType.Struct)] object item);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void MoveItem([In] int startIndex, [In] int finalIndex);

		/// <summary>
		/// The only member in IToolbarMenu2 with defaults: omitted arguments become index -1,
		/// beginGroup false and icon-only style. MultiItem travels as a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		int AddMultiItem([In, MarshalAs(UnmanagedType.Struct)] object MultiItem, [In] int index = -1, [In] bool beginGroup = false, [In] esriCommandStyles Style = esriCommandStyles.esriCommandStyleIconOnly);

	}
}
