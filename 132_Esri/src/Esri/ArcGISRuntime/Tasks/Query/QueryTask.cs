using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Http;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Properties;

namespace Esri.ArcGISRuntime.Tasks.Query
{
    /// <summary>
    /// Executes queries against a layer of a map or feature service.
    /// </summary>
    public sealed class QueryTask : TaskBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="QueryTask"/> class.
        /// </summary>
        /// <param name="serviceUri">The feature layer uri to resource..</param>
        public QueryTask(Uri serviceUri)
            : base(serviceUri)
        {
            // Normalization is on by default, and its value is passed to every GetParameters call
            // that takes it.
            this.AutoNormalize = true;
        }

        /// <summary>
        /// Gets or sets a value indicating whether to auto normalize query geometries.
        /// This may be useful to support converting geodetic coordinates
        /// that off window into preferred range of [-180,180].
        /// </summary>
        public bool AutoNormalize { get; set; }

        /// <summary>
        /// Executes a query task asynchronously.
        /// </summary>
        /// <param name="query">The query to perform.</param>
        /// <returns>the query result.</returns>
        /// <remarks>
        /// This operation is supported by both feature collection layers
        /// and features layers hosted by the hosting service of ArcGIS 
        /// server 10 and above versions.
        /// </remarks>
        public Task<QueryResult> ExecuteAsync(Query query)
        {
            return this.ExecuteAsync(query, CancellationToken.None);
        }

        /// <summary>
        /// Executes a query task asynchronously.
        /// </summary>
        /// <param name="query">The query to perform.</param>
        /// <param name="cancellationToken">The token to request cancellation.</param>
        /// <returns>the query result.</returns>
        public async Task<QueryResult> ExecuteAsync(Query query, CancellationToken cancellationToken)
        {
            // Awaiting with ConfigureAwait(false) resumes on a thread-pool thread, so the parse
            // below never needs the caller's UI dispatcher and a caller that blocks on the
            // returned task does not deadlock on this await.
            string json = await this.ExecuteGetJsonAsync(query, cancellationToken).ConfigureAwait(false);
            return QueryResult.FromJson(json);
        }

        internal async Task<string> ExecuteGetJsonAsync(Query query, CancellationToken cancellationToken)
        {
            // This await does not keep the caller's context, like the read on the next line, so a
            // caller that blocks on the UI thread does not deadlock here.
            var content = await this.ExecuteGetHttpContentAsync(query, cancellationToken).ConfigureAwait(false);
            return await content.ReadAsStringAsync().ConfigureAwait(false);
        }

        internal async Task<HttpContent> ExecuteGetHttpContentAsync(Query query, CancellationToken cancellationToken)
        {
            this.VerifyRequiredParameters(query);

            string requestUri = string.Format("{0}/query", this.ServiceUri);

            ArcGISHttpClient httpClient = new ArcGISHttpClient(this.HttpMessageHandler);
            // The flags differ per operation: this call passes false, false for a plain feature
            // query, the IDs query passes false, true and the count query passes true, false, so
            // copying one method into another must also change these flags.
            IDictionary<string, string> parameters = query.GetParameters(this.AutoNormalize, false, false);

            // Set after GetParameters so the response format is always JSON even if the query
            // produced its own "f" entry.
            parameters["f"] = "json";

            // An empty or null token adds no "token" key at all, so anonymous services get a
            // request without that parameter.
            if (!string.IsNullOrEmpty(this.Token))
            {
                parameters["token"] = this.Token;
            }

            // ResponseHeadersRead returns once the headers arrive, so the body is not yet buffered
            // and must be read from the returned content afterwards; disposing the response first
            // would cut that read off.
            HttpResponseMessage httpResponse = await httpClient
                .GetOrPostAsync(requestUri, parameters, cancellationToken, false, HttpCompletionOption.ResponseHeadersRead)
                .ConfigureAwait(false);

            // A non-success status throws HttpRequestException here, so callers only ever get
            // content from a successful response, not an error page to parse.
            var response = httpResponse.EnsureSuccessStatusCode().Content;

            return response;
        }

        /// <summary>
        /// Executes an asynchronous query and returns a <see cref="QueryObjectIDsResult"/>.
        /// </summary>
        /// <param name="query">The query operation to fetch object ID values.</param>
        /// <returns>The query result.</returns>
        /// <exception cref="System.ArgumentException">When queryParameters do not contain the required parameter Geometry or Where.</exception>
        public Task<QueryObjectIDsResult> ExecuteObjectIDsQueryAsync(Query query)
        {
            return this.ExecuteObjectIDsQueryAsync(query, CancellationToken.None);
        }

