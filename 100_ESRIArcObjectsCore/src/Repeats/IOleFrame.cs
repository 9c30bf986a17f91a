/*
 * Declares a dual COM interface for an OLE frame element, with calls to create a client item from
 * a native document pointer and to open, edit, hide or edit its properties.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;

	[ComImport]
	[Guid("F8FB5E03-546F-11D1-86EA-0000F8751720")]
	[TypeLibType(256)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComConversionLoss]
	public interface IOleFrame
	{
		/// <summary>
		/// The document arrives as a raw IntPtr that the marshaler passes through untouched, so the
		/// caller must keep it valid for the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void CreateOleClientItem(IntPtr oleDocument);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Open();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Edit();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Hide();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool EditProperties();
	}
}
