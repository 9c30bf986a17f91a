/*
 * Helpers for the native runtime bridge. They wrap byte buffers in binary writers and readers,
 * turn a false return from a native call into an exception carrying the runtime's last error text,
 * and decode a spatial reference from a native buffer.
 */
using System;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Utils;

namespace ESRI.ArcGIS.Client.Runtime
{
    internal static class Interop
    {
        /// <summary>
        /// Each thread gets its own buffer, created on first use, so error text fetched on one
        /// thread never mixes with another's.
        /// </summary>
        [ThreadStatic]
        private static StringBuilder _error;

        public static byte[] WriteBuffer(Action<BinaryWriter> writeAction)
        {
            using (MemoryStream ms = new MemoryStream())
            using (BinaryWriter wr = new BinaryWriter(ms))
            {
                writeAction(wr);
                // Closing flushes the writer, so all written bytes are in the stream before
                // ToArray copies them.
                wr.Close();
                return ms.ToArray();
            }
        }

        public static void ReadBuffer(NativeByteBuffer b, Action<BinaryReader> readAction)
        {
            ReadBuffer(b.GetStream(), readAction);
        }

        public static void ReadBuffer(Stream s, Action<BinaryReader> readAction)
        {
            // Disposing the reader also closes the stream that was passed in.
            using (BinaryReader rd = new BinaryReader(s))
            {
                readAction(rd);
            }
        }

        public static void ReadBuffer(byte[] buff, Action<BinaryReader> readAction)
        {
            using (var ms = new MemoryStream(buff))
            {
                ReadBuffer(ms, readAction);
            }
        }

        public static void HandleException(bool retVal)
        {
            if (!retVal)
                throw new System.Exception(GetLastError());
        }

        public static void HandleException(string method, bool retVal)
        {
            if (!retVal)
                throw new System.Exception("Error in " + method + ": " + GetLastError());
        }

        public static string GetLastError()
        {
            if (_error == null)
            {
                _error = new StringBuilder(1024);
            }
            // The native call fills the buffer up to its capacity. On success the text is returned
            // and the buffer is cleared for the next call; otherwise an empty string is returned.
            if (NativeRuntimeMethods.GetLastRuntimeError(_error, _error.Capacity))
            {
                var res = _error.ToString();
                _error.Clear();
                return res;
            }
            return "";
        }

        public static SpatialReference GetSpatialReferenceFromByteBuffer(NativeByteBuffer buffer)
        {
            if (buffer.IsEmpty)
                return null;

            // The WKID integer is read before the WKT string, so the buffer must have been written
            // in that order.
            var reader = buffer.GetReader();
            var wkid = reader.ReadInt32();
            var wkt = reader.ReadUTF8String();

            return new SpatialReference()
                   {
                       WKID = wkid,
                       WKT = wkt
                   };
        }
    }
}
