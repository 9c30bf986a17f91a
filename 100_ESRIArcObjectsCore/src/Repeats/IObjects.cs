/*
 * Declares a dual COM interface for an indexed list of objects. Entries are counted through a
 * class filter, inserted or set at an index together with a CLSID, removed as a run from an index,
 * and read back as untyped IUnknown references.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;

	[ComImport]
	[Guid("ABAB1C4B-49A8-11D1-9AA6-080009EC734B")]
	[TypeLibType(256)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjects
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int Count([In][MarshalAs(UnmanagedType.Interface)] UID classFilter);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Insert([In] int Index, [In][MarshalAs(UnmanagedType.IUnknown)] object pObject, [In][MarshalAs(UnmanagedType.Interface)] UID CLSID);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Remove([In] int Index, [In] int Count);

		/// <summary>
		/// The item comes back as an object wrapping IUnknown; casting it to a specific interface
		/// performs a QueryInterface and throws InvalidCastException if that interface is not
		/// supported.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object Get([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object Set([In] int Index, [In][MarshalAs(UnmanagedType.IUnknown)] object pObject, [In][MarshalAs(UnmanagedType.Interface)] UID CLSID);
	}
}
