/*
 * Declares a dual COM interface with one call that imports a picture supplied as an stdole
 * IPictureDisp, the standard OLE picture object.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;

	[ComImport]
	[Guid("1A082F15-C06F-11D2-9F22-00C04F6BC8DD")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType(256)]
	public interface IOlePictureElement
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ImportPicture([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IPictureDisp")] IPictureDisp pictureDisp);
	}
}
