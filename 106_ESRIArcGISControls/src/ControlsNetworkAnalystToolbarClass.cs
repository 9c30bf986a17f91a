/*
 * Wraps a COM toolbar definition that can be created with new. The runtime creates the object for
 * the class GUID and forwards each extern IToolBarDef member to it, with the item count and
 * per-position item details coming from that object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;


namespace ESRI.ArcGIS.Controls
{
	[Guid("77fef806-abac-483e-9e89-d4e32291c82d")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ControlsNetworkAnalystToolbarClass : ESRI.ArcGIS.SystemUI.IToolBarDef, ControlsNetworkAnalystToolbar
	{
		#region IToolBarDef Members
		public virtual extern int ItemCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// The caller supplies the IItemDef and the COM object fills it in for the given position.
		/// A fresh or reset item definition is needed for each call.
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
