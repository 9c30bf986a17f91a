/*
 * Describes a native extraction query. It has the identity and audit fields and IsEqual restated
 * from its base, plus three read-write properties: an SQL statement, a class version dataset
 * relationship and an override flag. Because the interface is IUnknown-based, each getter and
 * setter is its own vtable slot in the order written here.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.Production.Engine
{
	[ComImport]
	[Guid("5F095BF7-2130-4606-98DC-240C543DBE1C")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	public interface IPNExtractionQuery : IPNQuery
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
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
		/// <summary>
		/// Getter and setter each occupy a slot, get before set. Splitting or reordering them
		/// breaks the match with the native layout.
		/// </summary>
		[DispId(1610743808)]
		IPLTSSQLStatement SQLStatement
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		/// <summary>
		/// The DispId skips one value after SQLStatement; the ids stay as declared so the native
		/// numbering is kept.
		/// </summary>
		[DispId(1610743810)]
		IPCatClassVersionDatasetRelationship ClassVersionDataset
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
        /// <summary>
        /// Declared without a DispId or marshalling attributes, so the bool crosses as
        /// VARIANT_BOOL, the default for COM interface members.
        /// </summary>
        bool Override { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	}
}