        /// <summary>
        /// Executes an asynchronous query and returns a <see cref="QueryObjectIDsResult"/>.
        /// </summary>
        /// <param name="query">The query operation to fetch object ID values.</param>
        /// <param name="cancellationToken">The token to request cancellation.</param>
        /// <returns>The query result.</returns>
        /// <exception cref="System.ArgumentException">When queryParameters do not contain the required parameter Geometry or Where.</exception>
        public Task<QueryObjectIDsResult> ExecuteObjectIDsQueryAsync(Query query, CancellationToken cancellationToken)
        {
            return this.ExecuteObjectIDsQueryInternal(query, cancellationToken);
        }
           
        private async Task<QueryObjectIDsResult> ExecuteObjectIDsQueryInternal(Query query, CancellationToken cancellationToken)
        {
            this.VerifyRequiredParameters(query);

            string requestUri = string.Format("{0}/query", this.ServiceUri);

            ArcGISHttpClient httpClient = new ArcGISHttpClient(this.HttpMessageHandler);
            // The third flag is true only here, marking this as the object-IDs request.
            IDictionary<string, string> parameters = query.GetParameters(this.AutoNormalize, false, true);

            parameters["f"] = "json";

            if (!string.IsNullOrEmpty(this.Token))
            {
                parameters["token"] = this.Token;
            }

            HttpResponseMessage httpResponse = await httpClient
                .GetOrPostAsync(requestUri, parameters, cancellationToken);

            // Non-success status codes throw before any JSON parsing.
            var stream = await httpResponse
                .EnsureSuccessStatusCode().Content.ReadAsStringAsync();

            string responseJson = stream;
            var jsonDictionary = new JsonDictionary(responseJson);
            return QueryObjectIDsResult.FromJsonDictionary(jsonDictionary);
        }

        /// <summary>
        /// Asynchronously returns a <see cref="QueryCountResult"/> corresponding to <see cref="Query"/> parameter.
        /// </summary>
        /// <param name="query">Defines the conditions of the query used to filter the results.</param>
        /// <returns>Returns the query count result.</returns>
        public Task<QueryCountResult> ExecuteCountAsync(Query query)
        {
            return this.ExecuteCountAsync(query, CancellationToken.None);
        }

        /// <summary>
        /// Asynchronously returns a <see cref="QueryCountResult"/> corresponding to <see cref="Query"/> parameter.
        /// </summary>
        /// <param name="query">Defines the conditions of the query used to filter the results.</param>
        /// <param name="cancellationToken">The token to request cancellation.</param>
        /// <returns>Returns the query count result.</returns>
        public Task<QueryCountResult> ExecuteCountAsync(Query query, CancellationToken cancellationToken)
        {
            return this.ExecuteCountInternal(query, cancellationToken);
        }

        private async Task<QueryCountResult> ExecuteCountInternal(Query query, CancellationToken cancellationToken)
        {
            this.VerifyRequiredParameters(query);
            string requestUri = string.Format("{0}/query", this.ServiceUri);

            ArcGISHttpClient httpClient = new ArcGISHttpClient(this.HttpMessageHandler);
            // The second flag is true only here, marking this as the count request; the reply is
            // read straight into QueryCountResult.
            IDictionary<string, string> parameters = query.GetParameters(this.AutoNormalize, true, false);

            parameters["f"] = "json";

            if (!string.IsNullOrEmpty(this.Token))
            {
                parameters["token"] = this.Token;
            }

            HttpResponseMessage httpResponse = await httpClient
                .GetOrPostAsync(requestUri, parameters, cancellationToken);

            var serializer = new DataContractJsonSerializer(typeof(QueryCountResult));
            Stream stream = await httpResponse
                .EnsureSuccessStatusCode().Content.ReadAsStreamAsync();

            // The "as" cast yields null instead of throwing if the deserialized object is not a
            // QueryCountResult, so callers may receive null.
            return serializer.ReadObject(stream) as QueryCountResult;
        }

        /// <summary>
        /// Asynchronously returns a <see cref="RelationshipResult"/>.
        /// </summary>
        /// <param name="parameter">The related records query operation to fetch result.</param>
        /// <returns>the related records query result.</returns>
        public Task<RelationshipResult> ExecuteRelationshipQueryAsync(RelationshipParameters parameter)
        {
            return this.ExecuteRelationshipQueryAsync(parameter, CancellationToken.None);
        }

        /// <summary>
        /// Asynchronously returns a <see cref="RelationshipResult"/>.
        /// </summary>
        /// <param name="parameter">The related records query operation to fetch result.</param>
        /// <param name="cancellationToken">The token to request cancellation.</param>
        /// <returns>the related records query result.</returns>
        public Task<RelationshipResult> ExecuteRelationshipQueryAsync(RelationshipParameters parameter, CancellationToken cancellationToken)
        {
            return this.ExecuteRelationshipQueryInternal(parameter, cancellationToken);
        }

