/*
 * Declares the read-only, indexed collection of entry-to-file relationships; callers read Count,
 * then fetch each element with Item.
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
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
	[Guid("AEB820CA-2A8C-486F-8826-53F88278C341")]
	public interface IPCatEntryFileRelationshipCollection : ICDBObjectCollection
	{
		[DispId(1610678272)]
		int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Item passes lIndex straight to the native collection, so any range check happens there
		/// rather than in managed code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPCatEntryFileRelationship Item([In] int lIndex);
	}
}
