/*
 * Declares a COM interface through which a palette reports its caption, name and item count, and
 * each item's definition by position.
 */
namespace ESRI.ArcGIS.SystemUI
{
	using System.Runtime.InteropServices;
	
	[Guid("1DB60DBD-AB2B-4D46-A2EE-F2FA3C5B55FB")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface IPaletteDef
	{
		[DispId(1610678272)]
		string Caption {[return: MarshalAs(UnmanagedType.BStr)]  get;}
		[DispId(1610678273)]
		string Name {[return: MarshalAs(UnmanagedType.BStr)]  get;}
		[DispId(1610678274)]
		int ItemCount { get; }
		/// <summary>
		/// The callee writes the item's data into the supplied IItemDef through its setters.
		/// </summary>
		void GetItemInfo([In]int pos, [In][MarshalAs(UnmanagedType.Interface)] IItemDef itemDef);
	}
}
