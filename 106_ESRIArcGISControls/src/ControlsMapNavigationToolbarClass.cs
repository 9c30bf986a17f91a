/*
 * Makes a COM coclass, created through the Guid on the class, usable as an IToolBarDef. Every
 * member is an extern call forwarded to the COM object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Microsoft.Win32;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Display;
namespace ESRI.ArcGIS.Controls
{
	[ComImport]
	[Guid("5C2EBB6F-2BEE-4597-9F39-5953178EE4A1")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ControlsMapNavigationToolbarClass : ControlsMapNavigationToolbar, IToolBarDef
	{
		public virtual extern int ItemCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// This method returns nothing, so item details can reach the caller only through the
		/// IItemDef object passed in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetItemInfo([In] int pos, [In][MarshalAs(UnmanagedType.Interface)] IItemDef itemDef);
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
