using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Http;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Layers;
using Esri.ArcGISRuntime.Properties;
using Esri.ArcGISRuntime.Security;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Tasks.Imagery
{
    /// <summary>
    /// The task to execute a getSamples operation against a remote image service endpoint.
    /// </summary>
    public sealed class GetSamplesTask : TaskBase
    {
        /// <summary>
        /// Creates and initializes a new instance of the task.
        /// </summary>
        /// <param name="serviceUri">The remote image service endpoint the task communicates with.</param>
        public GetSamplesTask(Uri serviceUri) : base(serviceUri) { }

        /// <summary>
        /// Requests samples asynchronously. The task will attempt to discover token challenge
        /// and initiate user validation if supported.
        /// </summary>
        /// <returns>A task object that represents the result of the operation.</returns>
        public Task<GetSamplesResult> GetSamplesAsync(Geometry.Geometry geometry, GetSamplesParameters parameter)
        {
            // Same request with no way to cancel it.
            return GetSamplesAsync(geometry, parameter, CancellationToken.None);
        }

        /// <summary>
        /// Requests samples asynchronously. The task will attempt to discover token challenge
        /// and initiate user validation if supported.
        /// </summary>
        /// <returns>A task object that represents the result of the operation.</returns>
        public async Task<GetSamplesResult> GetSamplesAsync(Geometry.Geometry geometry, GetSamplesParameters parameter, CancellationToken cancellationToken)
        {
            // let's validate the parameters first, before we execute the task
            ValidateParameters(geometry);

            // create an instance of ArcGISHttpClient
            var client = new ArcGISHttpClient(HttpMessageHandler);

            // create query parameters
            var queryParameters = GetParameters(geometry, parameter);
            // Added after the caller's parameters, so a parameter object that already supplies "f"
            // makes Dictionary.Add throw ArgumentException.
            queryParameters.Add("f", "json");
            // always set token at the last step
            if (!string.IsNullOrEmpty(Token))
                queryParameters.Add("token", Token);

            // execute the asynchronous task
            var response = await client.GetOrPostAsync(string.Format("{0}/getSamples", ServiceUri.OriginalString), queryParameters, cancellationToken).ConfigureAwait(false);
            // Throws HttpRequestException on a non-success status before the body is read, so the
            // result is only ever built from a successful response.
            string json = await response.EnsureSuccessStatusCode().Content.ReadAsStringAsync();
            return new GetSamplesResult(json);
        }

        /// <summary>
        /// Runs before the first await, so its exceptions reach the caller directly instead of
        /// being stored in the returned task.
        /// </summary>
        private void ValidateParameters(Geometry.Geometry geometry)
        {
            // go ahead and check for null parameters and throw here, rather than in the methods called in the async Task, otherwise it'll be swallowed by the Task
            // since this is a required parameter, we will also throw error if null
            if (geometry == null)
                throw new ArgumentNullException("geometry", Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));
            // validate service URI
            if (ServiceUri == null)
                throw new InvalidOperationException(Resources.GetString("Generic_UrlNotSet"));
        }

        /// <summary>
        /// Geometry and its type are always sent; keys from the parameter object are added
        /// afterwards, and any key that repeats "geometry" or "geometryType" throws
        /// ArgumentException rather than overriding it.
        /// </summary>
        private Dictionary<string, string> GetParameters(Geometry.Geometry geometry, GetSamplesParameters parameter)
        {
            var queryParameters = new Dictionary<string, string>
            {
                { "geometry", geometry.ToJson() },
                { "geometryType", ArcGISJsonWriter.ToEsriGeometryType(geometry) }
            };

            // A null parameter object is allowed and sends only the geometry.
            if (parameter != null)
            {
                var otherParameters = parameter.GetParameters();
                foreach (var kv in otherParameters)
                {
                    queryParameters.Add(kv.Key, kv.Value);
                }
            }
            return queryParameters;
        }
    }
}
