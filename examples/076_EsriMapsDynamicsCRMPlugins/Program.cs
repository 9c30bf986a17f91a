/*
 * Registers the plug-in steps on an in-memory organization, then drives them through one user's
 * organization service: creating and reading a portal connection, creating a location provider and
 * reading the workflow it leads to, and deleting the provider. Values read with Stored bypass the
 * pipeline, while those read through a service pass the post-stage steps, so printing both shows
 * what the steps changed. The run ends by printing the trace collected from every step.
 */
namespace CrmServerExample
{
    using System;
    using System.Linq;
    using System.Xml.Linq;
    using Esri.Maps.DynamicsCRM.Plugins;
    using Microsoft.Xrm.Sdk;
    using Microsoft.Xrm.Sdk.Query;

    /// <summary>
    /// Plays the CRM server for the add-on's plug-ins: registers their steps on an in-memory
    /// organization, then creates/reads a portal connection and creates/deletes a location
    /// provider, so the server pipeline calls each plug-in's Execute.
    /// </summary>
    public static class Program
    {
        public static int Main()
        {
            var crm = new InMemoryCrm();
            // Stage 20 steps run before the store changes, stage 40 after; the alias given is the
            // key under which Run puts the image in the context.
            crm.Register(new PrePortalConnectionCreate(), "Create", "esrimaps_portalconnection", 20);
            crm.Register(new PrePortalConnectionUpdate(), "Update", "esrimaps_portalconnection", 20, preImage: "PreImage");
            crm.Register(new PostPortalConnectionRetrieve(), "Retrieve", "esrimaps_portalconnection", 40);
            crm.Register(new PostPortalConnectionRetrieveMultiple(), "RetrieveMultiple", "esrimaps_portalconnection", 40);
            crm.Register(new PreLocationProviderCreate(), "Create", "esrimaps_locator", 20);
            crm.Register(new PostLocationProviderCreateAsync(), "Create", "esrimaps_locator", 40, postImage: "PostImage");
            crm.Register(new PostLocationProviderDeleteAsync(), "Delete", "esrimaps_locator", 40, preImage: "PreImage");

            // Every record created through this service gets this id as owninguser.
            var owner = Guid.NewGuid();
            var service = crm.ServiceFor(owner);

            // Portal connection: saved encrypted, read back in plain text by its owner only.
            var connection = new Entity("esrimaps_portalconnection");
            connection["esrimaps_name"] = "Portal";
            connection["esrimaps_url"] = "http://127.0.0.1/";
            connection["esrimaps_username"] = "crm.user";
            connection["esrimaps_password"] = "s3cret";
            var connectionId = service.Create(connection);
            Console.WriteLine("portal connection {0}", connectionId);
            // Read straight from the store, past any Retrieve step.
            Console.WriteLine("  stored password:        {0}", crm.Stored("esrimaps_portalconnection", connectionId)["esrimaps_password"]);
            Console.WriteLine("  owner reads password:   {0}", service.Retrieve("esrimaps_portalconnection", connectionId, new ColumnSet(true))["esrimaps_password"]);
            // A new service with a random user id runs the same Retrieve step for someone who is
            // not the owner.
            Console.WriteLine("  another user reads:     {0}", crm.ServiceFor(Guid.NewGuid()).Retrieve("esrimaps_portalconnection", connectionId, new ColumnSet(true))["esrimaps_password"]);

            // Location provider: its pre-create step builds the geocode workflow from the XAML
            // fragments, its post-create step activates it.
            var locator = new Entity("esrimaps_locator");
            locator["esrimaps_name"] = "Account addresses";
            locator["esrimaps_primaryentitytype"] = "account";
            // The connection id is stored as its string form.
            locator["esrimaps_connectionid"] = connectionId.ToString();
            locator["esrimaps_generatefeatures"] = "{\"type\":\"address\",\"lookupFields\":[{\"name\":\"address1_line1\",\"mappedTo\":\"Address\",\"type\":\"esriFieldTypeString\"},{\"name\":\"address1_city\",\"mappedTo\":\"City\",\"type\":\"esriFieldTypeString\"}]}";
            locator["esrimaps_shapeoutputs"] = "{\"lookupFields\":[{\"name\":\"address1_latitude\",\"mappedTo\":\"Y\",\"type\":\"esriFieldTypeDouble\"},{\"name\":\"address1_longitude\",\"mappedTo\":\"X\",\"type\":\"esriFieldTypeDouble\"}]}";
            var locatorId = service.Create(locator);
            // new Guid throws if esrimaps_processid was not stored by the create steps.
            var processId = new Guid(crm.Stored("esrimaps_locator", locatorId).GetAttributeValue<string>("esrimaps_processid"));
            // Stored returns null for a missing workflow, so the reads below need the post-create
            // step to have stored it.
            var workflow = crm.Stored("workflow", processId);
            Console.WriteLine("location provider {0}", locatorId);
            Console.WriteLine("  workflow {0} activated: state {1}, status {2}", processId,
                workflow.GetAttributeValue<OptionSetValue>("statecode").Value,
                workflow.GetAttributeValue<OptionSetValue>("statuscode").Value);
            Console.WriteLine("  on {0}, runs on create and on change of {1}; {2} characters of XAML, steps:", workflow["primaryentity"],
                workflow["triggeronupdateattributelist"], workflow.GetAttributeValue<string>("xaml").Length);
            // Keeps the distinct DisplayName values that contain both "Step" and ": ", in document
            // order.
            foreach (var step in XElement.Parse(workflow.GetAttributeValue<string>("xaml")).Descendants()
                .Select(e => (string)e.Attribute("DisplayName")).Where(n => n != null && n.Contains("Step") && n.Contains(": ")).Distinct())
            {
                Console.WriteLine("    " + step);
            }

            // Deleting it removes its portal connection and its workflow.
            service.Delete("esrimaps_locator", locatorId);
            // Each flag is true while the record is still in the store.
            Console.WriteLine("location provider deleted: workflow left {0}, portal connection left {1}",
                crm.Stored("workflow", processId) != null, crm.Stored("esrimaps_portalconnection", connectionId) != null);
            // Last throws when no step wrote a trace line.
            Console.WriteLine("{0} trace lines, last: {1}", crm.Tracing.Lines.Count, crm.Tracing.Lines.Last());
            return 0;
        }
    }
}
