// Written from its callers; GUID generated here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	/// <summary>
	/// Dispatch binding for an ordered layer collection, called by DispIds 2 to 8: Item looks a
	/// layer up, Add takes one and reports a bool, and the remaining calls remove, clear or reorder
	/// entries by position.
	/// </summary>
	[ComImport]
	[Guid("E74E6657-2205-4745-A7D7-17266774776D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface IMoLayers
	{
		/// <summary>
		/// The index is wrapped in a VARIANT of whatever type the caller passes, such as a boxed
		/// short or a string, and the layer comes back as object, which needs a cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Item([In] [MarshalAs(UnmanagedType.Struct)] object index);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(3)]
		bool Add([In] [MarshalAs(UnmanagedType.IDispatch)] object layer);

		/// <summary>
		/// Positions here and in the move calls are shorts, so only values from -32768 to 32767 can
		/// be passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(4)]
		void Remove(short index);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(5)]
		void Clear();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(6)]
		void MoveTo(short fromIndex, short toIndex);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(7)]
		void MoveToTop(short index);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(8)]
		void MoveToBottom(short index);
	}
}
