// Stand-in for the batch validation geoprocessing service, served on 127.0.0.1: accepts
// submitJob, answers job status and messages, cancels jobs and returns the batch run id result.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Script.Serialization;

namespace ESRI.ReviewerServer.BatchValidation.Engine.Tests
{
    /// <summary>
    /// Serves JSON on a loopback port from a background thread. Job statuses and the Submitted and
    /// Cancelled lists are changed under sync while the tests read them from their own threads.
    /// </summary>
    internal sealed class GpServiceStandIn : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Thread thread;
        private readonly object sync = new object();
        /// <summary>
        /// Maps a GP job id to the status it reports. A job id missing from this map gets the
        /// invalid URL answer.
        /// </summary>
        private readonly Dictionary<string, string> statuses = new Dictionary<string, string>();
        private readonly JavaScriptSerializer serializer = new JavaScriptSerializer();

        public GpServiceStandIn()
        {
            // Port 0 makes the OS choose a free port, which is read back and released so
            // HttpListener can bind it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port + "/arcgis/rest/services/BatchValidation/GPServer/ExecuteBatchJob";
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            // A background thread, so the process can exit even while the thread is blocked in
            // GetContext.
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
        }

        public string Url { get; private set; }

        /// <summary>Status a newly submitted job reports.</summary>
        public string StatusOfNewJobs { get; set; } = "esriJobSucceeded";

        public List<NameValueCollection> Submitted { get; } = new List<NameValueCollection>();

        public List<string> Cancelled { get; } = new List<string>();

        /// <summary>
        /// For example, job "jabc" yields "{jabc}". The results endpoint and the tests both use
        /// this same rule.
        /// </summary>
        public string BatchRunIdOf(string jobId) { return "{" + jobId + "}"; }

        public void Dispose()
        {
            // Stopping the listener makes the pending GetContext throw, which Serve treats as its
            // signal to exit.
            listener.Stop();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch { return; }
                object answer;
                try { answer = Answer(ctx.Request); }
                catch (Exception e) { answer = new { error = new { code = 500, message = e.Message } }; }
                var bytes = Encoding.UTF8.GetBytes(serializer.Serialize(answer));
                ctx.Response.ContentType = "application/json";
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        private object Answer(HttpListenerRequest request)
        {
            // POST bodies are parsed as form data and GET requests use the query string. Either
            // way, f=json is required.
            var form = request.HttpMethod == "POST"
                ? HttpUtility.ParseQueryString(new StreamReader(request.InputStream).ReadToEnd())
                : request.QueryString;
            var path = request.Url.AbsolutePath;
            var task = new Uri(Url).AbsolutePath;
            if (!path.StartsWith(task, StringComparison.Ordinal) || form["f"] != "json")
                return new { error = new { code = 400, message = "Invalid URL" } };
            // The path after the task URL, split into segments: submitJob, jobs/{id},
            // jobs/{id}/cancel or jobs/{id}/results/Batch_Run_ID.
            var parts = path.Substring(task.Length).Trim('/').Split('/');
            lock (sync)
            {
                if (parts[0] == "submitJob")
                {
                    var jobId = "j" + Guid.NewGuid().ToString("N");
                    Submitted.Add(form);
                    // The status is fixed at submission from StatusOfNewJobs, so changing that
                    // property later affects only jobs submitted afterwards.
                    statuses[jobId] = StatusOfNewJobs;
                    return new { jobId, jobStatus = "esriJobSubmitted" };
                }
                if (parts[0] == "jobs" && parts.Length >= 2 && statuses.ContainsKey(parts[1]))
                {
                    var jobId = parts[1];
                    if (parts.Length == 3 && parts[2] == "cancel")
                    {
                        // Cancel succeeds for any known job whatever its status, and later polls
                        // of that job then report it as cancelled.
                        Cancelled.Add(jobId);
                        statuses[jobId] = "esriJobCancelled";
                        return new { jobId, jobStatus = statuses[jobId] };
                    }
                    if (parts.Length == 4 && parts[2] == "results" && parts[3] == "Batch_Run_ID")
                    {
                        // Only a succeeded job has a batch run id. Any other status gets an error,
                        // as if the result did not exist yet.
                        if (statuses[jobId] != "esriJobSucceeded")
                            return new { error = new { code = 400, message = "Job has no results" } };
                        return new { paramName = "Batch_Run_ID", dataType = "GPString", value = BatchRunIdOf(jobId) };
                    }
                    // Any other jobs/{id} path returns the current status, plus one message naming
                    // the job and that status.
                    return new
                    {
                        jobId,
                        jobStatus = statuses[jobId],
                        messages = new[] { new { type = "esriJobMessageTypeInformative", description = "Job " + jobId + ": " + statuses[jobId] } }
                    };
                }
            }
            return new { error = new { code = 400, message = "Invalid URL" } };
        }
    }
}
