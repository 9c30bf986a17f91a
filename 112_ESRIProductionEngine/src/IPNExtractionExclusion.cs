/*
 * Declares the managed view of a native COM extraction exclusion. It exposes read-only identity
 * and audit fields, an equality check against other CDB objects, and a readable and writable link
 * to a class version dataset relationship. Calls are bound to the native vtable by declaration
 * order, so moving any member sends later calls to the wrong slot.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.Production.Engine
{
	[ComImport]
	[Guid("F3AD7F93-4BB2-4764-B485-46B8FF348B23")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	public interface IPNExtractionExclusion : ICDBObject
	{
		[DispId(1610678272)]
		UID ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(1610678273)]
		string Creator
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[DispId(1610678274)]
		string CreationDate
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[DispId(1610678275)]
		string Editor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[DispId(1610678276)]
		string LastMod
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// Accepts any ICDBObject, not only exclusions. The bool result uses the interop default
		/// for COM interface members, VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
        IPCatClassVersionDatasetRelationship ClassVersionDataset { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	}
}
