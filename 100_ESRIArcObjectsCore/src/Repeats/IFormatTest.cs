/*
 * Declares an IUnknown-based COM interface with two calls on a path passed as a BSTR. FormatVerify
 * also takes a title and returns a bool, while FormatIdentify returns an IFormatData interface
 * pointer.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport, TypeLibType((short) 256), InterfaceType((short) 1), Guid("3D3E5180-6C5D-11D3-80EE-00500462E955")]
	public interface IFormatTest
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool FormatVerify([In, MarshalAs(UnmanagedType.BStr)] string Path, [In, MarshalAs(UnmanagedType.BStr)] string Title);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcObjects.Core.IFormatData FormatIdentify([In, MarshalAs(UnmanagedType.BStr)] string Path);
	}
}
