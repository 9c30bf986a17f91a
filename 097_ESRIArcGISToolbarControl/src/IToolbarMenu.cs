// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.ToolbarControl
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.SystemUI;
	
	/// <summary>
	/// IUnknown-based COM interface whose methods are reached by vtable slot in declaration order.
	/// It has fewer members than IToolbarMenu2, and neither interface derives from the other.
	/// </summary>
	[ComImport]
	[InterfaceType(((short)1))]
	[TypeLibType(((short)256))]
	[Guid("e2e584de-5846-41ae-b6f1-e6c070e8f286")]
	public interface IToolbarMenu
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void PopupMenu([In] int x, [In] int y, [In] int hWndParent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetHook([In, MarshalAs(UnmanagedType.IDispatch)] object pHook);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IMenuDef GetMenuDef();

		/// <summary>
		/// The C# compiler fills in defaults at each call site. Omitted arguments become subtype 0,
		/// index -1, beginGroup false and icon-only style, and item travels as a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		int AddItem([In, MarshalAs(UnmanagedType.Struct)] object item, [In] int subtype = 0, [In] int index = -1, [In] bool beginGroup = false, [In] esriCommandStyles Style = esriCommandStyles.esriCommandStyleIconOnly);

		[MethodImpl(MethodImplOptions.InternalCall)]
		int AddSubMenu([In, MarshalAs(UnmanagedType.Struct)] object MenuOrPalette, [In] int index = -1, [In] bool beginGroup = false);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Remove([In] int index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveAll();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IToolbarItem GetItem([In] int index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		int Find([In, MarshalAs(UnmanagedType.Struct)] object item);

		/// <summary>
		/// Omitting finalIndex passes -1, the same value the index parameters of AddItem and
		/// AddSubMenu default to.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void MoveItem([In] int startIndex, [In] int finalIndex = -1);

	}
}
