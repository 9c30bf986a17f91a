/*
 * Declares a COM interface through which a menu reports its name, caption and item count, and each
 * item's definition by position.
 */
namespace ESRI.ArcGIS.SystemUI
{
	using System.Runtime.InteropServices;
	
	[Guid("58E2C6A1-CD8D-11D1-91A7-0080C718DF97")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface IMenuDef
	{
		[DispId(1610678272)]
		int ItemCount { get; }
		/// <summary>
		/// The result does not come back as a return value. The callee writes it through the
		/// setters of the IItemDef the caller supplies.
		/// </summary>
		void GetItemInfo([In]int pos, [In][MarshalAs(UnmanagedType.Interface)] IItemDef itemDef);
		[DispId(1610678274)]
		string Name {[return: MarshalAs(UnmanagedType.BStr)]  get;}
		[DispId(1610678275)]
		string Caption {[return: MarshalAs(UnmanagedType.BStr)]  get;}
	}
}
