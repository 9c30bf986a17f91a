/*
 * Wraps the native toolbar menu coclass, which ClassInterfaceType.None and FCanCreate mark as
 * creatable and usable only through its interfaces. Every method and property is an extern
 * InternalCall, so item storage, indexing and popup behaviour all live in the COM object rather
 * than in this class. The public virtual methods carry C# default arguments. The explicit
 * IToolbarMenu2 versions of the same operations have none, so callers holding an IToolbarMenu2
 * reference must pass every argument. Items and submenus are passed as VARIANTs, which lets one
 * parameter carry different kinds of value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ToolbarControl
{
	/// <summary>
	/// Summary description for ToolbarMenuClass.
	/// </summary>
	[ComImport,
		Guid("EF2DDA18-06B9-4EF8-9808-2A4723B4B532"),
		ClassInterface(ClassInterfaceType.None),
		TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ToolbarMenuClass:ToolbarMenu,IToolbarMenu,IToolbarMenu2, ISupportErrorInfo  
	{
		/// <summary>
		/// hWndParent is a window handle passed as a 32-bit int to match the native signature.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PopupMenu([In] int x, [In] int y, [In] int hWndParent);

		/// <summary>
		/// pHook crosses to native code as an IDispatch pointer, so the object passed must expose
		/// IDispatch to COM.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetHook([In, MarshalAs(UnmanagedType.IDispatch)] object pHook);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IMenuDef GetMenuDef();

		/// <summary>
		/// When arguments are omitted, the compiler fills in subtype 0, index -1, beginGroup false
		/// and icon-only style at the call site. For example, AddItem(cmd) sends (cmd, 0, -1,
		/// false, esriCommandStyleIconOnly). The int returned comes from the native object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int AddItem([In, MarshalAs(UnmanagedType.Struct)] object item,[In] int subtype = 0,[In] int index = -1,[In] bool beginGroup = false,[In] esriCommandStyles Style = esriCommandStyles.esriCommandStyleIconOnly);

		/// <summary>
		/// MenuOrPalette is sent as a VARIANT, and omitted index and beginGroup arguments default
		/// to -1 and false.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int AddSubMenu([In, MarshalAs(UnmanagedType.Struct)] object MenuOrPalette,[In] int index = -1,[In] bool beginGroup = false);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In] int index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAll();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IToolbarItem GetItem([In] int index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Find([In, MarshalAs(UnmanagedType.Struct)] object item);

		/// <summary>
		/// Omitting finalIndex passes -1 to the native MoveItem.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MoveItem([In] int startIndex,[In] int finalIndex = -1);

		//******************ToolBarMenu2**************
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IToolbarMenu2.PopupMenu([In] int x, [In] int y, [In] int hWndParent);

		/// <summary>
		/// Caption is marshaled as a BSTR in both directions.
		/// </summary>
		extern string IToolbarMenu2.Caption
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern ICommandPool IToolbarMenu2.CommandPool
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IToolbarMenu2.SetHook([In, MarshalAs(UnmanagedType.IDispatch)] object pHook);

		/// <summary>
		/// Hook has no setter, and SetHook is the only hook-related writer declared in this class.
		/// </summary>
		extern object IToolbarMenu2.Hook
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		/// <summary>
		/// The OLE_HANDLE alias keeps the bitmap handle as a 32-bit int in the type library
		/// mapping.
		/// </summary>
		[ComAliasName("stdole.OLE_HANDLE")]
		extern int IToolbarMenu2.Bitmap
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
		extern IMenuDef IToolbarMenu2.GetMenuDef();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int IToolbarMenu2.AddItem([In, MarshalAs(UnmanagedType.Struct)] object item, [In] int subtype, [In] int index, [In] bool beginGroup, [In] esriCommandStyles Style);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int IToolbarMenu2.AddSubMenu([In, MarshalAs(UnmanagedType.Struct)] object MenuOrPalette, [In] int index, [In] bool beginGroup);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IToolbarMenu2.Remove([In] int index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IToolbarMenu2.RemoveAll();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IToolbarItem IToolbarMenu2.GetItem([In] int index);

		/// <summary>
		/// Count is declared only on IToolbarMenu2 here. The public surface has no item count, so
		/// looping over GetItem needs an IToolbarMenu2 reference.
		/// </summary>
		extern int IToolbarMenu2.Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int IToolbarMenu2.Find([In, MarshalAs(UnmanagedType.Struct)] object item);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IToolbarMenu2.MoveItem([In] int startIndex, [In] int finalIndex);

		/// <summary>
		/// AddMultiItem is public only, with no IToolbarMenu2 counterpart in this class. Its index,
		/// group and style defaults match those of AddItem.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int AddMultiItem([In, MarshalAs(UnmanagedType.Struct)] object MultiItem, [In] int index = -1,[In] bool beginGroup = false,[In] esriCommandStyles Style = esriCommandStyles.esriCommandStyleIconOnly);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref System.Guid riid);

	}
}
