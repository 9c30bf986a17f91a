/*
 * Declares a COM interface that describes a palette: its items as strings by position, its column
 * count, and menu-style and tear-off flags.
 */
namespace ESRI.ArcGIS.SystemUI
{
	using System.Runtime.InteropServices;
	
	[Guid("5678B14A-102B-493F-BADB-1A83AE8A3830")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface IToolPalette
	{
		[DispId(1610678272)]
		int PaletteItemCount { get; }
		/// <summary>
		/// Other languages see this indexer as PaletteItem. In C# it is the string indexer and
		/// takes a position.
		/// </summary>
		[DispId(1610678273)]
		[System.Runtime.CompilerServices.IndexerName("PaletteItem")]
		string this[[In]int pos] {[return: MarshalAs(UnmanagedType.BStr)]  get;}
		[DispId(1610678274)]
		int PaletteColumns { get; }
		[DispId(1610678275)]
		bool MenuStyle { get; }
		[DispId(1610678276)]
		bool TearOff { get; }
	}
}
