// Written from its callers; GUID generated here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	/// <summary>
	/// Dispatch binding for a label placer with one indexed string value: get_Value and set_Value
	/// share DispId 0x11, which is 17, so both reach the same dispatch member, one reading and one
	/// writing the entry at a short index.
	/// </summary>
	[ComImport]
	[Guid("5198DBC4-6FED-42D6-B6C8-7F5A488D8F4B")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface IMoLabelPlacer
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x11)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_Value([In] short index);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(0x11)]
		void set_Value([In] short index, [MarshalAs(UnmanagedType.BStr)][In] string A_2);
	}
}
