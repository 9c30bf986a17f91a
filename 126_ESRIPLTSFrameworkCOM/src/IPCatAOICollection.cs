/*
 * Narrows an entry collection to areas of interest. Count and Entry keep the base shape, while
 * Item returns IPCatAOI directly.
 */
namespace ESRI.PLTS.Framework.COM
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("A2E1ABB5-E644-4E34-99C4-E1D46A2262ED")]
	public interface IPCatAOICollection : IPCatEntryCollection
	{
		[DispId(1610678272)]
		int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPCatEntry Entry([In] int lIndex);
		/// <summary>
		/// The new keyword hides the base Item, so calls through this interface get IPCatAOI. It
		/// stays declared after Entry to keep its slot.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new IPCatAOI Item([In] int lIndex);
	}
}
