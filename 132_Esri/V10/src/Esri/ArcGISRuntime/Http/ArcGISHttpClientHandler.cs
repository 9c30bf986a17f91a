using System.Net;
using System.Net.Http;

namespace Esri.ArcGISRuntime.Http
{
    /// <summary>
    /// The message handler the 10.2 layers and tasks create when the caller hands in none.
    /// Written from its callers: a plain HTTP handler that accepts compressed answers and sends
    /// the process's default credentials.
    /// </summary>
    public class ArcGISHttpClientHandler : HttpClientHandler
    {
        public ArcGISHttpClientHandler()
        {
            if (SupportsAutomaticDecompression)
            {
                AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            }
            UseDefaultCredentials = true;
        }
    }
}
