/*
 * Turns false results from native calls into exceptions that carry the native error text, reads a
 * spatial reference from a byte buffer, and maps wrapper sequences to arrays of native pointers.
 * The extension methods treat null elements as IntPtr.Zero and a null sequence as null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace RuntimeCoreNet
{
    using Esri.ArcGISRuntime.Symbology;
    using System.IO;
    using System.Collections;

    internal static class Interop
    {
        /// <summary>
        /// ThreadStatic gives each thread its own buffer, which starts null on every thread, so
        /// GetLastError creates it lazily.
        /// </summary>
        [ThreadStatic]
        private static StringBuilder _error;

        /// <summary>
        /// A false result throws an Exception whose message is the native error text, or an empty
        /// message if the native side reports no error.
        /// </summary>
        public static void HandleException(bool retVal)
        {
            if (!retVal)
            {
                string errorResult = GetLastError();
                throw new Exception(errorResult);
            }
        }

        private static string GetLastError()
        {
            if (_error == null)
            {
                _error = new StringBuilder(1024);
            }
            string errorResult = "";

            // The builder's capacity of 1024 is passed as the buffer length, and the builder is
            // cleared after reading so stale text does not carry over to the next error.
            if (GlobalNativeMethods.GetLastRuntimeError(_error, _error.Capacity))
            {
                errorResult = _error.ToString();
                _error.Clear();
                return errorResult;
            }

            return errorResult;
        }
        public static Esri.ArcGISRuntime.Geometry.SpatialReference GetSpatialReferenceFromByteBuffer(NativeByteBuffer buffer)
        {
            BinaryReader reader = buffer.GetReader();
            // A null reader is treated as "no spatial reference".
            if (reader == null)
            {
                return null;
            }
            // The buffer is an int32 wkid and then UTF-8 WKT; a positive wkid wins, otherwise
            // non-empty WKT is used, and if neither is present the result is null.
            int wkid = reader.ReadInt32();
            string wkt = reader.ReadUTF8String();
            if (wkid > 0)
            {
                return Esri.ArcGISRuntime.Geometry.SpatialReference.Create(wkid);
            }
            else if (!string.IsNullOrEmpty(wkt))
            {
                return Esri.ArcGISRuntime.Geometry.SpatialReference.Create(wkt);
            }
            return null;
        }
    
        /// <summary>
        /// Maps a null wrapper to IntPtr.Zero.
        /// </summary>
        static Func<IHandleWrapper, IntPtr> bcs =
            (wrapper) => wrapper == null ? IntPtr.Zero : wrapper.GetPtr();

        /// <summary>
        /// A null sequence gives null and each null symbol gives IntPtr.Zero; when coreLayerId has
        /// a value, the layer-specific GetPtr overload is called for every symbol.
        /// </summary>
        public static IntPtr[] ToIntPtrArray(this IEnumerable<ICoreSymbol> e, int? coreLayerId = null)
        {
            return e == null ? null : e
                .Select(i => i == null ? 
                                        IntPtr.Zero : 
                                       (coreLayerId != null ? 
                                                               i.GetPtr(coreLayerId.Value) : 
                                                               i.GetPtr()))
                .ToArray();
        }

        public static IntPtr[] ToIntPtrArray(this IEnumerable<IHandleWrapper> e)
        {
            return e == null ? null : e
                .Select(bcs)
                .ToArray();
        }

    }
}
