using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Http;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Properties;

namespace Esri.ArcGISRuntime.Tasks.Query
{
    /// <summary>
    /// Task for finding features
    /// </summary>
    public sealed class FindTask : TaskBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="serviceUri">Service Uri</param>
        public FindTask(Uri serviceUri) : base(serviceUri)
        {
        }

        /// <summary>
        /// Executes the asynchronous task with an optional token to cancel
        /// </summary>
        /// <param name="findParameters">Find parameters</param>
        /// <remarks>If the task has already been run once, call clone and run the cloned task.</remarks>
        /// <returns>Find result</returns>        
        public Task<FindResult> ExecuteAsync(FindParameters findParameters)
        {
            return ExecuteAsync(findParameters, CancellationToken.None);
        }

        /// <summary>
        /// Executes asynchronous task with cancellation token
        /// </summary>
        /// <param name="findParameters">Find parameters</param>
        /// <param name="cancellationToken">cancellation token</param>
        /// <returns>Find result</returns>
        public Task<FindResult> ExecuteAsync(FindParameters findParameters, CancellationToken cancellationToken)
        {
            return ExecuteInternal(findParameters, cancellationToken);
        }

        /// <summary>
        /// Checks the arguments before any network call, so bad input fails without a request being
        /// sent.
        /// </summary>
        private async Task<FindResult> ExecuteInternal(FindParameters findParameters, CancellationToken cancellationToken)
        {
            if (findParameters == null)
                throw new ArgumentNullException("findParameters", Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));
            if (String.IsNullOrEmpty(findParameters.SearchText))
                throw new ArgumentNullException("findParameters.SearchText", Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));
            // At least one layer source is needed: either a non-empty LayerIDs, or dynamic layers
            // that all have a Source. One dynamic layer with a null Source fails the check unless
            // LayerIDs is filled.
            if ((findParameters.LayerIDs == null || findParameters.LayerIDs.Count == 0)
                && (findParameters.DynamicLayerInfos == null
                || findParameters.DynamicLayerInfos.Count == 0
                || findParameters.DynamicLayerInfos.Any(i => i.Source == null)))
                throw new ArgumentNullException("findParameters.Layers", Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));

            var url = String.Format("{0}/find", ServiceUri);
            var httpClient = new ArcGISHttpClient(HttpMessageHandler);
            var queryParameters = findParameters.GetParameters();
            // Set after GetParameters so the JSON response format is always asked for.
            queryParameters["f"] = "json";
            if (!string.IsNullOrEmpty(Token))
                queryParameters["token"] = Token;

            var httpResponse = await httpClient.GetOrPostAsync(url, queryParameters, cancellationToken);

            // A non-success HTTP status throws here before the body is read. Error JSON sent with
            // a success status is still parsed as a result.
            var content = await httpResponse.EnsureSuccessStatusCode().Content.ReadAsStringAsync();
            var jsonResult = new JsonDictionary(content);

            return FindResult.FromJsonDictionary(jsonResult);
        }
    }
}
