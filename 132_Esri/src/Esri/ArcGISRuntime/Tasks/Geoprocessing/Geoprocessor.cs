using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Runtime.Serialization.Json;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Http;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Layers;

namespace Esri.ArcGISRuntime.Tasks.Geoprocessing
{
    /// <summary>
    /// Geoprocessor task
    /// </summary>
    public sealed class Geoprocessor : TaskBase
    {
        /// <summary>
        /// Initializes a new instance of the Geoprocessor class. 
        /// The URL of the ArcGIS Server geoprocessing resource endpoint, e.g. http://server.example/ArcGIS/rest/services/ExampleService/GPServer/TestTask
        /// should be passed to the constructor. This URL represents a geoprocessing task that the Geoprocessor class consumes.
        /// </summary>
        public Geoprocessor(Uri serviceUri) :
            base(serviceUri)
        {
            // Default to true
            AutoNormalize = true;
        }

        /// <summary>
        /// Gets or sets a value indicating whether input parameters are
        /// automatically normalized when they are sent to the service.
        /// </summary>
        public bool AutoNormalize { get; set; }

        /// <summary>
        /// Executes the Geoprocessor task asynchronously with the provided parameter.
        /// </summary>
        /// <param name="parameter">Instance of a class containing the input parameters.</param>
        public Task<GPExecuteResult> ExecuteAsync(GPInputParameter parameter)
        {
            return ExecuteAsync(parameter, CancellationToken.None);
        }

        /// <summary>
        /// Executes the Geoprocessing task asynchronously with the provided parameters.
        /// </summary>
        /// <param name="parameter">Instance of a class containing the input parameters.</param>
        /// <param name="cancellationToken">Cancellation token for the async task.</param>
        public Task<GPExecuteResult> ExecuteAsync(GPInputParameter parameter, CancellationToken cancellationToken)
        {
            return ExecuteInternal(parameter, cancellationToken);
        }

        /// <summary>
        /// Because this method is async, the ArgumentNullException for a null parameter is stored
        /// in the returned task and surfaces when the task is awaited, not at the call.
        /// </summary>
        private async Task<GPExecuteResult> ExecuteInternal(GPInputParameter parameter, CancellationToken cancellationToken)
        {
            // The parameter must be non-null because its GetParameters supplies every query value
            // sent to execute.
            if (parameter == null) throw new ArgumentNullException("parameter");

            //Form the full URI to the execute method
            string uri = string.Format("{0}/execute", ServiceUri);
            // A new client is made per call, but each one wraps the same HttpMessageHandler held
            // by the task.
            ArcGISHttpClient client = new ArcGISHttpClient(HttpMessageHandler);

            //Get the query parameters from the Parameters object
            IDictionary<string, string> queryStringParameters = parameter.GetParameters(AutoNormalize);

            //Set f to json 
            queryStringParameters["f"] = "json";

            // The token is sent only when one is set. An empty token adds no "token" key at all.
            if (!string.IsNullOrEmpty(Token)) queryStringParameters["token"] = Token;

            // Send the request
            HttpResponseMessage response = await client.GetOrPostAsync(uri, queryStringParameters, cancellationToken);
            // Throws HttpRequestException on a non-success status, so the JSON below is parsed
            // only for successful responses.
            response.EnsureSuccessStatusCode();

            string json = await response.Content.ReadAsStringAsync();
            var result = new JsonDictionary(json);
            GPExecuteResult gpResult = GPExecuteResult.FromJsonDictionary(result);

            return gpResult;
        }

        /// <summary>
        /// Submits a geoprocessing job asynchronously with the provided parameters.
        /// </summary>
        /// <param name="parameter">Geoprocessing input parameters used for this submitted job.</param>
        public Task<GPJobInfo> SubmitJobAsync(GPInputParameter parameter)
        {
            return SubmitJobAsync(parameter, CancellationToken.None);
        }

        /// <summary>
        /// Submits a geoprocessing job asynchronously with the provided parameters.
        /// </summary>
        /// <param name="parameter">Geoprocessing input parameters used for this submitted job.</param>
        /// <param name="cancellationToken">Cancellation token for the async task.</param>
        public Task<GPJobInfo> SubmitJobAsync(GPInputParameter parameter, CancellationToken cancellationToken)
        {
            return SubmitJobInternal(parameter, cancellationToken);
        }

