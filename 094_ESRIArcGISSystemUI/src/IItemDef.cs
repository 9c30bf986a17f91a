/*
 * Declares a write-only COM interface that holds one bar item's definition: an ID string, a group
 * flag and a subtype.
 */
namespace ESRI.ArcGIS.SystemUI
{
	using System.Runtime.InteropServices;
	
	[Guid("857336BF-E12B-11D1-9495-080009EEBECB")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface IItemDef
	{
		/// <summary>
		/// Every member here is a setter. The GetItemInfo methods therefore pass an IItemDef in,
		/// and the callee writes the item's values into it.
		/// </summary>
		[DispId(1610678272)]
		string ID {[param: In][param: MarshalAs(UnmanagedType.BStr)]  set; }
		[DispId(1610678273)]
		bool Group {[param: In] set; }
		[DispId(1610678274)]
		int SubType {[param: In] set; }
	}
}
