// Written from its callers; GUID generated here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	/// <summary>
	/// Dispatch binding for a collection of point sequences: Add, Set, Insert and Remove change
	/// entries by short index where one is taken, and Item reads one back as a plain object.
	/// </summary>
	[ComImport]
	[Guid("B888474D-A0F2-4B4B-8DD8-96CE3F43409E")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface IMoParts
	{
		/// <summary>
		/// The parameter is typed object and marshaled as IDispatch, so the compiler does not check
		/// that a Points object is what gets passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2)]
		void Add([MarshalAs(UnmanagedType.IDispatch)] object Points);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(3)]
		void Set(short index, [MarshalAs(UnmanagedType.IDispatch)] object Points);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(4)]
		void Remove(short index);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(5)]
		void Insert(short index, [MarshalAs(UnmanagedType.IDispatch)] object Points);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(6)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Item([MarshalAs(UnmanagedType.Struct)] object Item);
	}
}