        /// <summary>
        /// The defaults give the public behavior: POST or GET chosen by the client, sent to the
        /// submitJob endpoint.
        /// </summary>
        internal async Task<GPJobInfo> SubmitJobInternal(GPInputParameter parameter, CancellationToken cancellationToken, bool useSubmitJob = true, bool forcePost = false)
        {
            if (parameter == null) throw new ArgumentNullException("parameter");

            //Form the full URI to the submitJob method
            string uri = ServiceUri.ToString();
            // When useSubmitJob is false, the request goes to ServiceUri itself and not to
            // submitJob. TrimEnd stops a trailing slash on the service URI from producing
            // "//submitJob".
            if (useSubmitJob) uri = uri.TrimEnd('/') + "/submitJob";
            ArcGISHttpClient client = new ArcGISHttpClient(HttpMessageHandler);

            //Get the query parameters from the GPInputParameter object
            IDictionary<string, string> queryStringParameters = parameter.GetParameters(AutoNormalize);

            //Set f to json 
            queryStringParameters["f"] = "json";

            if (!string.IsNullOrEmpty(Token)) queryStringParameters["token"] = Token;

            // Send the request
            HttpResponseMessage response = await client.GetOrPostAsync(uri, queryStringParameters, cancellationToken, forcePost);
            response.EnsureSuccessStatusCode();

            string json = await response.Content.ReadAsStringAsync();
            var result = new JsonDictionary(json);
            GPJobInfo gpJobInfo = GPJobInfo.FromJsonDictionary(result);

            return gpJobInfo;
        }

        /// <summary>
        /// Checks the status of the submitted job asynchronously with the provided job id.
        /// </summary>
        /// <param name="jobID">The returned jobID from executing a job on the geoprocessing task.</param>
        public Task<GPJobInfo> CheckJobStatusAsync(string jobID)
        {
            return CheckJobStatusAsync(jobID, CancellationToken.None);
        }

        /// <summary>
        /// Checks the status of the submitted job asynchronously with the provided job id.
        /// </summary>
        /// <param name="jobID">The returned jobID from executing a job on the geoprocessing task.</param>
        /// <param name="cancellationToken">Cancellation token for the async task.</param>
        public Task<GPJobInfo> CheckJobStatusAsync(string jobID, CancellationToken cancellationToken)
        {
            return CheckJobStatusInternal(jobID, cancellationToken);
        }

        private async Task<GPJobInfo> CheckJobStatusInternal(string jobID, CancellationToken cancellationToken)
        {
            // An empty jobID is rejected as well as a null one, both with ArgumentNullException.
            // An empty id would otherwise produce the URI ".../jobs/".
            if (string.IsNullOrEmpty(jobID)) throw new ArgumentNullException("jobID");

            //Form the full URI to the jobs method
            string uri = string.Format("{0}/jobs/{1}", ServiceUri, jobID);
            ArcGISHttpClient client = new ArcGISHttpClient(HttpMessageHandler);

            var queryStringParameters = new Dictionary<string, string>();

            //Set timestamp so we always get the latest status 
            queryStringParameters["_ts"] = DateTime.UtcNow.Ticks.ToString(System.Globalization.CultureInfo.InvariantCulture);

            //Set f to json 
            queryStringParameters["f"] = "json";

            if (!string.IsNullOrEmpty(Token)) queryStringParameters["token"] = Token;

            // Send the request
            HttpResponseMessage response = await client.GetOrPostAsync(uri, queryStringParameters, cancellationToken);
            response.EnsureSuccessStatusCode();

            string json = await response.Content.ReadAsStringAsync();
            var result = new JsonDictionary(json);
            GPJobInfo gpJobInfo = GPJobInfo.FromJsonDictionary(result);

            return gpJobInfo;
        }

        /// <summary>
        /// Cancels the submitted job asynchronously with the provided job id.
        /// </summary>
        /// <param name="jobID">The returned jobID from executing a job on the geoprocessing task.</param>
        public Task<GPJobInfo> CancelJobAsync(string jobID)
        {
            return CancelJobAsync(jobID, CancellationToken.None);
        }

