/*
 * Wraps the native toolbar palette coclass, and each member is an extern InternalCall handled by
 * the COM object. Unlike the menu wrapper, every member is a public virtual method, with no
 * explicit interface implementations. Items pass to native code as VARIANTs and come back as
 * IToolbarItem interface pointers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ToolbarControl
{
	/// <summary>
	/// Summary description for ToolbarPaletteClass.
	/// </summary>
	[ComImport,
		Guid("CACF2ADA-8CDA-46E3-BB93-C18D8962A6D2"),
		TypeLibType(TypeLibTypeFlags.FCanCreate),
		ClassInterface(ClassInterfaceType.None)
	]
	public class ToolbarPaletteClass:ToolbarPalette,IToolbarPalette, ISupportErrorInfo   
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PopupPalette([In] int x, [In] int y, [In] int hWndParent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetHook([In, MarshalAs(UnmanagedType.IDispatch)] object Hook);

		/// <summary>
		/// Both indices are required here, unlike the menu's MoveItem, where finalIndex defaults to
		/// -1.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MoveItem([In] int startIndex,[In] int finalIndex);

		/// <summary>
		/// Omitted subtype and index default to 0 and -1. There is no beginGroup or style argument
		/// as on the menu's AddItem.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int AddItem([In, MarshalAs(UnmanagedType.Struct)] object item,[In] int subtype = 0,[In] int index = -1);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In] int index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAll();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IToolbarItem GetItem([In] int index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Find([In, MarshalAs(UnmanagedType.Struct)] object item);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref System.Guid riid);
	}
}
