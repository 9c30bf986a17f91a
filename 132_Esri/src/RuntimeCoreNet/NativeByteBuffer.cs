using System;
using System.IO;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet
{
    // Written from its callers: a block of bytes the core fills (returned through an out argument of
    // a P/Invoke), read back as a byte array or through a BinaryReader.
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    internal struct NativeByteBuffer
    {
        internal IntPtr Buffer;
        internal long BufferLength;

        internal bool IsEmpty
        {
            get { return Buffer == IntPtr.Zero || BufferLength <= 0; }
        }

        internal byte[] GetBytes()
        {
            if (IsEmpty)
            {
                return new byte[0];
            }
            var bytes = new byte[BufferLength];
            Marshal.Copy(Buffer, bytes, 0, bytes.Length);
            return bytes;
        }

        /// <summary>
        /// Reads the buffer as 64-bit integers (the native hit test returns its ids this way).
        /// </summary>
        internal long[] GetLongs()
        {
            var bytes = GetBytes() ?? new byte[0];
            var result = new long[bytes.Length / sizeof(long)];
            System.Buffer.BlockCopy(bytes, 0, result, 0, result.Length * sizeof(long));
            return result;
        }

        internal BinaryReader GetReader()
        {
            return new BinaryReader(new MemoryStream(GetBytes()));
        }
    }
}
