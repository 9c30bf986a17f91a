using System.IO;

namespace ESRI.ArcGIS.Client.Utils
{
    /// <summary>
    /// Reads the strings of native buffers.
    /// </summary>
    internal static class BinaryReaderWriterUtils
    {
        /// <summary>
        /// Reads a 32-bit byte count, then that many UTF-8 bytes.
        /// </summary>
        public static string ReadUTF8String(BinaryReader reader)
        {
            return BinaryReaderUtils.ReadUTF8String(reader);
        }
    }
}
