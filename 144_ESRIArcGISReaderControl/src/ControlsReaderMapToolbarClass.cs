/*
 * Declares a COM-creatable toolbar definition whose members are all extern and forward to the
 * registered COM class named by the Guid. A host reads ItemCount, then asks for each item in turn
 * through GetItemInfo.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ReaderControl
{
	/// <summary>
	/// Summary description for ControlsReaderMapToolbarClass.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Guid("C1D6F198-074E-41E8-A777-3631DC54E9A8")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ControlsReaderMapToolbarClass : ESRI.ArcGIS.ReaderControl.ControlsReaderMapToolbar, IToolBarDef
	{
		public virtual extern int ItemCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The caller creates the IItemDef object and passes it in, and the COM side fills it. The
		/// pos argument selects one of the items counted by ItemCount.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetItemInfo([In] int pos, [In, MarshalAs(UnmanagedType.Interface)] IItemDef itemDef);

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
