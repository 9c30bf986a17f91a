/*
 * Proxies a native context-menu definition through IMenuDef. Callers read ItemCount and then query
 * each position with GetItemInfo. Name and Caption come back as marshaled BSTR strings from the
 * COM object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("433FF997-4102-498A-9D8F-0A1FE4D9AB34")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ControlsEditingVertexContextMenuClass : ControlsEditingVertexContextMenu, IMenuDef
	{
		public virtual extern int ItemCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// GetItemInfo returns nothing. Details reach the caller only through the IItemDef object
		/// passed in, so the caller must create that object before the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetItemInfo([In] int pos, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SystemUI.IItemDef itemDef);

		public virtual extern string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public virtual extern string Caption
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}
}