        /// <summary>
        /// Cancels the submitted job asynchronously with the provided job id.
        /// </summary>
        /// <param name="jobID">The returned jobID from executing a job on the geoprocessing task.</param>
        /// <param name="cancellationToken">Cancellation token for the async task.</param>
        public Task<GPJobInfo> CancelJobAsync(string jobID, CancellationToken cancellationToken)
        {
            return CancelJobInternal(jobID, cancellationToken);
        }

        private async Task<GPJobInfo> CancelJobInternal(string jobID, CancellationToken cancellationToken)
        {
            // An empty id is rejected for the same reason, because it would turn the URI into
            // ".../jobs//cancel".
            if (string.IsNullOrEmpty(jobID)) throw new ArgumentNullException("jobID");

            //Form the full URI to the jobs/cancel method.  
            string uri = string.Format("{0}/jobs/{1}/cancel", ServiceUri, jobID);
            ArcGISHttpClient client = new ArcGISHttpClient(HttpMessageHandler);

            var queryStringParameters = new Dictionary<string, string>();

            //Set f to json 
            queryStringParameters["f"] = "json";

            if (!string.IsNullOrEmpty(Token)) queryStringParameters["token"] = Token;

            // Send the request
            HttpResponseMessage response = await client.GetOrPostAsync(uri, queryStringParameters, cancellationToken);
            response.EnsureSuccessStatusCode();

            string json = await response.Content.ReadAsStringAsync();
            var result = new JsonDictionary(json);
            GPJobInfo gpJobInfo = GPJobInfo.FromJsonDictionary(result);

            return gpJobInfo;
        }

        /// <summary>
        /// Gets the parameter details for the specified job input parameter with the given job id.
        /// This method will get the parameter details for the specified job input parameter.
        /// If the parameter is a file input parameter, then the URL to the file will be returned. 
        /// If the parameter is a value table, then the rows and columns for the parameter are returned.
        /// </summary>
        /// <param name="jobID">The job id to get the input parameter for.</param>
        /// <param name="parameterName">Name of the input parameter.</param>
        public Task<GPParameter> GetInputAsync(string jobID, string parameterName)
        {
            return GetInputAsync(jobID, parameterName, CancellationToken.None);
        }

        /// <summary>
        /// Gets the parameter details for the specified job input parameter with the given job id.
        /// This method will get the parameter details for the specified job input parameter.
        /// If the parameter is a file input parameter, then the URL to the file will be returned. 
        /// If the parameter is a value table, then the rows and columns for the parameter are returned.
        /// </summary>
        /// <param name="jobID">The job id to get the input parameter value.</param>
        /// <param name="parameterName">Name of the input parameter.</param>
        /// <param name="cancellationToken">Cancellation token for the async task.</param>
        public Task<GPParameter> GetInputAsync(string jobID, string parameterName, CancellationToken cancellationToken)
        {
            return GetInputInternal(jobID, parameterName, cancellationToken);
        }

        internal async Task<GPParameter> GetInputInternal(string jobID, string parameterName, CancellationToken cancellationToken)
        {
            if (string.IsNullOrEmpty(jobID))
                throw new ArgumentNullException("jobID");
            // The parameter name becomes the last URI segment, so it must not be empty.
            if (string.IsNullOrEmpty(parameterName))
                throw new ArgumentNullException("parameterName");

            //Form the full URI to the jobs method
            string uri = string.Format("{0}/jobs/{1}/inputs/{2}", ServiceUri, jobID, parameterName);
            ArcGISHttpClient client = new ArcGISHttpClient(HttpMessageHandler);

            var queryStringParameters = new Dictionary<string, string>();

            //Set f to json 
            queryStringParameters["f"] = "json";

            if (!string.IsNullOrEmpty(Token)) queryStringParameters["token"] = Token;

            // Send the request
            HttpResponseMessage response = await client.GetOrPostAsync(uri, queryStringParameters, cancellationToken);
            response.EnsureSuccessStatusCode();

            string json = await response.Content.ReadAsStringAsync();
            var result = new JsonDictionary(json);

            return GPParameter.FromJsonDictionary(result);
        }

