using System;
using System.IO;
using System.Text;

namespace ESRI.ArcGIS.Client.Utils
{
    /// <summary>
    /// Builds the byte buffers sent to the native renderer.
    /// </summary>
    internal static class BinaryWriterExtensions
    {
        /// <summary>
        /// Runs the writer over a memory stream and returns the bytes written.
        /// </summary>
        public static byte[] Write(Action<BinaryWriter> write)
        {
            using (var ms = new MemoryStream())
            using (var w = new BinaryWriter(ms))
            {
                write(w);
                w.Flush();
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes a 32-bit byte count, then the UTF-8 bytes (the form ReadUTF8String reads).
        /// </summary>
        public static void WriteUTF8String(this BinaryWriter writer, string value)
        {
            var bytes = Encoding.UTF8.GetBytes(value ?? string.Empty);
            writer.Write(bytes.Length);
            writer.Write(bytes);
        }
    }
}
