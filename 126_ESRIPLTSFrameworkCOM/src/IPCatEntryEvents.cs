/*
 * Declares the callback interface for catalog entry notifications: one method each for an entry
 * being added, changed or deleted, each receiving an IPCatEntryEventArgs object. Unlike the other
 * interfaces shown, it is not flagged FNonExtensible. A sink implementing it must keep the three
 * methods in this order, because they bind by slot.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using stdole;


namespace ESRI.PLTS.Framework.COM
{
	[ComImport]
	[Guid("E46E3423-6A9A-4055-98DC-06E60ECBC30A")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IPCatEntryEvents
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnEntryAdd([In][MarshalAs(UnmanagedType.Interface)] IPCatEntryEventArgs pPCatEntryEventArgs);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnEntryChange([In][MarshalAs(UnmanagedType.Interface)] IPCatEntryEventArgs pPCatEntryEventArgs);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnEntryDelete([In][MarshalAs(UnmanagedType.Interface)] IPCatEntryEventArgs pPCatEntryEventArgs);
	}
}
