using System;
using System.Collections.Generic;

namespace Esri.ArcGISRuntime.Internal
{
    /// <summary>
    /// Small helpers of the 10.2 line. Written from its callers: the single-value overloads of the
    /// coordinate conversions hand their value on as a one-item sequence.
    /// </summary>
    internal static class Utils
    {
        /// <summary>
        /// Returns a sequence holding just <paramref name="item"/>.
        /// </summary>
        internal static IEnumerable<T> Enumerate<T>(T item)
        {
            yield return item;
        }
    
        /// <summary>
        /// Opens a resource by address: a file path or file URI is read from disk, anything else is
        /// fetched over HTTP (with the handler when one is given). Returns null when the resource
        /// cannot be read.
        /// </summary>
        internal static async System.Threading.Tasks.Task<System.IO.Stream> GetUriResource(Uri uri, System.Net.Http.HttpMessageHandler handler)
        {
            if (uri == null)
                return null;
            try
            {
                if (!uri.IsAbsoluteUri || uri.IsFile)
                {
                    var path = uri.IsAbsoluteUri ? uri.LocalPath : uri.OriginalString;
                    return System.IO.File.Exists(path) ? new System.IO.MemoryStream(System.IO.File.ReadAllBytes(path)) : null;
                }
                using (var client = handler != null ? new System.Net.Http.HttpClient(handler, false) : new System.Net.Http.HttpClient())
                {
                    var bytes = await client.GetByteArrayAsync(uri).ConfigureAwait(false);
                    return new System.IO.MemoryStream(bytes);
                }
            }
            catch (System.IO.IOException)
            {
                return null;
            }
            catch (System.Net.Http.HttpRequestException)
            {
                return null;
            }
        }
    
        /// <summary>
        /// Returns the primitive type of a REST field type name ("esriFieldTypeInteger", ...);
        /// null for a name with no primitive type (geometry, blob, raster, xml).
        /// </summary>
        internal static Type EsriStringTypeToPrimative(string esriFieldType)
        {
            switch (esriFieldType)
            {
                case "esriFieldTypeSmallInteger": return typeof(short);
                case "esriFieldTypeInteger":
                case "esriFieldTypeOID": return typeof(int);
                case "esriFieldTypeSingle": return typeof(float);
                case "esriFieldTypeDouble": return typeof(double);
                case "esriFieldTypeString": return typeof(string);
                case "esriFieldTypeDate": return typeof(DateTime);
                case "esriFieldTypeGUID":
                case "esriFieldTypeGlobalID": return typeof(Guid);
                default: return null;
            }
        }

        /// <summary>
        /// Converts a value read from JSON to the given primitive type (a date from epoch
        /// milliseconds, a GUID from its text); a value that does not convert is returned as it is.
        /// </summary>
        internal static object EnsureType(Type type, object value)
        {
            if (type == null || value == null || type.IsInstanceOfType(value))
                return value;
            try
            {
                if (type == typeof(DateTime))
                    return DateUtils.FromMillisecondsSinceEpoch(Convert.ToDouble(value, System.Globalization.CultureInfo.InvariantCulture));
                if (type == typeof(Guid))
                    return new Guid(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
                return Convert.ChangeType(value, type, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
                return value;
            }
            catch (InvalidCastException)
            {
                return value;
            }
            catch (OverflowException)
            {
                return value;
            }
        }
    
        /// <summary>
        /// Returns a file path for a resource: a file path or file URI as it is, anything else
        /// fetched (with the handler when one is given) into a temporary file named like the
        /// resource. Returns null when the resource cannot be read.
        /// </summary>
        internal static async System.Threading.Tasks.Task<string> GetUriResourceAsPathAsync(Uri uri, System.Net.Http.HttpMessageHandler handler)
        {
            if (uri == null)
                return null;
            if (!uri.IsAbsoluteUri)
                return uri.OriginalString;
            if (uri.IsFile)
                return uri.LocalPath;
            using (var stream = await GetUriResource(uri, handler).ConfigureAwait(false))
            {
                if (stream == null)
                    return null;
                var name = System.IO.Path.GetFileName(uri.LocalPath);
                var folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N"));
                System.IO.Directory.CreateDirectory(folder);
                var path = System.IO.Path.Combine(folder, string.IsNullOrEmpty(name) ? "resource" : name);
                using (var file = System.IO.File.Create(path))
                {
                    await stream.CopyToAsync(file).ConfigureAwait(false);
                }
                return path;
            }
        }
    }
}
