/*
 * Checks that a print task reads an Export Web Map service description into layout and format
 * lists, and that service errors and a missing URL are reported. GetServiceInfo subscribes to
 * GetServiceInfoCompleted, starts the request with a user state and blocks on an event until the
 * handler hands over its arguments.
 */
using System;
using System.Linq;
using System.Threading;
using ESRI.ArcGIS.Client.Tests;
using Xunit;

namespace ESRI.ArcGIS.Client.Printing.Tests
{
    public class PrintTaskTests
    {
        private const string TaskPath = "/rest/services/Utilities/PrintingTools/GPServer/Export%20Web%20Map%20Task";

        // The description of an Export Web Map task: its parameters with the choice lists a print
        // dialog offers.
        private const string Description = "{\"name\":\"Export Web Map Task\",\"executionType\":\"esriExecutionTypeAsynchronous\",\"parameters\":[" +
            "{\"name\":\"Web_Map_as_JSON\",\"dataType\":\"GPString\",\"direction\":\"esriGPParameterDirectionInput\",\"parameterType\":\"esriGPParameterTypeRequired\"}," +
            "{\"name\":\"Output_File\",\"dataType\":\"GPDataFile\",\"direction\":\"esriGPParameterDirectionOutput\"}," +
            "{\"name\":\"Format\",\"dataType\":\"GPString\",\"direction\":\"esriGPParameterDirectionInput\",\"defaultValue\":\"PDF\",\"choiceList\":[\"PDF\",\"PNG32\",\"JPG\"]}," +
            "{\"name\":\"Layout_Template\",\"dataType\":\"GPString\",\"direction\":\"esriGPParameterDirectionInput\",\"defaultValue\":\"MAP_ONLY\",\"choiceList\":[\"A3 Landscape\",\"A4 Portrait\",\"MAP_ONLY\"]}]}";

        /// <summary>
        /// Blocks up to 30 seconds for the completed event; the returned args carry either
        /// ServiceInfo or Error, plus the user state passed in.
        /// </summary>
        private static ServiceInfoEventArgs GetServiceInfo(PrintTask task)
        {
            ServiceInfoEventArgs result = null;
            using (var done = new ManualResetEvent(false))
            {
                task.GetServiceInfoCompleted += (s, e) => { result = e; done.Set(); };
                task.GetServiceInfoAsync("dialog");
                Assert.True(done.WaitOne(TimeSpan.FromSeconds(30)), "the service did not answer");
            }
            return result;
        }

        [Fact]
        public void PrintTaskReadsTheLayoutsAndFormatsOfTheService()
        {
            using (var server = new RestStandIn((path, p) => path == TaskPath ? Description : "{\"error\":{\"code\":404,\"message\":\"Not found\"}}"))
            {
                // The URL is given with a plain space, while the server only answers the %20 path,
                // so the request path is encoded again.
                var task = new PrintTask(server.BaseUrl + TaskPath.TrimStart('/').Replace("%20", " ")) { Token = "tok" };

                var e = GetServiceInfo(task);

                Assert.Null(e.Error);
                Assert.Equal("dialog", e.UserState);
                // Layouts and formats are the choice lists of Layout_Template and Format, in
                // service order.
                Assert.Equal(new[] { "A3 Landscape", "A4 Portrait", "MAP_ONLY" }, e.ServiceInfo.LayoutTemplates);
                Assert.Equal(new[] { "PDF", "PNG32", "JPG" }, e.ServiceInfo.Formats);
                // The asynchronous executionType sets this flag; all four parameters count, the
                // output one included.
                Assert.True(e.ServiceInfo.IsServiceAsynchronous);
                Assert.Equal(4, e.ServiceInfo.Parameters.Count());
                // Exactly one request is sent, with f=json and the task's token.
                var sent = server.Requests.Single();
                Assert.Equal("json", sent["f"]);
                Assert.Equal("tok", sent["token"]);
            }
        }

        [Fact]
        public void PrintTaskReportsServiceErrorsAndAMissingUrl()
        {
            using (var server = new RestStandIn((path, p) => "{\"error\":{\"code\":498,\"message\":\"Invalid token.\",\"details\":[]}}"))
            {
                var e = GetServiceInfo(new PrintTask(server.BaseUrl + "rest/services/Print/GPServer/Export"));

                Assert.Null(e.ServiceInfo);
                Assert.Contains("Invalid token", e.Error.Message);
            }

            // Without a URL the call throws at once instead of raising the completed event.
            Assert.Throws<InvalidOperationException>(() => new PrintTask().GetServiceInfoAsync());
        }
    }
}
