/*
 * Declares a native COM interface for .NET callers that gets an Int32 for a field name and adds or
 * deletes fields and indexes passed as interface pointers. Being IUnknown-based, calls bind by
 * vtable slot, so member order must match the native layout.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport, 
	Guid("1AFCDB32-AC09-11D2-8A1E-006097AFF44E"), 
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown), 
	TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IClass
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		Int32 FindField(
			[In, MarshalAs(UnmanagedType.BStr)]string Name);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddField(
			[In, MarshalAs(UnmanagedType.Interface)]IField Field);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteField(
			[In, MarshalAs(UnmanagedType.Interface)]IField Field);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddIndex(
			[In, MarshalAs(UnmanagedType.Interface)]IIndex Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteIndex(
			[In, MarshalAs(UnmanagedType.Interface)]IIndex Index);
	}
}
