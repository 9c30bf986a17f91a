using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Http;
using Esri.ArcGISRuntime.Symbology;
using Esri.ArcGISRuntime.Properties;

namespace Esri.ArcGISRuntime.Tasks.Query
{
    /// <summary>
    /// Provides access to a service that generates a renderer based on ClassificationDefinition
    /// parameters input by the client. It can generate a<see cref="ClassBreaksRenderer"/> or a
    /// <see cref="UniqueValueRenderer"/>.
    /// </summary>
    public sealed class GenerateRendererTask : TaskBase
    {
        /// <summary>
        /// Constructor that accepts a URI as parameter
        /// </summary>
        /// <param name="serviceUri">Uri. This Uri must be the URL endpoint of a query or find task so that
        /// it points to a layer, for example, http://&lt;host_name&gt;/ArcGIS/rest/services/Specialty/ESRI_StatesCities/MapServer/0
        /// or http://&lt;host_name&gt;/ArcGIS/rest/services/PublicSafety/PublicSafetyOperationalLayers/MapServer/0 or can point to a task,
        /// http://&lt;host_name&gt;/ArcGIS/rest/services/QueryDemographics/USA_Tapestry_Segmentation/GPServer/QueryDemographicProfiles or
        /// http://&lt;host_name&gt;/ArcGIS/rest/services/QueryDemographics/USA_Tapestry_Segmentation/GPServer/SelectByLocation.</param>
        public GenerateRendererTask(Uri serviceUri)
            : base(serviceUri)
        {
        }

        /// <summary>
        /// This method sends a request to the server to generate a renderer using the 
        /// <see cref="GenerateRendererParameters"/>
        /// </summary>
        /// <param name="parameter"><see cref="GenerateRendererParameters"/></param>
        /// <returns>Task containing a generated <see cref="Renderer"/>.</returns>
        public async Task<GenerateRendererResult> GenerateRendererAsync(GenerateRendererParameters parameter)
        {
            return await GenerateRendererAsync(parameter, CancellationToken.None).ConfigureAwait(false);
        }

        /// <summary>
        /// This method sends a request to the server to generate a renderer using the 
        /// <see cref="GenerateRendererParameters"/>
        /// </summary>
        /// <param name="parameter"><see cref="GenerateRendererParameters"/></param>
        /// <param name="cancellationToken">System.Threading.CancellationToken to cancel the current task.</param>
        /// <returns>Task containing a generated <see cref="Renderer"/>.</returns>
        public async Task<GenerateRendererResult> GenerateRendererAsync(GenerateRendererParameters parameter, CancellationToken cancellationToken)
        {
            // Because this method is async, the exceptions thrown by validation reach the caller
            // only when the returned task is awaited, not at the call itself.
            ValidateRequiredParameters(parameter);
            var httpClient = new ArcGISHttpClient(HttpMessageHandler);
            // Request fields come from the parameters first, so "f" and "token" are added on top
            // of them; Add throws if either key is already present.
            IDictionary<string, string> queryParams = parameter.GetParameters();
            // Asks the server for a JSON body, which Renderer.FromJson below parses.
            queryParams.Add("f", "json");

            // The token is only sent when one is set; otherwise the request goes out without it.
            if (!string.IsNullOrEmpty(Token))
            {
                queryParams.Add("token", Token);
            }
            // The operation URL is the service URL with "/generateRenderer" appended, so
            // ServiceUri must address the layer or task itself.
            var response = await httpClient.GetOrPostAsync(string.Format("{0}/generateRenderer", ServiceUri.OriginalString), queryParams, cancellationToken).ConfigureAwait(false);
            // A non-success status throws here, before any body is read or parsed.
            response.EnsureSuccessStatusCode();
            string json = await response.Content.ReadAsStringAsync();
            GenerateRendererResult result = new GenerateRendererResult(Esri.ArcGISRuntime.Symbology.Renderer.FromJson(json));
            return result;
        }

        /// <summary>
        /// Checks run in this order: service URL, then the parameters object, then its
        /// ClassificationDefinition.
        /// </summary>
        private void ValidateRequiredParameters(GenerateRendererParameters parameter)
        {
            if (ServiceUri == null)
            {
                throw new InvalidOperationException(Resources.GetString("Generic_UrlNotSet"));
            }

            if (parameter == null)
            {
                throw new ArgumentNullException("GenerateRendererParameters", Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));
            }

            if (parameter.ClassificationDefinition == null)
            {
                throw new ArgumentNullException(
                    "GenerateRendererParameters.ClassificationDefinition",
                    Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));
            }
        }
    }
}
