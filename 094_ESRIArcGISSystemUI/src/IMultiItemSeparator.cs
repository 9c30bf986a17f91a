/*
 * Declares a single-member COM interface: a read-only bool indexer over item indices, which other
 * languages see as Separator.
 */
namespace ESRI.ArcGIS.SystemUI
{
	using System.Runtime.InteropServices;

	[Guid("5398CEE2-0A8E-4BDF-AF26-77C9AF2EBC63")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface IMultiItemSeparator
	{
		[DispId(1610678272)]
		[System.Runtime.CompilerServices.IndexerName("Separator")]
		bool this[[In]int index] { get; }
	}
}
