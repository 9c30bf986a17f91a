/*
 * Declares a COM interface that adds a message, a help file and a help context ID for each item,
 * each looked up by item index.
 */
namespace ESRI.ArcGIS.SystemUI
{
	using System.Runtime.InteropServices;
	
	[Guid("1E29F387-F77A-42CC-AD58-5FB1F5F8E11D")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface IMultiItemEx
	{
		/// <summary>
		/// Other languages see this indexer as ItemMessage.
		/// </summary>
		[DispId(1610678272)]
		[System.Runtime.CompilerServices.IndexerName("ItemMessage")]
		string this[[In]int index] {[return: MarshalAs(UnmanagedType.BStr)]  get;}
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_ItemHelpFile([In]int index);
		int get_ItemHelpContextID([In]int index);
	}
}
