using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Http;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Properties;

namespace Esri.ArcGISRuntime.Tasks.Query
{
    /// <summary>
    /// Defines methods for identifying features within a dynamic map service or
    /// image service.
    /// </summary>
    /// <remarks>You can query the dynamic map service or image service using its
    /// REST interface. To do so, you first need to know the service's URL.
    /// Please refer to http://resources.arcgis.com for details.</remarks>
    public sealed class IdentifyTask : TaskBase
    {
        /// <summary>
        /// Creates a new <see cref="IdentifyTask"/> that can identify features within a dynamic map service or
        /// image service.
        /// </summary>
        /// <param name="serviceUri">
        /// The URL of the map service or image service resource to query within a
        /// dynamic map service or image service. For example: 
        /// <example>
        ///   http://sampleserver6.arcgisonline.com/arcgis/rest/services/SampleWorldCities/MapServer/0
        /// </example>
        /// </param>
        public IdentifyTask(Uri serviceUri) : base(serviceUri)
        {
            // Defaults to true so geometries crossing the antimeridian are normalized before being
            // sent, unless the caller opts out.
            AutoNormalize = true;
        }

        /// <summary>
        /// Gets or sets a value indicating whether geometries of result features are automatically normalized when the spatial reference's
        /// <see cref="Geometry.SpatialReference.WkId"/> property is less than 2000000. Default value is true.
        /// </summary>
        /// <remarks>If false,
        /// features may suddenly disappear even when the query filter (<see cref="IdentifyParameters.Geometry"/>) remains constant
        /// if your resultant geometry crosses the W180/E180 or Anti-meridian.  For more information, see <see href="http://download.arcgis.com/download/ArcGIS-Runtime-SDK-for-Dot-Net-Multiplatform-v102/Guides/WinRT_Quickstart_Maps/index.html#wrapped_maps.htm">Dateline Wrap Guide for ArcGIS .NET Clients.</see>
        /// </remarks>
        public bool AutoNormalize { get; set; }

        /// <summary>
        /// Asynchronously executes the given identify task and returns its results.
        /// </summary>
        /// <param name="parameter">
        /// The IdentifyParameters specifying the query.
        /// </param>
        /// <returns>
        /// Returns a Task containing the results of the query.
        /// </returns>
        public Task<IdentifyResult> ExecuteAsync(IdentifyParameters parameter)
        {
            return ExecuteAsync(parameter, CancellationToken.None);
        }

        /// <summary>
        /// Asynchronously executes the given identify task and returns its results.
        /// </summary>
        /// <param name="parameter">
        /// The IdentifyParameters specifying the query.
        /// </param>
        public Task<IdentifyResult> ExecuteAsync(IdentifyParameters parameter, CancellationToken cancellationToken)
        {
            return ExecuteInternal(parameter, cancellationToken);
        }
        
        /// <summary>
        /// The public overloads return this task directly, so the null check below surfaces as a
        /// faulted task rather than an exception thrown at the call site.
        /// </summary>
        private async Task<IdentifyResult> ExecuteInternal(IdentifyParameters parameter, CancellationToken cancellationToken)
        {
            if (parameter == null)
            {
                throw new ArgumentNullException("parameter",
                                                Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));
            }

            // Appends the identify operation to the service address, e.g. ".../MapServer" becomes
            // ".../MapServer/identify".
            string serviceUri = string.Format("{0}/identify", ServiceUri);

            // Make the request
            ArcGISHttpClient httpClient = new ArcGISHttpClient(HttpMessageHandler);
            // The parameter object builds the request dictionary, normalizing its geometry only
            // when AutoNormalize is true.
            var query = parameter.GetParameters(AutoNormalize);
            // Set after the parameters are built so this value always wins over any "f" entry they
            // contain.
            query["f"] = "json"; // Request this type back, which is why it isn't in the method synopsis

            // The token is sent only when one is set; an empty token adds no key at all.
            if (!string.IsNullOrEmpty(Token))
                query["token"] = Token;

            HttpResponseMessage response =
                await httpClient.GetOrPostAsync(serviceUri, query, cancellationToken);

            // A non-success HTTP status throws here, before the body is read or parsed.
            string json = await response.EnsureSuccessStatusCode().Content.ReadAsStringAsync();
            JsonDictionary result = new JsonDictionary(json);
            var identifyResult = IdentifyResult.FromJsonDictionary(result);
            return identifyResult;
        }
    }
}
