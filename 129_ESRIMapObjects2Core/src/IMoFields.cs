// Written from its callers; GUID generated here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	/// <summary>
	/// Dispatch binding for a field collection whose one call, Item at DispId 2, takes a key
	/// wrapped in a VARIANT and returns the entry already typed as Field, so callers need no cast
	/// from object.
	/// </summary>
	[ComImport]
	[Guid("A4A7248A-2046-4E08-8240-32094A5EA69F")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface IMoFields
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Field Item([MarshalAs(UnmanagedType.Struct)] object Item);
	}
}
