/*
 * Serves reads from a byte array first, then from an inner stream. Every read overload copies what
 * it can from the array, and passes the call to the inner stream only once the array is used up. A
 * single read never mixes the two sources: with a 3-byte array and a 10-byte request, the first
 * read returns 3 bytes and the next read goes to the stream.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Http
{
    /// <summary>
    /// A read-only stream that yields bytes already read from a body, then the rest of that body.
    /// </summary>
    /// <remarks>
    /// Written from its caller (HttpUtilities' two-part content): the stream owns the second part
    /// and disposes it.
    /// </remarks>
    internal sealed class PartialStream : Stream
    {
        private readonly byte[] _firstPart;
        private readonly Stream _secondPart;
        /// <summary>
        /// The next unread index in the first part; it only moves forward.
        /// </summary>
        private int _firstPartPosition;

        public PartialStream(byte[] firstPart, Stream secondPart)
        {
            _firstPart = firstPart ?? throw new ArgumentNullException(nameof(firstPart));
            _secondPart = secondPart ?? throw new ArgumentNullException(nameof(secondPart));
        }

        public override bool CanRead => true;
        public override bool CanSeek => false;
        public override bool CanWrite => false;
        public override long Length => throw new NotSupportedException();
        public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        public override int Read(byte[] buffer, int offset, int count)
        {
            // Returning fewer bytes than requested is allowed by the Stream contract, which lets
            // the two parts stay separate.
            int fromFirst = ReadFirstPart(buffer.AsSpan(offset, count));
            return fromFirst > 0 ? fromFirst : _secondPart.Read(buffer, offset, count);
        }

        public override async Task<int> ReadAsync(byte[] buffer, int offset, int count, CancellationToken cancellationToken)
        {
            int fromFirst = ReadFirstPart(buffer.AsSpan(offset, count));
            return fromFirst > 0 ? fromFirst : await _secondPart.ReadAsync(buffer, offset, count, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// The Memory overload follows the same order as the array overloads, so every async path
        /// reaches the first part before the inner stream.
        /// </summary>
        public override async ValueTask<int> ReadAsync(Memory<byte> buffer, CancellationToken cancellationToken = default)
        {
            int fromFirst = ReadFirstPart(buffer.Span);
            return fromFirst > 0 ? fromFirst : await _secondPart.ReadAsync(buffer, cancellationToken).ConfigureAwait(false);
        }

        private int ReadFirstPart(Span<byte> destination)
        {
            // With a 5-byte first part, position 3 and a 10-byte destination, n is 2. Once the
            // position reaches the end, n is 0 and the read falls through to the second part.
            int n = Math.Min(destination.Length, _firstPart.Length - _firstPartPosition);
            if (n <= 0)
                return 0;

            _firstPart.AsSpan(_firstPartPosition, n).CopyTo(destination);
            _firstPartPosition += n;
            return n;
        }

        public override void Flush() { }
        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
        public override void SetLength(long value) => throw new NotSupportedException();
        public override void Write(byte[] buffer, int offset, int count) => throw new NotSupportedException();

        protected override void Dispose(bool disposing)
        {
            // Only the second part is disposed, and only on Dispose(true); the byte array needs no
            // cleanup.
            if (disposing)
                _secondPart.Dispose();
            base.Dispose(disposing);
        }
    }
}
