/*
 * Reads embedded manifest resources of an assembly, either as UTF-8 text or as raw bytes, and
 * disposes the resource stream after each read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Text;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Utils;

namespace ESRI.ArcGIS.Client.Runtime
{
    internal static class AssemblyExtensions
    {
        public static string ReadResourceString(this Assembly assembly, string name)
        {
            // If no resource has the given name, the stream is null and the reader constructor
            // throws.
            using (var stream = assembly.GetManifestResourceStream(name))
            using (var reader = new StreamReader(stream, System.Text.Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// Copies the whole resource stream into a memory buffer and returns its contents as a new
        /// array.
        /// </summary>
        public static byte[] ReadResourceBytes(this Assembly assembly, string name)
        {
            using (var ms = new MemoryStream())
            using (var stream = assembly.GetManifestResourceStream(name))
            {
                stream.CopyTo(ms);
                return ms.ToArray();
            }
        }
    }
}
