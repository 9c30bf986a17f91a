/*
 * Runs PrintTask against a RestServer that answers as an asynchronous print service. The first
 * test reads the task info, whose choice lists and default values become the formats and layout
 * templates. It then asks for a finished job: the task requests the job status and, since the job
 * succeeded, the Output_File result, whose url becomes the printed file's Uri. The second test
 * shows that a job still executing stops after the status request, and that an empty job id is
 * rejected.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Tasks.Geoprocessing;
using Esri.ArcGISRuntime.Tasks.Printing;
using Xunit;

namespace Esri.ArcGISRuntime.V10.Tests
{
    /// <summary>
    /// The 10.2 print task against an asynchronous print service on 127.0.0.1: the service info it
    /// reads (formats, layout templates, job mode) and the printed file it fetches for a finished
    /// print job through the geoprocessor. (Its web map JSON is written from the map's layers,
    /// which are WPF objects and are not created under Mono; that part is followed in the code.)
    /// </summary>
    public class PrintTaskTests
    {
        /// <summary>
        /// This is the service path; request keys are compared against it with a leading slash.
        /// </summary>
        private const string TaskPath = "server/rest/services/Utilities/PrintingTools/GPServer/Export_Web_Map_Task";

        /// <summary>
        /// executionType marks the service as asynchronous. The choiceList and defaultValue of
        /// Format and Layout_Template are what PrintServiceInfo exposes.
        /// </summary>
        private const string TaskInfoJson = @"{
  ""name"": ""Export Web Map"",
  ""executionType"": ""esriExecutionTypeAsynchronous"",
  ""parameters"": [
    { ""name"": ""Web_Map_as_JSON"", ""dataType"": ""GPString"", ""direction"": ""esriGPParameterDirectionInput"", ""parameterType"": ""esriGPParameterTypeRequired"" },
    { ""name"": ""Format"", ""dataType"": ""GPString"", ""direction"": ""esriGPParameterDirectionInput"", ""defaultValue"": ""PDF"", ""parameterType"": ""esriGPParameterTypeOptional"", ""choiceList"": [""PDF"", ""PNG32"", ""JPG""] },
    { ""name"": ""Layout_Template"", ""dataType"": ""GPString"", ""direction"": ""esriGPParameterDirectionInput"", ""defaultValue"": ""MAP_ONLY"", ""parameterType"": ""esriGPParameterTypeOptional"", ""choiceList"": [""A4 Landscape"", ""MAP_ONLY""] },
    { ""name"": ""Output_File"", ""dataType"": ""GPDataFile"", ""direction"": ""esriGPParameterDirectionOutput"", ""parameterType"": ""esriGPParameterTypeRequired"" }
  ]
}";

        [Fact]
        public async Task AFinishedPrintJob_GivesThePrintedFileOfAnAsynchronousService()
        {
            // The variable is declared first because the result answer embeds server.BaseUri,
            // which exists only once the constructor has returned.
            RestServer server = null;
            using (server = new RestServer((path, p) =>
                path.EndsWith("/jobs/j42/results/Output_File")
                    ? @"{ ""paramName"": ""Output_File"", ""dataType"": ""GPDataFile"", ""value"": { ""url"": """ + server.BaseUri + @"output/map.pdf"" } }"
                    : path.EndsWith("/jobs/j42") ? @"{ ""jobId"": ""j42"", ""jobStatus"": ""esriJobSucceeded"", ""messages"": [] }"
                    : path.EndsWith("/Export_Web_Map_Task") ? TaskInfoJson : null))
            {
                var task = new PrintTask(new Uri(server.BaseUri, TaskPath));

                PrintServiceInfo info = await task.GetTaskInfoAsync();
                Assert.True(info.IsServiceAsynchronous);
                Assert.Equal(new[] { "PDF", "PNG32", "JPG" }, info.Formats);
                Assert.Equal("PDF", info.DefaultFormat);
                Assert.Equal(new[] { "A4 Landscape", "MAP_ONLY" }, info.LayoutTemplates);
                Assert.Equal("MAP_ONLY", info.DefaultLayoutTemplate);

                // Only the job id is passed, and the requests below show the task builds the
                // jobs/j42 path under the service URI.
                PrintJobResult result = await task.GetPrintJobResultAsync("j42");

                Assert.Equal(GPJobStatus.Succeeded, result.PrintJobInfo.JobStatus);
                Assert.Equal(new Uri(server.BaseUri, "output/map.pdf"), result.PrintResult.Uri);
                var paths = server.Requests.Select(r => r.Key).ToList();
                // There are exactly three requests, in order: task info, job status, then the
                // result.
                Assert.Equal(new[] { "/" + TaskPath, "/" + TaskPath + "/jobs/j42", "/" + TaskPath + "/jobs/j42/results/Output_File" }, paths);
                // Every request asks for JSON with f=json.
                Assert.All(server.Requests, r => Assert.Equal("json", r.Value["f"]));
            }
        }

        [Fact]
        public async Task AJobStillRunning_GivesNoFileAndFetchesNoResult()
        {
            using (var server = new RestServer((path, p) =>
                path.EndsWith("/jobs/j7") ? @"{ ""jobId"": ""j7"", ""jobStatus"": ""esriJobExecuting"", ""messages"": [] }" : null))
            {
                var task = new PrintTask(new Uri(server.BaseUri, TaskPath));

                PrintJobResult result = await task.GetPrintJobResultAsync("j7");

                Assert.Equal(GPJobStatus.Executing, result.PrintJobInfo.JobStatus);
                // No result request is made for a running job, so PrintResult has no Uri and only
                // the status request reaches the server.
                Assert.Null(result.PrintResult.Uri);
                Assert.Single(server.Requests);
                // An empty job id fails with ArgumentNullException through the returned task.
                await Assert.ThrowsAsync<ArgumentNullException>(() => task.GetPrintJobResultAsync(""));
            }
        }
    }
}