        private async Task<RelationshipResult> ExecuteRelationshipQueryInternal(RelationshipParameters parameter, CancellationToken cancellationToken)
        {
            this.VerifyRequiredParameters(parameter);
            // Related records use the queryRelatedRecords endpoint, not the query endpoint used by
            // the other methods.
            string requestUri = string.Format("{0}/queryRelatedRecords", this.ServiceUri);

            ArcGISHttpClient httpClient = new ArcGISHttpClient(this.HttpMessageHandler);
            IDictionary<string, string> parameters = parameter.GetParameters();

            parameters["f"] = "json";

            if (!string.IsNullOrEmpty(this.Token))
            {
                parameters["token"] = this.Token;
            }

            HttpResponseMessage httpResponse = await httpClient
                .GetOrPostAsync(requestUri, parameters, cancellationToken);

            var stream = await httpResponse
                .EnsureSuccessStatusCode().Content.ReadAsStringAsync();

            string responseJson = stream;
            var jsonDictionary = new Internal.JsonDictionary(responseJson);
            return RelationshipResult.FromJsonDictionary(jsonDictionary);
        }

        /// <summary>
        /// Asynchronously returns a <see cref="RelationshipResult"/> internally.
        /// </summary>
        /// <remarks>
        /// This method does not take a CancellationToken.
        /// </remarks>
        /// <param name="parameter">The related records query operation to fetch result.</param>
        /// <returns>The related records query result.</returns>
        internal async Task<IReadOnlyDictionary<long, IReadOnlyList<Data.GeodatabaseFeature>>> ExecuteRelationshipQueryInternal(RelationshipParameters parameter)
        {
            this.VerifyRequiredParameters(parameter);
            string requestUri = string.Format("{0}/queryRelatedRecords", this.ServiceUri);

            ArcGISHttpClient httpClient = new ArcGISHttpClient(this.HttpMessageHandler);
            IDictionary<string, string> parameters = parameter.GetParameters();

            parameters["f"] = "json";

            if (!string.IsNullOrEmpty(this.Token))
            {
                parameters["token"] = this.Token;
            }

            // This overload always sends CancellationToken.None, so the request cannot be
            // cancelled once started.
            HttpResponseMessage httpResponse = await httpClient
                .GetOrPostAsync(requestUri, parameters, CancellationToken.None);

            var stream = await httpResponse
                .EnsureSuccessStatusCode().Content.ReadAsStringAsync();

            string responseJson = stream;
            var jsonDictionary = new Internal.JsonDictionary(responseJson);
            // The extra "relationshipQueryResult" argument is what sets this result apart from the
            // public overload, which reads the same reply without it.
            return RelationshipResult.FromJsonDictionary(jsonDictionary, "relationshipQueryResult");
        }

        internal Uri GetRequestUri(Query query)
        {
            this.VerifyRequiredParameters(query);
            // This uses the parameterless GetParameters, so the AutoNormalize setting is not
            // passed through the way the execute methods pass it.
            IDictionary<string, string> parameters = query.GetParameters();
            parameters["f"] = "json";

            if (!string.IsNullOrEmpty(this.Token))
            {
                parameters["token"] = this.Token;
            }

            string baseQueryString = string.Format("{0}/query", ServiceUri);
            StringBuilder uriString = new StringBuilder(baseQueryString);
            // The counter only chooses the separator: the first pair gets "?" and later pairs get
            // "&", giving for example ".../query?where=1%3D1&f=json".
            int i = 0;
            foreach (var parameter in parameters)
            {
                // Keys are appended unescaped and only values are escaped, so this relies on
                // parameter names being URL-safe.
                uriString.AppendFormat(
                    "{0}{1}={2}",
                    i == 0 ? "?" : "&",
                    parameter.Key,
                    UriExtension.EscapeDataString(parameter.Value));
                i++;
            }
            return new Uri(uriString.ToString());
        }

        private void VerifyRequiredParameters(Query query)
        {
            if (query == null)
            {
                throw new ArgumentNullException("query", Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));
            }

            // Check if at least one of the parameters is specified.
            if (string.IsNullOrEmpty(query.Text) && string.IsNullOrEmpty(query.Where)
                && query.Geometry == null && (query.ObjectIDs == null || query.ObjectIDs.Count == 0) 
                && query.TimeExtent == null)
            {
                throw new ArgumentException(Resources.GetString("QueryTask_RequiredParameterMissing"), "query");
            }
        }

        private void VerifyRequiredParameters(RelationshipParameters parameter)
        {
            if (parameter == null)
            {
                throw new ArgumentNullException("parameter", Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));
            }

            // Check if required parameter is specified.
            if (parameter.ObjectIDs == null || parameter.ObjectIDs.Count == 0)
            {
                throw new ArgumentException(Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"), "RelationshipParameters.ObjectIDs");
            }
        }
    }
}