        /// <summary>
        /// Gets the result data value for the specified job result parameter with the given job id. 
        /// If the parameter is a file, then the URL to the file will be returned, 
        /// if the parameter is a value table, then the rows and columns for the parameter are returned. 
        /// For a multivalue parameter, all the values are returned in an array within the results array. 
        /// </summary>
        /// <param name="jobID">The job id to get the result data for.</param>
        /// <param name="parameterName">Name of the result parameter.</param>
        public Task<GPParameter> GetResultDataAsync(string jobID, string parameterName)
        {
            return GetResultDataAsync(jobID, parameterName, CancellationToken.None);
        }

        /// <summary>
        /// Gets the result data value for the specified job result parameter with the given job id. 
        /// If the parameter is a file, then the URL to the file will be returned, 
        /// if the parameter is a value table, then the rows and columns for the parameter are returned. 
        /// For a multivalue parameter, all the values are returned in an array within the results array. 
        /// </summary>
        /// <param name="jobID">The job id to get the result data for.</param>
        /// <param name="parameterName">Name of the result parameter.</param>
        /// <param name="cancellationToken">Cancellation token for the async task.</param>
        public Task<GPParameter> GetResultDataAsync(string jobID, string parameterName, CancellationToken cancellationToken)
        {
            return GetResultInternal(jobID, parameterName, cancellationToken);
        }

        internal async Task<GPParameter> GetResultInternal(string jobID, string parameterName, CancellationToken cancellationToken)
        {
            if (string.IsNullOrEmpty(jobID))
                throw new ArgumentNullException("jobID");
            if (string.IsNullOrEmpty(parameterName))
                throw new ArgumentNullException("parameterName");

            //Form the full URI to the results method
            string uri = string.Format("{0}/jobs/{1}/results/{2}", ServiceUri, jobID, parameterName);
            ArcGISHttpClient client = new ArcGISHttpClient(HttpMessageHandler);

            var queryStringParameters = new Dictionary<string, string>();

            //Set f to json 
            queryStringParameters["f"] = "json";

            if (!string.IsNullOrEmpty(Token)) queryStringParameters["token"] = Token;

            // Request the result as data
            queryStringParameters["returnType"] = "data";

            // Send the request
            HttpResponseMessage response = await client.GetOrPostAsync(uri, queryStringParameters, cancellationToken);
            response.EnsureSuccessStatusCode();

            string json = await response.Content.ReadAsStringAsync();

            var result = new JsonDictionary(json);

            return GPParameter.FromJsonDictionary(result);
        }

        /// <summary>
        /// Gets the result data value for the specified job result parameter with the given job id. 
        /// If the parameter is an image parameter, then a MapImage is returned.
        /// </summary>
        /// <param name="jobID">The job id to get the result image for.</param>
        /// <param name="parameterName">Name of the result parameter.</param>
        public Task<MapImage> GetResultImageAsync(string jobID, string parameterName)
        {
            return GetResultImageAsync(jobID, parameterName, CancellationToken.None);
        }

        /// <summary>
        /// Gets the result data value for the specified job result parameter with the given job id. 
        /// If the parameter is an image parameter, then a MapImage is returned.
        /// </summary>
        /// <param name="jobID">The job id to get the result image for.</param>
        /// <param name="parameterName">Name of the result parameter.</param>
        /// <param name="cancellationToken">Cancellation token for the async task.</param>
        public Task<MapImage> GetResultImageAsync(string jobID, string parameterName, CancellationToken cancellationToken)
        {
            return GetResultImageInternal(jobID, parameterName, cancellationToken);
        }

        internal async Task<MapImage> GetResultImageInternal(string jobID, string parameterName, CancellationToken cancellationToken)
        {
            if (string.IsNullOrEmpty(jobID))
                throw new ArgumentNullException("jobID");
            if (string.IsNullOrEmpty(parameterName))
                throw new ArgumentNullException("parameterName");

            //Form the full URI to the results method
            string uri = string.Format("{0}/jobs/{1}/results/{2}", ServiceUri, jobID, parameterName);
            ArcGISHttpClient client = new ArcGISHttpClient(HttpMessageHandler);

            var queryStringParameters = new Dictionary<string, string>();

            //Set f to json 
            queryStringParameters["f"] = "json";

            if (!string.IsNullOrEmpty(Token)) queryStringParameters["token"] = Token;

            // Send the request
            HttpResponseMessage response = await client.GetOrPostAsync(uri, queryStringParameters, cancellationToken);
            response.EnsureSuccessStatusCode();

            string json = await response.Content.ReadAsStringAsync();

            MapImage rasterResult = null;
            var result = new JsonDictionary(json);
            // Returns null rather than throwing when "value" or its "mapImage" entry is missing or
            // is not a JSON object.
            if (result.ContainsKey("value") && (result["value"] is IDictionary<string, object>))
            {
                IDictionary<string, object> value = result["value"] as IDictionary<string, object>;
                if (value != null && value.ContainsKey("mapImage") && (value["mapImage"] is IDictionary<string, object>))
                {
                    rasterResult = MapImage.FromJsonDictionary(value["mapImage"] as IDictionary<string, object>);
                }
            }

            return rasterResult;
        }

