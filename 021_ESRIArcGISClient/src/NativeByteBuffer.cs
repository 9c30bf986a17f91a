using System;
using System.IO;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// A byte buffer handed out by the native renderer (pointer and length, laid out as the native
    /// side writes it). It is read through an unmanaged stream and released with
    /// NativeBufferMethods.ReleaseBuffer on Dispose.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct NativeByteBuffer : IDisposable
    {
        public IntPtr Buffer;
        public int Length;

        /// <summary>
        /// True when the native side handed out no bytes.
        /// </summary>
        public bool IsEmpty { get { return Buffer == IntPtr.Zero || Length <= 0; } }

        /// <summary>
        /// A stream over the bytes (empty for an empty buffer).
        /// </summary>
        public unsafe Stream GetStream()
        {
            if (IsEmpty) return new MemoryStream(new byte[0], false);
            return new UnmanagedMemoryStream((byte*)Buffer.ToPointer(), Length);
        }

        /// <summary>
        /// A reader over the bytes.
        /// </summary>
        public BinaryReader GetReader()
        {
            return new BinaryReader(GetStream());
        }

        /// <summary>
        /// Releases the native bytes.
        /// </summary>
        public void Dispose()
        {
            if (Buffer != IntPtr.Zero)
            {
                NativeBufferMethods.ReleaseBuffer(Buffer);
                Buffer = IntPtr.Zero;
                Length = 0;
            }
        }
    }
}
