using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Net.Http.Headers;

namespace Esri.ArcGISRuntime.Http
{
    // Interface for a configuration stage.
    // An HttpRequest implementation should have an ordered list of these stages that
    // are configured, in order, to add behavior like retry policy, certificate validation,
    // logging, adding headers, etc.
    internal interface IHttpRequestStage
    {
        /// <summary>
        /// Called once for each newly created handler, before any request is sent, so settings
        /// applied here hold for every request on that handler.
        /// </summary>
        void ConfigureNewHandler(HttpMessageHandler handler, HttpClientRequirements reqs);
        void ConfigureRequest(HttpState state);
        /// <summary>
        /// Returns true when this stage recognized an error in the response.
        /// </summary>
        bool CheckForResponseErrors(HttpState state);
    }
}
