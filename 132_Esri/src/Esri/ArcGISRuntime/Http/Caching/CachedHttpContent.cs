/*
 * Serves an HTTP response body from a file on disk. The caller supplies the file's length and
 * content type at construction, and these set the headers and the reported length without touching
 * the file. Each read opens the file anew, and the file can be deleted when the content is
 * disposed.
 */
using Esri.ArcGISRuntime.Internal;
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Http.Caching
{
    internal sealed class CachedHttpContent : HttpContent
    {
        /// <summary>
        /// Taken as given from the caller and never checked against the real file size.
        /// </summary>
        private readonly long _length;

        internal CachedHttpContent(string filename, long length, string contentType, bool deleteOnDispose = false)
        {
            Filename = filename;
            _length = length;
            DeleteOnDispose = deleteOnDispose;
            Headers.ContentLength = length;
            // An empty or null type leaves the Content-Type header unset.
            if (!NullableHelper.IsNullOrEmpty(contentType))
            {
                Headers.TryAddWithoutValidation("Content-Type", contentType);
            }
        }
        protected override void Dispose(bool disposing)
        {
            // A failed delete is ignored, and base disposal still runs.
            if (DeleteOnDispose)
            {
                try
                {
                    File.Delete(Filename);
                }
                catch
                {
                    // Not important if the file could not be deleted
                }
            }
            base.Dispose(disposing);
        }

        public bool DeleteOnDispose { get; set; }

        public string Filename { get; }

        protected override Task<Stream> CreateContentReadStreamAsync()
        {
            // The returned stream belongs to the caller; ReadWrite sharing lets other handles keep
            // writing the file.
            return Task.FromResult<Stream>(File.Open(Filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite));
        }

        protected override async Task SerializeToStreamAsync(Stream stream, TransportContext context)
        {
            using (var file = File.Open(Filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                await file.CopyToAsync(stream).ConfigureAwait(false);
            }
        }

        protected override bool TryComputeLength(out long length)
        {
            // Always succeeds with the constructor's length.
            length = _length;
            return true;
        }
    }
}