        /// <summary>
        /// Gets the GPResultImageLayer for the specified job result parameter with the given job id. 
        /// </summary>
        /// <param name="jobID">The job id to get the result image for.</param>
        /// <param name="parameterName">Name of the result parameter.</param>
        public Task<GPResultImageLayer> GetResultImageLayerAsync(string jobID, string parameterName)
        {
            return GetResultImageLayerAsync(jobID, parameterName, CancellationToken.None);
        }

        /// <summary>
        /// Gets the GPResultImageLayer for the specified job result parameter with the given job id. 
        /// </summary>
        /// <param name="jobID">The job id to get the result image for.</param>
        /// <param name="parameterName">Name of the result parameter.</param>
        /// <param name="cancellationToken">Cancellation token for the async task.</param>
        public Task<GPResultImageLayer> GetResultImageLayerAsync(string jobID, string parameterName, CancellationToken cancellationToken)
        {
            // Must be called on a thread that has a SynchronizationContext, such as the WPF UI
            // thread. TaskScheduler.FromCurrentSynchronizationContext throws
            // InvalidOperationException when there is none. The continuation then runs back on
            // that context, so callers get the layer on the thread they called from.
            return GetResultImageLayerInternal(jobID, parameterName, cancellationToken).ContinueWith(t =>
            {
                // A fault from the inner task is rethrown as its AggregateException. Awaiting
                // callers therefore see an AggregateException wrapped inside another
                // AggregateException, not the original HTTP or JSON exception.
                if (t.IsFaulted)
                {
                    throw t.Exception;
                }
                // The token is checked again here. A job that finished after cancellation was
                // requested still ends as canceled, and its result is discarded.
                if (t.IsCanceled || cancellationToken.IsCancellationRequested)
                {
                    throw new TaskCanceledException();
                }
                // Reached only when the inner task succeeded and no cancellation was requested, so
                // Result does not block here.
                return t.Result;
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// This method is not async, so an empty jobID or parameterName throws synchronously to the
        /// caller of GetResultImageLayerAsync. It is not reported through the returned task.
        /// </summary>
        internal Task<GPResultImageLayer> GetResultImageLayerInternal(string jobID, string parameterName, CancellationToken cancellationToken)
        {
            if (string.IsNullOrEmpty(jobID))
                throw new ArgumentNullException("jobID");
            if (string.IsNullOrEmpty(parameterName))
                throw new ArgumentNullException("parameterName");

            //Form the full URI to the results method
            string uri = string.Format("{0}/jobs/{1}/results/{2}", ServiceUri, jobID, parameterName);
            ArcGISHttpClient client = new ArcGISHttpClient(HttpMessageHandler);

            var queryStringParameters = new Dictionary<string, string>();

            //Set f to json 
            queryStringParameters["f"] = "json";

            if (!string.IsNullOrEmpty(Token)) queryStringParameters["token"] = Token;

            // The lambda is async, so ContinueWith yields a Task<Task<GPResultImageLayer>>. Unwrap
            // below is what lets callers await the layer itself and not the inner task.
            return client.GetOrPostAsync(uri, queryStringParameters, cancellationToken)
                .ContinueWith(async (t) =>
                {
                    if (t.IsFaulted)
                    {
                        throw t.Exception;
                    }
                    // Cancellation is checked after the request completes. A response that arrives
                    // after the token is signaled is never parsed.
                    if (t.IsCanceled || cancellationToken.IsCancellationRequested)
                    {
                        throw new TaskCanceledException();
                    }

                    HttpResponseMessage response = t.Result;
                    // With ConfigureAwait(false), the code after this await, including the
                    // GPResultImageLayer constructor, may run on a thread-pool thread rather than
                    // the context captured by the continuation. A non-success status throws
                    // HttpRequestException here, before any JSON is read.
                    string json = await response.EnsureSuccessStatusCode().Content.ReadAsStringAsync().ConfigureAwait(continueOnCapturedContext: false);

                    var result = new JsonDictionary(json);
                    MapImage rasterResult = null;
                    if (result.ContainsKey("value") && (result["value"] is IDictionary<string, object>))
                    {
                        IDictionary<string, object> value = result["value"] as IDictionary<string, object>;
                        if (value != null && value.ContainsKey("mapImage") && (value["mapImage"] is IDictionary<string, object>))
                        {
                            rasterResult = MapImage.FromJsonDictionary(value["mapImage"] as IDictionary<string, object>);
                        }
                    }

                    // The layer is built even when the response had no usable mapImage. In that
                    // case it receives null for the image.
                    return new GPResultImageLayer(ServiceUri, jobID, parameterName, rasterResult, HttpMessageHandler, Token);
                }, TaskScheduler.FromCurrentSynchronizationContext()).Unwrap();
        }

        /// <summary>
        /// Gets the ArcGISDynamicMapServiceLayer for the specified job result parameter with the given job id. 
        /// </summary>
        /// <param name="jobID">The job id to get the result map service layer for.</param>
        public ArcGISDynamicMapServiceLayer GetResultMapServiceLayer(string jobID)
        {
            if(string.IsNullOrEmpty(jobID))
            {
                throw new ArgumentNullException("jobID");
            }

            // OriginalString keeps the URI text exactly as it was given to the constructor.
            string uri = ServiceUri.OriginalString;

            //If uri contains /GPServer/, replace it with /MapServer/
            if (uri.Contains("/GPServer/"))
            {
                uri = uri.Remove(uri.LastIndexOf("/GPServer/", StringComparison.OrdinalIgnoreCase));
            }

            // When no "/GPServer/" was found, "/MapServer/jobs/{jobID}" is appended to the whole
            // service URI unchanged.
            uri = string.Format("{0}/MapServer/jobs/{1}", uri, jobID);

            // No request is made here. The layer only receives the job's map service URI and the
            // current token.
            return new ArcGISDynamicMapServiceLayer()
                       {
                           ServiceUri = uri,
                           Token = Token,
                       };
        }

        /// <summary>
        /// Gets a GPTaskInfo from the specified GPServer endpoint.
        /// </summary>
        public Task<GPTaskInfo> GetTaskInfoAsync()
        {
            return GetTaskInfoAsync(CancellationToken.None);
        }

        /// <summary>
        /// Gets a GPTaskInfo from the specified GPServer endpoint.
        /// </summary>
        /// <param name="cancellationToken">Cancellation token for the async task.</param>
        public Task<GPTaskInfo> GetTaskInfoAsync(CancellationToken cancellationToken)
        {
            return GetTaskInfoInternal(cancellationToken);
        }

        internal async Task<GPTaskInfo> GetTaskInfoInternal(CancellationToken cancellationToken)
        {
            //Form the full URI to the task endpoint
            string uri = string.Format("{0}", ServiceUri);
            ArcGISHttpClient client = new ArcGISHttpClient(HttpMessageHandler);

            // f=json is sent on this request, plus the token when one is set.
            var queryStringParameters = new Dictionary<string, string> {{"f", "json"}};

            if (!string.IsNullOrEmpty(Token)) queryStringParameters["token"] = Token;

            // Send the request
            HttpResponseMessage response = await client.GetOrPostAsync(uri, queryStringParameters, cancellationToken);

            // The task metadata is deserialized straight into GPTaskInfo instead of going through
            // JsonDictionary. The "as" cast yields null rather than throwing if the object read is
            // not a GPTaskInfo.
            DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof (GPTaskInfo));
            // A non-success status throws HttpRequestException before the body stream is read.
            Stream stream = await response.EnsureSuccessStatusCode().Content.ReadAsStreamAsync();
            return serializer.ReadObject(stream) as GPTaskInfo;
        }
    }
}
