/*
 * Drives a SoeRestImpl through IRESTRequestHandler.HandleRESTRequest with a tree made of a root
 * resource and a jobs collection. It checks that each request either reaches the right handler or
 * comes back as a JSON error. Handlers store the bound job id and the edit title in instance
 * fields that the tests then check. xUnit creates a new instance for each test, so these fields
 * start empty every time. Call always requests json output and parses the UTF-8 response into a
 * JsonObject.
 */
using System;
using System.Collections.Specialized;
using System.Text;
using ESRI.ArcGIS.esriSystem;
using Xunit;

namespace ESRI.ArcGIS.SOESupport.Tests
{
    /// <summary>
    /// A request goes in the way the server hands it to an extension: through
    /// IRESTRequestHandler.HandleRESTRequest on the SoeRestImpl the extension embeds.
    /// </summary>
    public class RestDispatchTests
    {
        private string _lastJobId;
        private string _lastTitle;

        /// <summary>
        /// editJob takes a title parameter and is registered with editing as its required
        /// capability; fail exists only to throw.
        /// </summary>
        private IRESTRequestHandler CreateHandler()
        {
            var root = new RestResource("Sample", false, RootHandler);
            var jobs = new RestResource("jobs", true, JobHandler);
            jobs.operations.Add(new RestOperation("editJob", new[] { "title" }, new[] { "json" }, EditJobHandler, "editing"));
            jobs.operations.Add(new RestOperation("fail", new string[0], new[] { "json" }, FailHandler));
            root.resources.Add(jobs);
            return new SoeRestImpl("Sample", root);
        }

        private byte[] RootHandler(NameValueCollection boundVariables, string outputFormat, string requestProperties, out string responseProperties)
        {
            responseProperties = null;
            return Encoding.UTF8.GetBytes("{\"name\":\"root\"}");
        }

        private byte[] JobHandler(NameValueCollection boundVariables, string outputFormat, string requestProperties, out string responseProperties)
        {
            responseProperties = null;
            // For an item such as jobs/42, the id arrives under the collection name followed by
            // ID.
            _lastJobId = boundVariables["jobsID"];
            return Encoding.UTF8.GetBytes("{\"job\":\"" + _lastJobId + "\"}");
        }

        private byte[] EditJobHandler(NameValueCollection boundVariables, JsonObject operationInput, string outputFormat, string requestProperties, out string responseProperties)
        {
            responseProperties = null;
            _lastJobId = boundVariables["jobsID"];
            operationInput.TryGetString("title", out _lastTitle);
            return Encoding.UTF8.GetBytes("{\"edited\":true}");
        }

        private byte[] FailHandler(NameValueCollection boundVariables, JsonObject operationInput, string outputFormat, string requestProperties, out string responseProperties)
        {
            throw new InvalidOperationException("broken");
        }

        private static JsonObject Call(IRESTRequestHandler handler, string capabilities, string resource, string operation, string input, out string responseProperties)
        {
            byte[] response = handler.HandleRESTRequest(capabilities, resource, operation, input, "json", "{}", out responseProperties);
            return new JsonObject(Encoding.UTF8.GetString(response));
        }

        [Fact]
        public void OperationOnCollectionItemReachesItsHandler()
        {
            string responseProperties;
            // The capability list includes Editing, which editJob requires.
            JsonObject result = Call(CreateHandler(), "Query,Editing", "jobs/42", "editJob", "{\"title\":\"nightly\"}", out responseProperties);

            bool? edited;
            Assert.True(result.TryGetAsBoolean("edited", out edited));
            Assert.True(edited.Value);
            Assert.Equal("42", _lastJobId);
            Assert.Equal("nightly", _lastTitle);
        }

        [Fact]
        public void RootAndCollectionItemResourcesAreServed()
        {
            var handler = CreateHandler();
            string responseProperties, name, job;
            // An empty resource and operation address the root resource itself.
            Assert.True(Call(handler, "", "", "", "{}", out responseProperties).TryGetString("name", out name));
            Assert.Equal("root", name);
            Assert.True(Call(handler, "", "jobs/7", "", "{}", out responseProperties).TryGetString("job", out job));
            Assert.Equal("7", job);
        }

        [Fact]
        public void NestedDefaultCollectionItemIsServed()
        {
            var root = new RestResource("Sample", false, RootHandler);
            var folder = new RestResource("folder", false, RootHandler);
            // The test relies on this extra flag on jobs for folder/9 to reach JobHandler with id
            // 9, even though the path never names jobs.
            folder.resources.Add(new RestResource("jobs", true, true, JobHandler));
            root.resources.Add(folder);
            string responseProperties, job;
            Assert.True(Call(new SoeRestImpl("Sample", root), "", "folder/9", "", "{}", out responseProperties).TryGetString("job", out job));
            Assert.Equal("9", job);
        }

        /// <summary>
        /// In order: Query lacks the capability editJob needs (403), the resource does not exist
        /// (404), the input is not JSON (400), and the handler throws (500).
        /// </summary>
        [Theory]
        [InlineData("Query", "jobs/42", "editJob", "{}", 403)]
        [InlineData("Query,Editing", "nothing/here", "", "{}", 404)]
        [InlineData("Query,Editing", "jobs/42", "editJob", "not json", 400)]
        [InlineData("Query,Editing", "jobs/42", "fail", "{}", 500)]
        public void FailuresComeBackAsJsonErrors(string capabilities, string resource, string operation, string input, long code)
        {
            string responseProperties;
            JsonObject result = Call(CreateHandler(), capabilities, resource, operation, input, out responseProperties);

            JsonObject error;
            // Each failure is expected as an ordinary response holding an error object with a
            // numeric code, not as an exception out of HandleRESTRequest.
            Assert.True(result.TryGetJsonObject("error", out error));
            long? actual;
            Assert.True(error.TryGetAsLong("code", out actual));
            Assert.Equal(code, actual);
        }
    }
}
