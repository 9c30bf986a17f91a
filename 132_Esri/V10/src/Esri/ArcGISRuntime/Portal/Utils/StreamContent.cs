using System.IO;
using System.Net.Http.Headers;

namespace Esri.ArcGISRuntime.Portal.Utils
{
    /// <summary>
    /// One file part of a multipart portal request (an item's thumbnail or file).
    /// Written from its callers (ArcGISPortalItem's add and update).
    /// </summary>
    internal sealed class StreamContent
    {
        public string Name { get; set; }

        public string Filename { get; set; }

        public MediaTypeHeaderValue ContentType { get; set; }

        public Stream Stream { get; set; }
    }
}
