// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Gives managed code a native in-memory byte stream. It can be read, written and positioned
    /// like a COM IStream, and it can also be saved to or loaded from files and raw memory. The
    /// interface does not derive from IStream, so the IStream members are repeated first in
    /// IStream's slot order, followed by the blob-specific methods. Size comes last and is a uint,
    /// unlike IMemoryBlobStream's int.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4BC36F5D-17F7-4BDE-B63F-2376DE49BA2B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMemoryBlobStream2
    {
        /// <summary>
        /// pv refers to one managed byte. Following IStream semantics, the native side fills up to
        /// cb bytes from there and returns the count in pcbRead, so pass the first element of a
        /// buffer at least cb long.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteRead(out byte pv, [In] uint cb, out uint pcbRead);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteWrite([In] ref byte pv, [In] uint cb, out uint pcbWritten);

        /// <summary>
        /// dwOrigin follows IStream's seek codes: 0 is start, 1 is current, 2 is end. The move is
        /// signed, so origin 2 with a move of -4 lands four bytes before the end; the new position
        /// comes back unsigned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteSeek([In] _LARGE_INTEGER dlibMove, [In] uint dwOrigin, out _ULARGE_INTEGER plibNewPosition);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSize([In] _ULARGE_INTEGER libNewSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteCopyTo([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] _ULARGE_INTEGER cb, out _ULARGE_INTEGER pcbRead, out _ULARGE_INTEGER pcbWritten);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Commit([In] uint grfCommitFlags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Revert();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void LockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnlockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Stat(out tagSTATSTG pstatstg, [In] uint grfStatFlag);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clone([MarshalAs(UnmanagedType.Interface)] out IStream ppstm);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveToFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadFromFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Passes the address of the caller's first byte and a 32-bit length. transferOwnership is
        /// a raw 32-bit integer rather than a marshalled bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AttachToMemory([In] ref byte blobMemory, [MarshalAs(UnmanagedType.U4)] uint Size, int transferOwnership);

        /// <summary>
        /// Takes the same pointer-and-length pair as AttachToMemory but has no ownership flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ImportFromMemory([In] ref byte blobMemory, [MarshalAs(UnmanagedType.U4)] uint Size);

        /// <summary>
        /// Size comes back as an unsigned 32-bit count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Memory([Out] IntPtr blobMemory, [MarshalAs(UnmanagedType.U4)] out uint Size);

        /// <summary>
        /// The getter and setter fill two consecutive slots, getter first. Being uint, the size is
        /// capped at 4,294,967,295 bytes.
        /// </summary>
        uint Size { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.U4)] set; }
    }
}
