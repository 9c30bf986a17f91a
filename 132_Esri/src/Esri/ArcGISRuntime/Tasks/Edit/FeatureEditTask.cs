using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Http;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Properties;
using Esri.ArcGISRuntime.Security;

namespace Esri.ArcGISRuntime.Tasks.Edit
{
    /// <summary>
    /// A FeatureEditTask is used to apply edits to the features of a service. These capabilities include adding new features, 
    /// updating existing features, or deleting features.
    /// </summary>
    internal sealed class FeatureEditTask : TaskBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FeatureEditTask"/> class.
        /// </summary>
        /// <param name="serviceUri">Uri of the service task.</param>
        public FeatureEditTask(Uri serviceUri) : base(serviceUri)
        {
            this.AutoNormalize = true;
        }

        /// <summary>
        /// Gets or sets a value indicating whether geometries are normalized when they are sent.
        /// </summary>
        public bool AutoNormalize { get; set; }

        /// <summary>
        /// Asynchronously applies the edits to the service.
        /// </summary>
        /// <param name="parameter">The edits to apply to a feature layer, or table.</param>
        /// <returns>A task that represents the asynchronous request.</returns>
        public Task<FeatureEditResult> ExecuteAsync(FeatureEditParameter parameter)
        {
            return this.ExecuteAsync(parameter, CancellationToken.None);
        }   

        /// <summary>
        /// Asynchronously applies the edits to the service.
        /// </summary>
        /// <param name="parameter">The edits to apply to a feature layer, or table.</param>        
        /// <param name="cancellationToken">The token used to cancel the request.</param>   
        /// <returns>A task that represents the asynchronous request.</returns>         
        public Task<FeatureEditResult> ExecuteAsync(FeatureEditParameter parameter, CancellationToken cancellationToken)
        {
            return this.ExecuteInternal(parameter, cancellationToken);
        }

        private async Task<FeatureEditResult> ExecuteInternal(FeatureEditParameter parameter, CancellationToken cancellationToken)
        {
            if (parameter == null)
            {
                throw new ArgumentNullException("parameter");
            }
            // The service Uri is used as written, so a trailing slash in it gives a double slash
            // before "applyEdits".
            string url = String.Format("{0}/applyEdits", this.ServiceUri);

            using (ArcGISHttpClient client = new ArcGISHttpClient(HttpMessageHandler))
            {                
                IDictionary<string, string> parameters = parameter.GetParameters(this.AutoNormalize);
                // Added after the edit parameters so it always asks for a JSON reply, overwriting
                // any "f" entry.
                parameters["f"] = "json";
                // The token is sent only when set; an empty token adds no field.
                if (!string.IsNullOrEmpty(this.Token))
                {
                    parameters["token"] = this.Token;
                }

                HttpContent content = new FormUrlEncodedContentInternal(parameters);

                // The edits travel as a form-encoded POST body, which keeps large add and update
                // arrays out of the URL.
                HttpResponseMessage response = await client.PostAsync(url, content, cancellationToken);

                // A non-success HTTP status throws HttpRequestException here, before the body is
                // parsed.
                string s = await response.EnsureSuccessStatusCode().Content.ReadAsStringAsync();

                JsonDictionary jsonDictionary = new JsonDictionary(s);

                // The reply is split into per-edit results; an edit failure reported inside a
                // successful response surfaces as Success false, not as an exception.
                return FeatureEditResult.FromJsonDictionary(jsonDictionary);
            }
        }
    }
}
