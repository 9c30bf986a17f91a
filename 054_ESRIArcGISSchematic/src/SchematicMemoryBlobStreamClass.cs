/*
 * Wraps a COM memory-blob stream so .NET code can create it with new and use it as a persistable
 * object, a byte stream and a file-backed blob. Every member is extern with InternalCall, so the
 * runtime forwards each call to the COM object and no logic runs here. Most stream operations
 * appear twice: once as public virtual methods, and once as explicit IMemoryBlobStream2
 * implementations. Either way, a call lands on a member whichever interface the caller holds.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
	/// <summary>
	/// The Guid is the class ID used for activation. With ComImport, new creates the COM object
	/// rather than running a managed constructor, and ClassInterfaceType.None exposes only the
	/// listed interfaces.
	/// </summary>
	[Guid("D6DA9F87-6029-4901-9848-8B3EFB5201C7")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class SchematicMemoryBlobStreamClass : SchematicMemoryBlobStream, ISchematicMemoryBlobStream, ISupportErrorInfo, IPersist, IPersistStream, IMemoryBlobStream, IMemoryBlobStream2
	{
		/// <summary>
		/// Reports the class ID that IPersistStream users write ahead of the saved data, so a
		/// reader knows which class to recreate.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// Writes the object's state into pstm; a nonzero fClearDirty resets the dirty state that
		/// IsDirty reports.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// Gives an upper bound on the bytes Save will write, so a caller can size the target
		/// stream beforehand.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		/// <summary>
		/// Explicit IPersistStream form of GetClassID, giving that interface its own slot for the
		/// method it inherits from IPersist.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);

		/// <summary>
		/// pv marshals as the address of a single byte, so pass the first element of a buffer
		/// holding at least cb bytes. pcbRead can come back smaller than cb near the end of the
		/// stream.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoteRead(out byte pv, [In] uint cb, out uint pcbRead);

		/// <summary>
		/// Writes cb bytes starting at pv's address and reports how many were taken in pcbWritten.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoteWrite([In] ref byte pv, [In] uint cb, out uint pcbWritten);

		/// <summary>
		/// dwOrigin uses the IStream seek origins (start, current, end), and dlibMove is a signed
		/// offset from it. plibNewPosition returns the resulting absolute position.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoteSeek([In] _LARGE_INTEGER dlibMove, [In] uint dwOrigin, out _ULARGE_INTEGER plibNewPosition);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetSize([In] _ULARGE_INTEGER libNewSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoteCopyTo([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] _ULARGE_INTEGER cb, out _ULARGE_INTEGER pcbRead, out _ULARGE_INTEGER pcbWritten);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Commit([In] uint grfCommitFlags);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Revert();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnlockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Stat(out tagSTATSTG pstatstg, [In] uint grfStatFlag);

		/// <summary>
		/// Returns a new stream over the same bytes with its own seek pointer, so seeking one does
		/// not move the other.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clone([MarshalAs(UnmanagedType.Interface)] out IStream ppstm);

		/// <summary>
		/// Paired with set_Size as the Size accessors; the byte count marshals as a 32-bit unsigned
		/// value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.U4)]
		public virtual extern uint get_Size();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_Size([In][MarshalAs(UnmanagedType.U4)] uint Size);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SaveToFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LoadFromFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);

		/// <summary>
		/// Only the address of blobMemory crosses to COM, so Size must not exceed the bytes that
		/// follow it. transferOwnership is an int used as a COM boolean flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AttachToMemory([In] ref byte blobMemory, [MarshalAs(UnmanagedType.U4)] uint Size, int transferOwnership);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ImportFromMemory([In] ref byte blobMemory, [MarshalAs(UnmanagedType.U4)] uint Size);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Memory([Out] IntPtr blobMemory, [MarshalAs(UnmanagedType.U4)] out uint Size);

		/// <summary>
		/// Explicit IMemoryBlobStream2 versions of the members above. Calls made through an
		/// IMemoryBlobStream2 reference dispatch here, while the public methods serve the other
		/// interfaces.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMemoryBlobStream2.RemoteRead(out byte pv, [In] uint cb, out uint pcbRead);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMemoryBlobStream2.RemoteWrite([In] ref byte pv, [In] uint cb, out uint pcbWritten);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMemoryBlobStream2.RemoteSeek([In] _LARGE_INTEGER dlibMove, [In] uint dwOrigin, out _ULARGE_INTEGER plibNewPosition);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMemoryBlobStream2.SetSize([In] _ULARGE_INTEGER libNewSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMemoryBlobStream2.RemoteCopyTo([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] _ULARGE_INTEGER cb, out _ULARGE_INTEGER pcbRead, out _ULARGE_INTEGER pcbWritten);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMemoryBlobStream2.Commit([In] uint grfCommitFlags);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMemoryBlobStream2.Revert();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMemoryBlobStream2.LockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMemoryBlobStream2.UnlockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMemoryBlobStream2.Stat(out tagSTATSTG pstatstg, [In] uint grfStatFlag);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMemoryBlobStream2.Clone([MarshalAs(UnmanagedType.Interface)] out IStream ppstm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMemoryBlobStream2.SaveToFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMemoryBlobStream2.LoadFromFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMemoryBlobStream2.AttachToMemory([In] ref byte blobMemory, [MarshalAs(UnmanagedType.U4)] uint Size, int transferOwnership);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMemoryBlobStream2.ImportFromMemory([In] ref byte blobMemory, [MarshalAs(UnmanagedType.U4)] uint Size);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMemoryBlobStream2.Memory([Out] IntPtr blobMemory, [MarshalAs(UnmanagedType.U4)] out uint Size);

		/// <summary>
		/// Property form of Size for IMemoryBlobStream2, marshalled as U4 like get_Size and
		/// set_Size.
		/// </summary>
		extern uint IMemoryBlobStream2.Size
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;

			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.U4)]
			set;
		}

		/// <summary>
		/// Accessor pair for AllocSize, marshalled as a 32-bit unsigned value; set_PaddingSize and
		/// get_PaddingSize below follow the same shape.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.U4)]
		public virtual extern uint get_AllocSize();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_AllocSize([In][MarshalAs(UnmanagedType.U4)] uint Size);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.U4)]
		public virtual extern uint get_PaddingSize();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_PaddingSize([In][MarshalAs(UnmanagedType.U4)] uint Size);

		/// <summary>
		/// ISupportErrorInfo check: it tells whether the interface riid supplies IErrorInfo
		/// details, which interop uses to fill in exception messages when a COM call fails.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
        /// <summary>
        /// Read-only int form of Size that IMemoryBlobStream declares, separate from the uint
        /// accessors used by the other interfaces.
        /// </summary>
        extern int ESRI.ArcGIS.esriSystem.IMemoryBlobStream.Size { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
