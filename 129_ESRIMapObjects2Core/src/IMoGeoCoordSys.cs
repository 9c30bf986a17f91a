// Written from its callers; GUID generated here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	/// <summary>
	/// Dispatch binding for a geographic coordinate system object, called through IDispatch by
	/// DispIds 7 to 9: Transform takes a source system and a shape and returns a new IDispatch
	/// object, Export takes an output name, and ReturnDescription returns a BSTR.
	/// </summary>
	[ComImport]
	[Guid("CCB8ACB5-469C-44FD-A08C-3BF136B67E7F")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface IMoGeoCoordSys
	{
		/// <summary>
		/// Both trailing VARIANTs are optional, and a C# caller that omits them sends Type.Missing,
		/// which COM receives as a missing argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(7)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Transform([MarshalAs(UnmanagedType.IDispatch)] object FromCoordSys, [MarshalAs(UnmanagedType.IDispatch)] object FromShape, [Optional()] [MarshalAs(UnmanagedType.Struct)] object DensificationTolerance, [Optional()] [MarshalAs(UnmanagedType.Struct)] object GeoTransformation);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(8)]
		void Export([MarshalAs(UnmanagedType.BStr)] string OutName);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(9)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string ReturnDescription();
	}
}
