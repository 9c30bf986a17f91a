/*
 * Collects written bytes in one pooled array. Each write first calls EnsureCapacity, which
 * enforces the maximum length and, when the array is full, swaps in a larger rented one. The write
 * then copies its bytes and advances _length. GetBuffer exposes only the first _length bytes.
 * Dispose returns the array to the pool and leaves an empty array behind.
 */
using System;
using System.Buffers;
using System.IO;

namespace Esri.ArcGISRuntime.Http
{
    /// <summary>
    /// A write-only stream that keeps what is written in a buffer rented from the shared array pool,
    /// growing it as needed up to a maximum length; GetBuffer hands the bytes to the native core.
    /// </summary>
    /// <remarks>
    /// Written from its callers (RequestHandler copies file and response bodies into it) and its base
    /// PoolBufferedStream.
    /// </remarks>
    internal sealed class ArrayPoolWriteStream : PoolBufferedStream
    {
        private readonly int _maxLength;
        private byte[] _buffer;
        private int _length;

        internal ArrayPoolWriteStream(int maxLength, long initialCapacity)
        {
            _maxLength = maxLength;
            // Clamp keeps the first rental between 1 and the maximum. An initialCapacity of 0
            // rents at least 1 byte; 10,000 with a maxLength of 4,096 rents 4,096; a maxLength of
            // 0 or less still rents 1. Rent may hand back a longer array than asked for.
            var capacity = (int)Math.Clamp(initialCapacity, 1, Math.Max(1, maxLength));
            _buffer = ArrayPool<byte>.Shared.Rent(capacity);
        }

        /// <summary>
        /// The span points into the pooled array, so it is valid only until the next growing write
        /// or Dispose.
        /// </summary>
        public override ReadOnlySpan<byte> GetBuffer() => new ReadOnlySpan<byte>(_buffer, 0, _length);

        public override bool CanRead => false;

        public override bool CanSeek => false;

        public override bool CanWrite => true;

        public override long Length => _length;

        public override long Position
        {
            // Position is the number of bytes written so far.
            get => _length;
            set => throw new NotSupportedException();
        }

        public override void Write(byte[] buffer, int offset, int count) => Write(new ReadOnlySpan<byte>(buffer, offset, count));

        public override void Write(ReadOnlySpan<byte> buffer)
        {
            EnsureCapacity(buffer.Length);
            buffer.CopyTo(new Span<byte>(_buffer, _length, buffer.Length));
            _length += buffer.Length;
        }

        public override void WriteByte(byte value)
        {
            EnsureCapacity(1);
            _buffer[_length++] = value;
        }

        private void EnsureCapacity(int count)
        {
            // The sum is taken in long so that it cannot overflow int. With _length 4,000, count
            // 200 and a maximum of 4,096, needed is 4,200, and IOException is thrown before
            // anything is copied.
            long needed = (long)_length + count;
            if (needed > _maxLength)
            {
                throw new IOException($"The data exceeds the maximum length of {_maxLength} bytes.");
            }

            if (needed <= _buffer.Length)
            {
                return;
            }

            // The array doubles, up to the maximum. With a 1,024-byte array, needed at 1,100 and a
            // large maximum, 2,048 bytes are rented; if needed is 5,000, then 5,000 are rented.
            var newSize = (int)Math.Min(_maxLength, Math.Max(needed, (long)_buffer.Length * 2));
            var bigger = ArrayPool<byte>.Shared.Rent(newSize);
            // Only the written bytes are copied before the old array goes back to the pool. The
            // old array must not be touched after Return.
            Buffer.BlockCopy(_buffer, 0, bigger, 0, _length);
            ArrayPool<byte>.Shared.Return(_buffer);
            _buffer = bigger;
        }

        public override void Flush()
        {
        }

        public override int Read(byte[] buffer, int offset, int count) => throw new NotSupportedException();

        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();

        public override void SetLength(long value) => throw new NotSupportedException();

        protected override void Dispose(bool disposing)
        {
            // The first Dispose leaves Array.Empty, so a second call skips returning the array
            // again.
            if (_buffer.Length > 0)
            {
                ArrayPool<byte>.Shared.Return(_buffer);
                _buffer = Array.Empty<byte>();
                _length = 0;
            }

            base.Dispose(disposing);
        }
    }
}
