/*
 * Declares a COM interface for a command that stands for several items. It gives an overall name,
 * caption, message and help data. By index, it gives each item's caption, bitmap handle, and
 * checked and enabled flags, and it handles clicks.
 */
namespace ESRI.ArcGIS.SystemUI
{
	using System.Runtime.InteropServices;
	
	[Guid("AF948931-11D1-11D2-94B4-080009EEBECB")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface IMultiItem
	{
		[DispId(1610678272)]
		string Name {[return: MarshalAs(UnmanagedType.BStr)]  get;}
		[DispId(1610678273)]
		string Caption {[return: MarshalAs(UnmanagedType.BStr)]  get;}
		[DispId(1610678274)]
		string Message {[return: MarshalAs(UnmanagedType.BStr)]  get;}
		[DispId(1610678275)]
		string HelpFile {[return: MarshalAs(UnmanagedType.BStr)]  get;}
		[DispId(1610678276)]
		int HelpContextID { get;}
		/// <summary>
		/// The hook is marshaled as IDispatch, so it crosses as an automation object.
		/// </summary>
		int OnPopup([In][MarshalAs(UnmanagedType.IDispatch)] object Hook);
		[DispId(1610678278)]
		[System.Runtime.CompilerServices.IndexerName("ItemCaption")]
		string this[[In]int index] {[return: MarshalAs(UnmanagedType.BStr)]  get;}
		/// <summary>
		/// get_ItemBitmap, get_ItemChecked and get_ItemEnabled are declared as plain methods, so C#
		/// calls them as methods and not as indexed properties.
		/// </summary>
		[return: ComAliasName("esriSystem.OLE_HANDLE")]
		int get_ItemBitmap([In]int index);
		void OnItemClick([In]int index);
		bool get_ItemChecked([In]int index);
		bool get_ItemEnabled([In]int index);
	}
}
