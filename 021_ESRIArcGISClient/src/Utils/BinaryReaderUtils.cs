/*
 * Reads a string stored as a 32-bit length prefix followed by that many UTF-8 bytes.
 */
using System.IO;

namespace ESRI.ArcGIS.Client.Utils
{
  internal static class BinaryReaderUtils
  {
    public static string ReadUTF8String(this BinaryReader reader)
    {
      int len = reader.ReadInt32();
      byte[] bytes = reader.ReadBytes(len);
      return System.Text.Encoding.UTF8.GetString(bytes);
    }
  }
}
