using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Services;
using ESRI.ArcGIS.Client.Symbols;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;
using ESRI.ArcGIS.Client.Utils;
using ESRI.ArcGIS.Client.Properties;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// Used to query a map service and render results on the client
    /// </summary>
    public class GenerateRendererTask : TaskBase
    {
        /// <summary>
        /// Initializes a new instance of the GenerateRendererTask class.
        /// </summary>
        public GenerateRendererTask() : base() { }
        /// <summary>
        /// Creates a new GenerateRenderer task.
        /// </summary>
        /// <param name="Url">The URL for the REST endpoint of a MapService Layer. Should be in the form of http://&lt;host name&gt;/arcgis/rest/services/&lt;service name&gt;/MapServer</param>
        /// <exception cref="System.ArgumentNullException">The <paramref name="Url"/> parameter cannot contain a null reference.</exception>
        /// <exception cref="System.ArgumentException">The <paramref name="Url"/> parameter cannot be empty.</exception>
        public GenerateRendererTask(string Url) : base(Url) { }

        /// <summary>
        /// Builds the form fields for the request. A null ClassificationDefinition throws
        /// NullReferenceException rather than ArgumentNullException. When Source is null, the
        /// "layer" field is left out entirely.
        /// </summary>
        private Dictionary<string, string> GetParameters(GenerateRendererParameters generateRendererParameters)
        {
            if (generateRendererParameters == null)
            {
                throw new ArgumentNullException("GenerateRendererParameters", Resources.Generic_RequiredParameterIsNullOrEmpty);
            }

            Dictionary<string, string> parameters = new Dictionary<string, string>();
            
            if (generateRendererParameters.Source != null)
            {
                StringBuilder sb = new StringBuilder();
                StringWriter sw = new StringWriter(sb);
                using (JsonWriter writer = new JsonWriter(sw))
                {
                    // The source is written as a dynamic layer entry with id 0, which is the
                    // format the "layer" field expects.
                    MapService.BuildDynamicLayerEntry(writer, 0, generateRendererParameters.Source, null, null, null);
                    parameters.Add("layer", sb.ToString());
                }
            }

            parameters.Add("classificationDef", generateRendererParameters.ClassificationDefinition.ToJson());
            // Where is added even when it is null, so the request always contains the key.
            parameters.Add("where", generateRendererParameters.Where);
            return parameters;
        }
        /// <summary>
        /// Performs a GenerateRenderer request using the specified parameters.
        /// </summary>
        /// <param name="generateRendererParameters">parameters to perform the GenerateRenderer request</param>
        /// <exception cref="System.NullReferenceException">generateRendererParameters cannot be null</exception>
        public GenerateRendererResult Execute(GenerateRendererParameters generateRendererParameters)
        {
            // Must be called on the dispatcher thread, since the synchronous request blocks the
            // caller until the response arrives.
            VerifyOnDispatcherThread();

            Dictionary<string, string> parameters = GetParameters(generateRendererParameters);
            // The operation is a sub-resource of the service URL, so Url must not end with a
            // slash.
            string stringResult = Request(Url + "/generateRenderer", parameters, false);

            return new GenerateRendererResult(Renderer.FromJson(stringResult));


        }
        /// <summary>
        /// Asynchronously performs a GenerateRenderer request using the specified parameters.
        /// </summary>
        /// <param name="generateRendererParameters">parameters to perform the GenerateRenderer request</param>
        /// <param name="userToken">An optional token that gets passed to the ExecuteCompleted and Failed event handlers when the asynchronous operation completes. This can
        /// be used to predictably handle simultaneous and ordered asynchronous requests.</param>
        /// <exception cref="System.NullReferenceException">generateRendererParameters cannot be null</exception>
        public void ExecuteAsync(GenerateRendererParameters generateRendererParameters, object userToken = null)
        {
            // Only a successful, non-null result raises ExecuteCompleted. Handling of a faulted
            // task is left to HandeEventBasedTask.
            Action<Task<GenerateRendererResult>> continueWith = e =>
            {
                if (!e.IsFaulted && e.Result != null)
                {
                    var args = new GenerateRendererResultEventArgs(e.Result, userToken);
                    OnExecuteCompleted(args);
                }
            };
            HandeEventBasedTask(ct => ExecuteTaskAsync(generateRendererParameters, ct), null, continueWith, userToken);
        }

        /// <summary>
        /// Asynchronously performs a GenerateRenderer request using the specified parameters with TPL.
        ///
        /// </summary>
        /// <example>
        /// <code title="Using Task Asynchronous Pattern with dotnet language features" lang="C#">
        /// var result = await myGenerateRendererTask.ExecuteTaskAsync(parameters);
        /// </code></example>
        /// <param name="generateRendererParameters">parameters containing filters and where clause. See <see cref="GenerateRendererParameters"/></param>
        /// <exception cref="System.NullReferenceException">generateRendererParameters cannot be null</exception>
        public Task<GenerateRendererResult> ExecuteTaskAsync(GenerateRendererParameters generateRendererParameters)
        {
            return ExecuteTaskAsync(generateRendererParameters, CancellationToken.None);
        }

        /// <summary>
        /// A CancellationToken source which can be used to cancel the asynchronous operation before it completes. The result of the Task of a canceled operation
        /// is always a null result.
        ///
        /// </summary>
        /// <example>
        /// <code title="Using Task Asynchronous with cancellation" lang="C#">
        /// var source = new TokenSource();
        /// var task = myGenerateRendererTask.ExecuteTaskAsync(parameters, source.Token);
        /// // If the source's cancel method is called before the task has completed, the task result is null.
        /// source.Cancel();
        /// var result = await task;
        /// </code>
        /// <code title="Using Task Asynchronous with TPL API" lang="C#">
        /// var source = new TokenSource();
        /// var task = myGenerateRendererTask.ExecuteTaskAsync(parameters, source.Token).ContinueWith(t =>
        /// {
        ///     // If your continuation used good defensive programming this code would be unnecessary, since the check above would prevent the code from running.
        ///     if(t.IsCompleted())
        ///     {
        ///     }
        /// },
        /// // The continuation will only run when the task is completed from the UI Thread.
        /// TaskScheduler.FromCurrentSynchronizationContext());
        ///
        /// // If the source's cancel method is called before the task has completed, the task result is null.
        /// source.Cancel();
        /// </code></example>
        /// <param name="generateRendererParameters">parameters containing filters and where clause. See <see cref="GenerateRendererParameters"/></param>
        /// <param name="cancellationToken">Allows for the operation to be canceled before it completes. When canceled the task result is null.</param>
        /// <exception cref="System.NullReferenceException">generateRendererParameters cannot be null</exception>
        public Task<GenerateRendererResult> ExecuteTaskAsync(GenerateRendererParameters generateRendererParameters, CancellationToken cancellationToken)
        {
            // Parameters are checked and serialized on the calling thread, so a null argument
            // throws here instead of inside the returned task.
            VerifyOnDispatcherThread();

            var parameters = GetParameters(generateRendererParameters);
            
            return HandleTaskAsync<GenerateRendererResult>(Url + "/generateRenderer", parameters, cancellationToken, stringResult =>
            {
                GenerateRendererResult result = new GenerateRendererResult(Renderer.FromJson(stringResult));

                return result;
            }, TaskScheduler.FromCurrentSynchronizationContext(), false);
        }

        /// <summary>
        /// This event is raised when the asynchronous ExecuteAsync(GenerateRendererParameters, Object) operation completes successfully.
        /// </summary>
        public event EventHandler<GenerateRendererResultEventArgs> ExecuteCompleted;

        /// <summary>
        /// The handler is read twice, so a handler removed from another thread between the check
        /// and the call can still be invoked.
        /// </summary>
        private void OnExecuteCompleted(GenerateRendererResultEventArgs args)
        {
            if (ExecuteCompleted != null)
                ExecuteCompleted(this, args);
        }
    }
}
