/*
 * A managed proxy for a COM coclass that implements IToolBarDef: constructing it activates the
 * registered object, and every member forwards to it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Controls
{
	[TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, ClassInterface(ClassInterfaceType.None), Guid("18A9FFDF-7B77-413A-AF57-81F58BFCFFB3")]
	public class ControlsSceneSceneToolbarClass : ControlsSceneSceneToolbar, ESRI.ArcGIS.SystemUI.IToolBarDef
	{
		public virtual extern int ItemCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// itemDef is created by the caller and passed in, and the COM side fills it through that
		/// interface; pos selects which entry is read.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetItemInfo([In] int pos, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.SystemUI.IItemDef itemDef);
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
