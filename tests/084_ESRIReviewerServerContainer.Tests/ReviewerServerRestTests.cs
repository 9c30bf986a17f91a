/*
 * Tests the REST handler end to end. CreateHandler builds a fresh Windsor container that holds an
 * in-memory browser module and two REST mediators, and each test sends requests through Call and
 * inspects the JSON that comes back. The in-memory module is a field, so a test fills in its
 * sessions, descriptions, results or spatial reference before building the handler, and can read
 * LastCreated afterwards. In every case shown, a failure comes back as a JSON object under "error"
 * with a message and, for unknown operations, a code.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Castle.MicroKernel.Registration;
using Castle.Windsor;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SOESupport;
using ESRI.ReviewerServer.Browser.Server;
using ESRI.ReviewerServer.Framework.Container;
using ESRI.ReviewerServer.Framework.Engine;
using ESRI.ReviewerServer.Utilities.Server;
using Xunit;

namespace ESRI.ReviewerServer.Container.Tests
{
    /// <summary>
    /// The REST handler is put together the way ReviewerServerSOEBase.Construct does it once the
    /// licence check has passed: Windsor builds the mediators (WindsorInstaller gives the logger and
    /// configuration manager), RestHandlerFactory hangs their trees under the root resource.
    /// </summary>
    public class ReviewerServerRestTests
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so every test gets an empty module.
        /// The same object is registered in the container and passed to the root resource, so the
        /// mediators and the root resource read the same data.
        /// </summary>
        private readonly InMemoryBrowserModule _browser = new InMemoryBrowserModule();

        private IRESTRequestHandler CreateHandler()
        {
            // A new container per call means registrations from one handler never reach another.
            var container = new WindsorContainer();
            container.Install(new WindsorInstaller());
            // The shipped configuration tables, loaded before the mediators are resolved (as
            // ApplicationModules does), so their ConfigurationManager setters read them.
            ConfigUtilities.LoadConfigurationManager(container.Resolve<IConfigurationManagerModule>(),
                Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config"));
            // Registered as an instance so the mediators receive this exact object rather than one
            // that Windsor would construct.
            container.Register(Component.For<IBrowserServiceModule>().Instance(_browser));
            // Both mediators share one service type, so the single ResolveAll below returns both
            // of them.
            container.Register(Component.For<IRestMediator<RestResource>>().ImplementedBy<UtilitiesRestMediator>());
            container.Register(Component.For<IRestMediator<RestResource>>().ImplementedBy<BrowserRestMediator>());

            // The configured instances are the same array that is handed to the factory, so
            // configuration has to happen before CreateRestHandler.
            var mediators = container.ResolveAll<IRestMediator<RestResource>>();
            foreach (var mediator in mediators)
                mediator.Configure("Reviewer", "MapServer", null);

            // This workspace path is the value RootResourceDescribesTheWorkspace expects back as
            // reviewerWorkspace.location.
            var root = new RootResourceHandler(_browser, "/data/reviewer.gdb");
            return RestHandlerFactory.CreateRestHandler("DataReviewerServer", mediators, root.Handler);
        }

        /// <summary>
        /// Fails the test unless the response has an error object with a string message, and then
        /// returns that message. The whole response JSON is the failure text, so a failing test
        /// shows what actually came back.
        /// </summary>
        private static string ErrorMessage(JsonObject response)
        {
            JsonObject error;
            Assert.True(response.TryGetJsonObject("error", out error), response.ToJson());
            string message;
            Assert.True(error.TryGetString("message", out message));
            return message;
        }

        /// <summary>
        /// Sends a single request for the resource and operation, with input as the operation body
        /// and "json" as the format. It then decodes the returned bytes as UTF-8 and parses them.
        /// The out response properties are ignored.
        /// </summary>
        private static JsonObject Call(IRESTRequestHandler handler, string resource, string operation, string input)
        {
            string responseProperties;
            byte[] bytes = handler.HandleRESTRequest("", resource, operation, input, "json", "{}", out responseProperties);
            return new JsonObject(Encoding.UTF8.GetString(bytes));
        }

        [Fact]
        public void UtilitiesListSessionsAndLifecycleStrings()
        {
            // A status and a phase are both added, but getLifecycleStatusStrings should return
            // only the status, so Single() fails if the phase also shows up.
            _browser.Sessions.Add(new InMemoryBrowserModule.Session(1, "Session 1", "editor", "sde.DEFAULT"));
            _browser.Descriptions.Add(new InMemoryBrowserModule.AdminDescription(ReviewerAdminDescriptionTypes.LifecycleStatus, 1, "Reviewed"));
            _browser.Descriptions.Add(new InMemoryBrowserModule.AdminDescription(ReviewerAdminDescriptionTypes.LifecyclePhase, 2, "Verify"));
            var handler = CreateHandler();

            object[] sessions;
            Assert.True(Call(handler, "Utilities", "getReviewerSessions", "{}").TryGetArray("sessionAttributes", out sessions));
            var session = (JsonObject)sessions.Single();
            string name;
            Assert.True(session.TryGetString("sessionName", out name));
            Assert.Equal("Session 1", name);

            object[] statuses;
            Assert.True(Call(handler, "Utilities", "getLifecycleStatusStrings", "{}").TryGetArray("lifecycleStatusString", out statuses));
            string text;
            Assert.True(((JsonObject)statuses.Single()).TryGetString("descriptionString", out text));
            Assert.Equal("Reviewed", text);
        }

        [Fact]
        public void CreateSessionReadsNameAndProperties()
        {
            var handler = CreateHandler();
            // The session properties are nested under sessionProperties. The asserts below check
            // that the name, user, version and storeGeometry false all reached the browser
            // module's create call.
            JsonObject result = Call(handler, "Utilities", "createReviewerSession",
                "{\"sessionName\":\"QA\",\"sessionProperties\":{\"userName\":\"ana\",\"versionName\":\"sde.QA\",\"duplicateFilter\":\"Session\",\"storeGeometry\":false}}");

            JsonObject session;
            Assert.True(result.TryGetJsonObject("sessionAttributes", out session));
            Assert.Equal("QA", _browser.LastCreated.SessionName);
            Assert.Equal("ana", _browser.LastCreated.UserName);
            Assert.Equal("sde.QA", _browser.LastCreated.VersionName);
            Assert.False(_browser.LastCreated.StoreGeometry);
        }

        [Fact]
        public void CreateSessionWithoutNameIsAnError()
        {
            JsonObject error;
            Assert.True(Call(CreateHandler(), "Utilities", "createReviewerSession", "{}").TryGetJsonObject("error", out error));
            string message;
            Assert.True(error.TryGetString("message", out message));
            // Pins the exact wording a client sees when sessionName is absent from an empty body.
            Assert.Equal("Missing Or Invalid Operation Parameter: sessionName", message);
        }

        [Fact]
        public void EmptySessionListIsAnError()
        {
            JsonObject error;
            // No sessions were added, so this checks that an empty list is reported as an error
            // rather than as an empty array.
            Assert.True(Call(CreateHandler(), "Utilities", "getReviewerSessions", "{}").TryGetJsonObject("error", out error));
        }

        [Fact]
        public void RootResourceDescribesTheWorkspace()
        {
            _browser.SpatialReference = new InMemoryBrowserModule.KnownSpatialReference(4326);
            JsonObject result = Call(CreateHandler(), "", "", "{}");

            JsonObject workspace;
            Assert.True(result.TryGetJsonObject("reviewerWorkspace", out workspace));
            string location;
            Assert.True(workspace.TryGetString("location", out location));
            Assert.Equal("/data/reviewer.gdb", location);
            // Only checks that the number appears somewhere in the response, not which property
            // holds it.
            Assert.Contains("4326", result.ToJson());
        }

        [Fact]
        public void UnknownOperationIsNotFound()
        {
            JsonObject error;
            Assert.True(Call(CreateHandler(), "Utilities", "noSuchOperation", "{}").TryGetJsonObject("error", out error));
            long? code;
            // The code is read as a nullable long, so the comparison with 404 works whatever
            // numeric form the JSON carries.
            Assert.True(error.TryGetAsLong("code", out code));
            Assert.Equal(404, code);
        }

        [Fact]
        public void RequestWithoutFiltersArrayNamesIt()
        {
            // An empty body for getLayerDefinition is rejected with a message that names the
            // missing filtersArray parameter.
            Assert.Equal("Missing operation parameter: filtersArray",
                ErrorMessage(Call(CreateHandler(), "ReviewerResults", "getLayerDefinition", "{}")));
        }

        [Fact]
        public void GetResultsWithAsteriskReturnsTheRenamedFieldsAndTypesTheUtcDates()
        {
            _browser.Results.Add(new ReviewerResult(7, null, 1, 3, "Roads", "Dangle", "ana", "fix it", 1, 2));

            // returnFields lists "*" plus reviewDateUtc. The test expects the fields array to give
            // resourceName and checkName as strings and reviewDateUtc as a date.
            JsonObject recordSet = Call(CreateHandler(), "ReviewerResults", "getResults",
                "{\"queryParameters\":{\"pageSize\":10,\"pageNumber\":0,\"returnFields\":[\"*\",\"reviewDateUtc\"]}}");

            object[] fields;
            Assert.True(recordSet.TryGetArray("fields", out fields), recordSet.ToJson());
            // Maps each field name to its type. ToDictionary throws on a repeated key, so a field
            // that appears twice in the response also fails the test.
            var types = fields.Cast<JsonObject>().ToDictionary(f => { string n; f.TryGetString("name", out n); return n; },
                                                              f => { string t; f.TryGetString("type", out t); return t; });
            Assert.Equal("esriFieldTypeString", types["resourceName"]);
            Assert.Equal("esriFieldTypeString", types["checkName"]);
            Assert.Equal("esriFieldTypeDate", types["reviewDateUtc"]);
        }
    }
}
