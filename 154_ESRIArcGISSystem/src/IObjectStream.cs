// Moved from part 100, whose file also holds types of other libraries; the declaration is unchanged apart from qualifiers.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;

namespace ESRI.ArcGIS.esriSystem
{
	/// <summary>
	/// Wraps a native stream that stores whole COM objects as well as raw bytes. It redeclares
	/// every IStream member with new so its own vtable starts with those slots. It then adds an
	/// inner Stream property, SaveObject, LoadObject, ReplaceObject and a Version string. The two
	/// properties carry DispIds so late-bound callers on the dual interface can reach them.
	/// </summary>
	[ComImport]
	[Guid("18A45BA7-1266-11D1-86AD-0000F8751720")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectStream : IStream
	{
		/// <summary>
		/// new hides the inherited IStream.RemoteRead. The redeclaration is needed because .NET COM
		/// interop builds each interface's vtable only from the members declared on that interface,
		/// not from its bases.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void RemoteRead(out byte pv, [In] uint cb, out uint pcbRead);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void RemoteWrite([In] ref byte pv, [In] uint cb, out uint pcbWritten);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void RemoteSeek([In] _LARGE_INTEGER dlibMove, [In] uint dwOrigin, out _ULARGE_INTEGER plibNewPosition);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void SetSize([In] _ULARGE_INTEGER libNewSize);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void RemoteCopyTo([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] _ULARGE_INTEGER cb, out _ULARGE_INTEGER pcbRead, out _ULARGE_INTEGER pcbWritten);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void Commit([In] uint grfCommitFlags);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void Revert();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void LockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void UnlockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void Stat(out tagSTATSTG pstatstg, [In] uint grfStatFlag);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void Clone([MarshalAs(UnmanagedType.Interface)] out IStream ppstm);

		/// <summary>
		/// The DispId fixes the dispatch number used in late binding; changing it breaks IDispatch
		/// callers that rely on that number.
		/// </summary>
		[DispId(1610809344)]
		IStream Stream
		{
			// The getter slot comes before the setter slot, and the value passes as an IStream
			// interface pointer.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// The object is marshalled as a raw IUnknown, so any COM-visible object can be passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SaveObject([In][MarshalAs(UnmanagedType.IUnknown)] object pUnk);

		/// <summary>
		/// riid passes as a pointer to a GUID naming the requested interface. The result returns as
		/// IUnknown, so cast it to that interface in managed code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object LoadObject([In] ref Guid riid, [In][MarshalAs(UnmanagedType.IUnknown)] object pUnkOuter);

		/// <summary>
		/// Uses the same IUnknown marshalling as SaveObject.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ReplaceObject([In][MarshalAs(UnmanagedType.IUnknown)] object unknown);

		/// <summary>
		/// Its dispatch number must stay distinct from Stream's; the string crosses as a BSTR in
		/// both directions.
		/// </summary>
		[DispId(1610809349)]
		string Version
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
	}
}
