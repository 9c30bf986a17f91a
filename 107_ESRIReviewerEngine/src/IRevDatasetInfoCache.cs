/*
 * Declares a COM interface whose only member is a read-write Cache property of type
 * IRevWorkspaceDatasetCache. The setter passes the caller's cache as an interface pointer, and the
 * getter returns a runtime wrapper around the native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Engine
{
	[Guid("30540B06-7E79-44AF-A1A7-8286F3466B9F")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	public interface IRevDatasetInfoCache
	{
		[DispId(1610678272)]
		IRevWorkspaceDatasetCache Cache { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }
	}
}
