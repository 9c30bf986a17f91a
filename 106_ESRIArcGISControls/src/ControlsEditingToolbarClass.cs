/*
 * Wraps a native toolbar definition that is exposed through IToolBarDef. A host reads ItemCount
 * and then asks for each position through GetItemInfo, and it reads Name and Caption. All of these
 * members are extern stubs forwarded to the COM object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("BFF20CE6-FF41-4088-AD37-0713727FECED")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ControlsEditingToolbarClass : ControlsEditingToolbar, IToolBarDef
	{
		public virtual extern int ItemCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// itemDef is an input interface and not a return value. Any item information reaches the
		/// caller through calls made on the IItemDef object that the caller supplies.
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
