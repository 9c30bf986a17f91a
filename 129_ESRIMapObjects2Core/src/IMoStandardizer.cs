// Written from its callers; GUID generated here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	/// <summary>
	/// Dispatch binding for an address standardizer: StandardizeAddress, at DispId 6, takes one
	/// address string and returns a bool, while get_FieldValue and set_FieldValue share DispId 8 to
	/// read and write a string keyed by field name.
	/// </summary>
	[ComImport]
	[Guid("3D729C66-55DB-442A-B968-37ACF1CAB4DB")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface IMoStandardizer
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(6)]
		bool StandardizeAddress([MarshalAs(UnmanagedType.BStr)] string address);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName, DispId(8)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_FieldValue([MarshalAs(UnmanagedType.BStr)] string FieldName);

		/// <summary>
		/// Both the field name and the new value travel as BSTRs.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName, DispId(8)]
		void set_FieldValue([MarshalAs(UnmanagedType.BStr)] string FieldName, [MarshalAs(UnmanagedType.BStr)] string A_2);
	}
}
