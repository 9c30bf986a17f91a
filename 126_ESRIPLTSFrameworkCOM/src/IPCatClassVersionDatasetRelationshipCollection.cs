/*
 * Declares the read-only, indexed collection of class-version-to-dataset relationships that the
 * relationship manager's query methods return; callers read Count, then fetch elements with Item.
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
	[Guid("ABFBC7DD-4937-44D3-9E2F-A0E6B92D517A")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
	public interface IPCatClassVersionDatasetRelationshipCollection : ICDBObjectCollection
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
		IPCatClassVersionDatasetRelationship Item([In] int lIndex);
	}
}
