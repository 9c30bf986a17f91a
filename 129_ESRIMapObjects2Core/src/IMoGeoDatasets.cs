// Written from its callers; GUID generated here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	/// <summary>
	/// Dispatch binding for a dataset collection: Item, DispId 2, wraps its argument in a VARIANT
	/// and returns a plain IDispatch object, so callers cast the result to the interface they
	/// expect, unlike the typed Field result on IMoFields.
	/// </summary>
	[ComImport]
	[Guid("08462406-4D8B-4951-8F71-786EFB6C9A38")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface IMoGeoDatasets
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(2)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Item([MarshalAs(UnmanagedType.Struct)] object Item);
	}
}
