/*
 * Describes the native ControlsMapBookmarkMenu to a host through IMenuDef. The menu's entries come
 * from the COM object that new creates from the class GUID, so nothing about them is defined in
 * managed code.
 */
using System;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Controls
{	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.Guid("A5111CB6-4B3F-4CFD-AFE5-689060F3136A")]
	public class ControlsMapBookmarkMenuClass : ESRI.ArcGIS.Controls.ControlsMapBookmarkMenu, ESRI.ArcGIS.SystemUI.IMenuDef
	{
		/// <summary>
		/// Bounds the positions a host passes to GetItemInfo. A count of zero means an empty menu.
		/// </summary>
		public virtual extern int ItemCount
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Returns void, so the native side describes entry pos by writing into the IItemDef the
		/// caller passes in, not by a return value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetItemInfo([System.Runtime.InteropServices.In] int pos, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.SystemUI.IItemDef itemDef);
		public virtual extern string Name
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// Caption is the display text, while Name identifies the menu. Both arrive as BSTRs.
		/// </summary>
		public virtual extern string Caption
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
	}
}
