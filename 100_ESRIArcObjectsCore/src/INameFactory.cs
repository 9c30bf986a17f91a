/*
 * Converts between name objects and other forms through a native vtable. Create builds one IName
 * from a string. PackageNames turns an IEnumName into a VARIANT, and UnpackageNames takes such a
 * VARIANT by reference and returns an IEnumName.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid("51AD0A33-C607-11D2-9F23-00C04F6BC69E")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface INameFactory
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		IName Create([In, MarshalAs(UnmanagedType.BStr)] string NameString);

		[return: MarshalAs(UnmanagedType.Struct)]
		object PackageNames([In, MarshalAs(UnmanagedType.Interface)] IEnumName names);

		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumName UnpackageNames([In, MarshalAs(UnmanagedType.Struct)] ref object bytesArray);
	}
}
