/*
 * Wraps a creatable COM toolbar definition so managed code can read it through IToolBarDef. It
 * exposes the item count, the toolbar's name and caption, and details for each item position.
 * Every member is an extern stub forwarded to the COM object, which holds all state.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("A897C6B7-474B-4BAB-B28E-9418AC01E927")]
	[ComImport]
	public class ControlsPageLayoutToolbarClass : ControlsPageLayoutToolbar, IToolBarDef
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_ItemCount();
		/// <summary>
		/// Explicit IToolBarDef members are extern too, so interface calls go straight to the COM
		/// object.
		/// </summary>
		extern int ESRI.ArcGIS.SystemUI.IToolBarDef.ItemCount { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// The managed side applies no range check to pos. itemDef is an interface the caller
		/// creates and the COM side fills in, and both parameters are in only.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetItemInfo([In] int pos, [In][MarshalAs(UnmanagedType.Interface)] IItemDef itemDef);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name();
		extern string ESRI.ArcGIS.SystemUI.IToolBarDef.Name { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] get; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Caption();
		extern string ESRI.ArcGIS.SystemUI.IToolBarDef.Caption { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
	}
}
