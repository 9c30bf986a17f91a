/*
 * Declares a COM interface for a collection of IRevCNTHelper objects: AddCNTHelper adds one by
 * interface pointer, and GetCNTHelper with an int index, together with Count, lets callers walk
 * the collection.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Engine
{
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	[Guid("4C8C9FAB-1B07-418F-AD98-7E2837FEB0F9")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRevCNTCollection
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void AddCNTHelper([In, MarshalAs(UnmanagedType.Interface)] IRevCNTHelper Helper);
	
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IRevCNTHelper GetCNTHelper([In] int index);
		int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
	}
}
