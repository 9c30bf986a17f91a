/*
 * Runs the locator plug-ins on an in-memory CRM organization. Each test registers create or delete
 * steps for esrimaps_locator records, creates connections and locators through the organization
 * service, then checks the stored records, the workflow XAML and the requests the service
 * executed. Every test builds its own InMemoryCrm, so no records carry over from one test to the
 * next. The last two tests check XamlWorkflowHelper's XAML for a single-precision field and the
 * ToValue enum extension without any organization.
 */
namespace EsriMapsDynamicsCRMPlugins.Tests
{
    using System;
    using System.Linq;
    using System.ServiceModel;
    using System.Xml.Linq;
    using CrmServerExample;
    using Esri.Maps.DynamicsCRM.Plugins;
    using Microsoft.Crm.Sdk.Messages;
    using Microsoft.Xrm.Sdk;
    using Xunit;

    public class LocationProviderTests
    {
        /// <summary>
        /// XAML namespace of the workflow activity elements; each step of a generated workflow is
        /// an ActivityReference element under it.
        /// </summary>
        private static readonly XNamespace Activities = "clr-namespace:Microsoft.Xrm.Sdk.Workflow.Activities;assembly=Microsoft.Xrm.Sdk.Workflow, Version=5.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35";

        /// <summary>
        /// Adds the locator post-operation steps (stage 40) to the organization that already has
        /// the portal connection steps. The create step gets the record after the operation as
        /// "PostImage", and the delete step gets the record before it as "PreImage".
        /// </summary>
        private static InMemoryCrm WithLocatorPostSteps()
        {
            var crm = Organization.WithPortalConnectionSteps();
            crm.Register(new PostLocationProviderCreateAsync(), "Create", "esrimaps_locator", 40, postImage: "PostImage");
            crm.Register(new PostLocationProviderDeleteAsync(), "Delete", "esrimaps_locator", 40, preImage: "PreImage");
            return crm;
        }

        /// <summary>
        /// Status 0/1 is the same pair the delete step's SetStateRequest sets in the first test,
        /// unlike the 1/2 of an activated workflow.
        /// </summary>
        private static Guid CreateDraftWorkflow(IOrganizationService service)
        {
            var workflow = new Entity("workflow");
            workflow["name"] = "Geocode";
            workflow["statecode"] = new OptionSetValue(0);
            workflow["statuscode"] = new OptionSetValue(1);
            return service.Create(workflow);
        }

        [Fact]
        public void Job2_LocatorCreateBuildsAndActivatesItsWorkflow_DeleteRemovesConnectionAndWorkflow()
        {
            var crm = Organization.WithLocatorSteps();
            var service = crm.ServiceFor(Guid.NewGuid());
            var connectionId = Organization.CreateConnection(service, "http://127.0.0.1/sharing/", "u", "p");

            var locatorId = Organization.CreateLocator(service, connectionId, "http://127.0.0.1/enrich/");
            // The workflow is read before the delete because the delete removes it, as the
            // StoredAll check below shows.
            var processId = Organization.ProcessOf(crm, locatorId);
            var workflow = crm.Stored("workflow", processId);
            var xaml = workflow.GetAttributeValue<string>("xaml");
            service.Delete("esrimaps_locator", locatorId);

            // An activated workflow has statecode 1 and statuscode 2.
            Assert.Equal(new[] { 1, 2 }, new[] { workflow.GetAttributeValue<OptionSetValue>("statecode").Value, workflow.GetAttributeValue<OptionSetValue>("statuscode").Value });
            Assert.Equal("account", workflow["primaryentity"]);
            Assert.Equal("address1_line1,address1_city", workflow["triggeronupdateattributelist"]);
            // No "$$" marker may be left in the stored XAML.
            Assert.DoesNotContain("$$", xaml);
            // Keeps the type name before the first comma of each assembly-qualified name and only
            // the Esri ones, in document order.
            var steps = XElement.Parse(xaml).Descendants(Activities + "ActivityReference")
                .Select(a => a.Attribute("AssemblyQualifiedName").Value.Split(',')[0])
                .Where(name => name.StartsWith("Esri.", StringComparison.Ordinal)).ToArray();
            Assert.Equal(new[] { typeof(GeocodeWorkflow), typeof(GeoenrichWorkflow), typeof(GetJsonDoublePropertyWorkflow), typeof(GetJsonStringPropertyWorkflow) }
                .Select(t => t.FullName), steps);
            Assert.Empty(crm.StoredAll("workflow"));
            Assert.Null(crm.Stored("esrimaps_portalconnection", connectionId));
            // The last SetStateRequest is the one sent during the delete, and it sets the workflow
            // back to 0/1.
            var deactivate = crm.Executed.OfType<SetStateRequest>().Last();
            Assert.Equal(new[] { 0, 1 }, new[] { deactivate.State.Value, deactivate.Status.Value });
        }

