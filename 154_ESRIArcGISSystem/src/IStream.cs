// Moved from part 100, whose file also holds types of other libraries; the declaration is unchanged apart from qualifiers.
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Declares COM's standard stream interface; the GUID is the system IStream IID, so any native
    /// stream supporting it binds here. ISequentialStream is empty in this library, so all eleven
    /// members sit in this interface's own vtable in the system order, starting with the read and
    /// write slots.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("0000000C-0000-0000-C000-000000000046")]
    public interface IStream : ISequentialStream {
        /// <summary>
        /// As in the system interface, up to cb bytes are filled starting at pv and the count is
        /// reported; pass the first element of a buffer at least cb long.
        /// </summary>
        void RemoteRead(out byte pv, [In] uint cb, out uint pcbRead);
        void RemoteWrite([In] ref byte pv, [In] uint cb, out uint pcbWritten);
        /// <summary>
        /// dwOrigin 0, 1 or 2 means start, current or end; for example, origin 2 with a move of -4
        /// lands four bytes before the end.
        /// </summary>
        void RemoteSeek([In] _LARGE_INTEGER dlibMove, [In] uint dwOrigin, out _ULARGE_INTEGER plibNewPosition);
        void SetSize([In] _ULARGE_INTEGER libNewSize);
        void RemoteCopyTo([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] _ULARGE_INTEGER cb, out _ULARGE_INTEGER pcbRead, out _ULARGE_INTEGER pcbWritten);
        void Commit([In] uint grfCommitFlags);
        void Revert();
        void LockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);
        void UnlockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);
        /// <summary>
        /// grfStatFlag 1 tells the native side not to allocate the name field.
        /// </summary>
        void Stat(out tagSTATSTG pstatstg, [In] uint grfStatFlag);
        void Clone([MarshalAs(UnmanagedType.Interface)] out IStream ppstm);
    }
}
