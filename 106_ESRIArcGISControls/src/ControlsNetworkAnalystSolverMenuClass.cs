/*
 * Wraps a COM menu definition that can be created with new, under the class GUID. Each extern
 * member is forwarded to its IMenuDef implementation, which reports an item count and fills in
 * caller-supplied item definitions.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;


namespace ESRI.ArcGIS.Controls
{
	[Guid("b2bf4a16-453e-460a-8dbd-614ada454ca7")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ControlsNetworkAnalystSolverMenuClass : ESRI.ArcGIS.SystemUI.IMenuDef, ControlsNetworkAnalystSolverMenu
	{
		#region IMenuDef Members
		public virtual extern int ItemCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Nothing is returned. The item's details are written into the IItemDef the caller passes
		/// in as a COM interface pointer, using the position the caller chooses.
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
		#endregion
	}
}