        [Fact]
        public void Delete_SkipsIdsThatAreNotGuids_AndDoesNothingWithoutItsPreImage()
        {
            var crm = WithLocatorPostSteps();
            var service = crm.ServiceFor(Guid.NewGuid());
            var connectionId = Organization.CreateConnection(service, "http://127.0.0.1/sharing/", "u", "p");
            var processId = CreateDraftWorkflow(service);
            var malformed = new Entity("esrimaps_locator");
            malformed["esrimaps_connectionid"] = "not-a-guid";
            // A GUID string without its first character is 35 characters long and no longer parses
            // as a GUID.
            malformed["esrimaps_processid"] = connectionId.ToString().Substring(1);
            service.Delete("esrimaps_locator", service.Create(malformed));

            // This second organization registers the delete step without naming a pre-image, so
            // the step gets no image and the connection stays.
            var noImage = new InMemoryCrm();
            noImage.Register(new PostLocationProviderDeleteAsync(), "Delete", "esrimaps_locator", 40);
            var other = noImage.ServiceFor(Guid.NewGuid());
            var otherConnection = Organization.CreateConnection(other, "http://127.0.0.1/sharing/", "u", "p");
            var locator = new Entity("esrimaps_locator");
            locator["esrimaps_connectionid"] = otherConnection.ToString();
            other.Delete("esrimaps_locator", other.Create(locator));

            // The malformed ids lead to nothing: the connection and the draft workflow are kept,
            // and no request is executed.
            Assert.NotNull(crm.Stored("esrimaps_portalconnection", connectionId));
            Assert.NotNull(crm.Stored("workflow", processId));
            Assert.Empty(crm.Executed);
            Assert.NotNull(noImage.Stored("esrimaps_portalconnection", otherConnection));
        }

        [Fact]
        public void PreCreate_FailsWhenThePortalConnectionIsNotThere()
        {
            var crm = new InMemoryCrm();
            crm.Register(new PreLocationProviderCreate(), "Create", "esrimaps_locator", 20);
            var service = crm.ServiceFor(Guid.NewGuid());
            Func<string, Entity> locator = connectionId =>
            {
                var entity = new Entity("esrimaps_locator");
                entity["esrimaps_primaryentitytype"] = "account";
                entity["esrimaps_connectionid"] = connectionId;
                return entity;
            };

            // "none" is not a GUID and fails with a plain Exception whose message is checked. A
            // well-formed but unknown id fails with an organization service fault instead.
            var notAnId = Assert.Throws<Exception>(() => service.Create(locator("none")));
            Assert.Throws<FaultException<OrganizationServiceFault>>(() => service.Create(locator(Guid.NewGuid().ToString())));

            Assert.Equal("Portal Connection is not available", notAnId.Message);
            // The pre-create step (stage 20) fails in both cases, so no locator or workflow is
            // stored.
            Assert.Empty(crm.StoredAll("esrimaps_locator"));
            Assert.Empty(crm.StoredAll("workflow"));
        }

        /// <summary>
        /// An enrichment variable of single precision (e.g. a density of 12.5) is read with the
        /// floating point step and written to the record as a floating point number, as a double is.
        /// </summary>
        [Fact]
        public void SinglePrecisionEnrichmentVariable_IsReadAndWrittenAsAFloatingPointNumber()
        {
            var density = new Esri.Maps.DynamicsCRM.Plugins.Jazz.LookupField { Name = "new_density", MappedTo = "KeyGlobalFacts.POPDENS", Type = "esriFieldTypeSingle", DisplayName = "Density" };

            var xaml = XamlWorkflowHelper.CreateWorkflowXaml("account", "address1_latitude", "address1_longitude", new[] { "address1_line1" }, new[] { density });

            XNamespace x = "http://schemas.microsoft.com/winfx/2006/xaml";
            var step = xaml.Descendants(Activities + "ActivityReference").Last(a => a.Attribute("AssemblyQualifiedName").Value.StartsWith("Esri.", StringComparison.Ordinal));
            // Picks the local variable by its generated name; its type argument must also be
            // Double.
            var variable = xaml.Descendants().Single(e => e.Name.LocalName == "Variable" && (string)e.Attribute("Name") == "CustomActivityStep12PropertyValue_localParameter");
            // The last ReferenceLiteral's Value is the type the value is written to the record as.
            var target = xaml.Descendants(Activities + "ReferenceLiteral").Last();
            Assert.Equal(typeof(GetJsonDoublePropertyWorkflow).FullName, step.Attribute("AssemblyQualifiedName").Value.Split(',')[0]);
            Assert.Equal(new[] { "x:Double", "x:Double", "x:Double" }, new[] {
                step.Descendants().Single(e => (string)e.Attribute(x + "Key") == "PropertyValue").Attribute(x + "TypeArguments").Value,
                variable.Attribute(x + "TypeArguments").Value, target.Attribute("Value").Value });
        }

        [Fact]
        public void ToValue_SendsTheEnumNumber_AndRejectsUndefinedValues()
        {
            // DayOfWeek.Monday is 1. The value 9 is outside the defined 0–6, so ToValue throws.
            Assert.Equal(1, DayOfWeek.Monday.ToValue().Value);
            Assert.Throws<ArgumentException>(() => ((DayOfWeek)9).ToValue());
        }
    }
}
