using System;
using System.IO;

namespace Esri.ArcGISRuntime.Http
{
    /// <summary>
    /// Represents a stream that wraps another stream, caching its values and allowing them to be repeated over multiple reads
    /// to allow the buffer to be passed to other consumers, in addition to the original caller.
    /// It is never backed by an array, but instead will use a <see cref="System.Buffers.ArrayPool{T}"/>.
    /// </summary>
    internal abstract class PoolBufferedStream : Stream
    {
        /// <summary>
        /// Returns the cached bytes so other consumers can read what was already pulled from the
        /// wrapped stream, in addition to the original caller.
        /// </summary>
        public abstract ReadOnlySpan<byte> GetBuffer();
    }
}
