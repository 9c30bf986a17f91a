// Written from its callers; GUID generated here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	/// <summary>
	/// Dispatch-only binding for an event renderer, called through IDispatch by DispId: get_Value
	/// and set_Value both use DispId 17, so they reach the same dispatch member, one reading and
	/// one writing the string at a short index, while InvalidateIndex takes a string key and
	/// returns the server's bool.
	/// </summary>
	[ComImport]
	[Guid("CDFA03BB-0798-4FDD-B6B9-6694A73C37B9")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface IMoEventRenderer
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(17)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_Value(short index);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(17)]
		void set_Value(short index, [MarshalAs(UnmanagedType.BStr)] string A_2);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(15)]
		bool InvalidateIndex([MarshalAs(UnmanagedType.BStr)] string key);
	}
}
