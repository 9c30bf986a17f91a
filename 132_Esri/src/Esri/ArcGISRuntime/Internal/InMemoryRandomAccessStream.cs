namespace Esri.ArcGISRuntime.Internal
{
    using System.IO;
    using System.Linq;
    using System.Windows;

    /// <summary>
    ///   Emulates WinRT's InMemoryRandomAccessStream, giving the MapView a means of
    ///   loading XAML content from a Stream.
    /// </summary>
    internal class InMemoryRandomAccessStream
    {
        Stream m_InternalStream;

        /// <summary>
        ///   Creates an empty instance of InMemoryRandomAccessStream.
        /// </summary>
        public InMemoryRandomAccessStream()
        {
            m_InternalStream = new MemoryStream();
        }

        /// <summary>
        ///   Creates an instance of InMemoryRandomAccessStream from a stream.
        /// </summary>
        /// <param name="stream">The content to be stored in this InMemoryRandomAccessStream.</param>
        public InMemoryRandomAccessStream(Stream stream)
        {
            // The given stream is used as it is, without a copy; Dispose therefore disposes the
            // caller's stream as well.
            m_InternalStream = stream;
        }

        /// <summary>
        ///   Creates an instance of InMemoryRandomAccessStream from a stream.
        /// </summary>
        /// <param name="bytes">Bytes to be stored in this InMemoryRandomAccessStream.</param>
        public InMemoryRandomAccessStream(byte[] bytes)
        {
            m_InternalStream = new MemoryStream(bytes);
        }

        /// <summary>
        /// The current size of the stream.
        /// </summary>
        public ulong Size 
        {
            get
            {
                // Casting to ulong assumes the stream reports a length, so a stream that cannot
                // seek will throw here.
                return (ulong)m_InternalStream.Length;
            }
            set
            {
                // Shrinking the stream below Position moves the position back; values above
                // long.MaxValue wrap to negative and throw.
                m_InternalStream.SetLength((long)value);
            }
        }

        /// <summary>
        ///   Emulates the CanRead property as seen in WinRT
        /// </summary>
        public bool CanRead 
        {
            get
            {
                // Always reports true whatever the wrapped stream allows, so a read-only stream
                // fails only when a write is actually attempted.
                return true;
            }
        }

        /// <summary>
        /// Emulates the CanWrite property as seen in WinRT
        /// </summary>
        public bool CanWrite 
        {
            get
            {
                return true; 
            }
        }

        /// <summary>
        /// Current position property
        /// </summary>
        public ulong Position 
        {
            get
            {
                return (ulong)m_InternalStream.Position;
            }
        }

        /// <summary>
        ///  Seek operation
        /// </summary>
        /// <param name="position">Position to seek to.</param>
        public void Seek(ulong position)
        {
            // Seek origin for WinRT version is always start, (Unlike Streams that also allow current and end origin)
            m_InternalStream.Seek((long) position, SeekOrigin.Begin);
        }

        /// <summary>
        /// Emulates the Dispose method as seen in WinRT.
        /// </summary>
        public void Dispose()
        {
            m_InternalStream.Dispose();
        }
    }
}
