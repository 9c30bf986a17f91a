/*
 * Declares a COM interface through which a toolbar reports its name, caption and item count, and
 * each item's definition by position.
 */
namespace ESRI.ArcGIS.SystemUI
{
	using System.Runtime.InteropServices;
	
	[Guid("61B318F0-CDA0-11D1-B9A8-080009EE4E51")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface IToolBarDef
	{
		[DispId(1610678272)]
		int ItemCount { get; }
		/// <summary>
		/// The item data comes back through the setters of the IItemDef the caller passes in.
		/// </summary>
		void GetItemInfo([In]int pos, [In][MarshalAs(UnmanagedType.Interface)] IItemDef itemDef);
		[DispId(1610678274)]
		string Name {[return: MarshalAs(UnmanagedType.BStr)]  get;}
		[DispId(1610678275)]
		string Caption {[return: MarshalAs(UnmanagedType.BStr)]  get;}
	}
}
