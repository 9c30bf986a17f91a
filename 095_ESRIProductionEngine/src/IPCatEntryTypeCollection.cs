/*
 * Gives indexed read access to the entry types returned by IPCatEntryTypeManager, with Count
 * giving the size and Item fetching one entry type by integer position.
 */
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
	[ComImport]
	[Guid("074DAA9D-2174-4D0D-97B0-434C25FBE368")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
	public interface IPCatEntryTypeCollection : ICDBObjectCollection
	{
		[DispId(1610678272)]
		int Count { get; }
		[return: MarshalAs(UnmanagedType.Interface)]
		IPCatEntryType Item([In] int lIndex);
	}
}
