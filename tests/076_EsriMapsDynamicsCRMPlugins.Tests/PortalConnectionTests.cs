/*
 * Checks the portal connection plug-ins: the stored password is encrypted on create and on update,
 * and it is turned back into plain text on retrieve only for the connection's owner. Most tests
 * create connections through an in-memory organization from Organization, then compare the raw
 * stored value from crm.Stored with what Retrieve or RetrieveMultiple return to a given user. The
 * last test calls a plug-in's Execute directly with a hand-built context, to check that it acts
 * only on the stage, message and entity it is written for.
 */
namespace EsriMapsDynamicsCRMPlugins.Tests
{
    using System;
    using System.Linq;
    using CrmServerExample;
    using Esri.Maps.DynamicsCRM.Plugins;
    using Microsoft.Xrm.Sdk;
    using Microsoft.Xrm.Sdk.Query;
    using Xunit;

    public class PortalConnectionTests
    {
        [Fact]
        public void Job1_CreateStoresPasswordEncrypted_OwnerReadsItBack()
        {
            var crm = Organization.WithPortalConnectionSteps();
            var owner = Guid.NewGuid();
            var service = crm.ServiceFor(owner);

            var id = Organization.CreateConnection(service, "http://127.0.0.1/sharing/", "crm.user", "s3cret");

            // crm.Stored reads the record as written, without the retrieve steps running.
            var stored = crm.Stored("esrimaps_portalconnection", id).GetAttributeValue<string>("esrimaps_password");
            Assert.NotEqual("s3cret", stored);
            // The stored value is base64 text; here the six-character password stores as 8 bytes.
            Assert.Equal(8, Convert.FromBase64String(stored).Length);
            var read = service.Retrieve("esrimaps_portalconnection", id, new ColumnSet(true));
            Assert.Equal("s3cret", read.GetAttributeValue<string>("esrimaps_password"));
        }

        [Fact]
        public void Update_EncryptsTheNewPassword_AndLeavesItWhenNotChanged()
        {
            var crm = Organization.WithPortalConnectionSteps();
            var owner = Guid.NewGuid();
            var service = crm.ServiceFor(owner);
            var id = Organization.CreateConnection(service, "http://127.0.0.1/sharing/", "crm.user", "old");

            var change = new Entity("esrimaps_portalconnection", id);
            change["esrimaps_password"] = "a much longer new password";
            service.Update(change);
            // The stored value is captured before the rename so the next update can be compared
            // against it.
            var afterPassword = crm.Stored("esrimaps_portalconnection", id).GetAttributeValue<string>("esrimaps_password");

            var rename = new Entity("esrimaps_portalconnection", id);
            rename["esrimaps_name"] = "Renamed";
            // This update has no password in it, so the stored ciphertext must stay exactly as it
            // was.
            service.Update(rename);

            Assert.DoesNotContain("new password", afterPassword);
            Assert.Equal(afterPassword, crm.Stored("esrimaps_portalconnection", id).GetAttributeValue<string>("esrimaps_password"));
            Assert.Equal("a much longer new password",
                service.Retrieve("esrimaps_portalconnection", id, new ColumnSet(true)).GetAttributeValue<string>("esrimaps_password"));
        }

        [Fact]
        public void Update_ClearsThePassword()
        {
            var crm = Organization.WithPortalConnectionSteps();
            var service = crm.ServiceFor(Guid.NewGuid());
            var id = Organization.CreateConnection(service, "http://127.0.0.1/sharing/", "crm.user", "old");

            var change = new Entity("esrimaps_portalconnection", id);
            change["esrimaps_password"] = null;
            service.Update(change);

            // A null password stays null in storage rather than being encrypted.
            Assert.Null(crm.Stored("esrimaps_portalconnection", id).GetAttributeValue<string>("esrimaps_password"));
        }

        [Fact]
        public void OnlyTheOwnerGetsPlainPasswords_OnRetrieveAndRetrieveMultiple()
        {
            var crm = Organization.WithPortalConnectionSteps();
            var alice = Guid.NewGuid();
            var bob = Guid.NewGuid();
            var aliceConnection = Organization.CreateConnection(crm.ServiceFor(alice), "http://127.0.0.1/a/", "alice", "alice-pw");
            Organization.CreateConnection(crm.ServiceFor(bob), "http://127.0.0.1/b/", "bob", "bob-pw");

            var bobReadsAlice = crm.ServiceFor(bob).Retrieve("esrimaps_portalconnection", aliceConnection, new ColumnSet(true));
            // Only esrimaps_password is requested, so the record comes back without its owner
            // column; even for the owner the password then stays encrypted.
            var aliceReadsOwnWithoutOwnerColumn = crm.ServiceFor(alice).Retrieve("esrimaps_portalconnection", aliceConnection, new ColumnSet("esrimaps_password"));
            // Both connections are named "Portal", so one query returns Alice's and Bob's.
            var query = new QueryByAttribute("esrimaps_portalconnection") { ColumnSet = new ColumnSet(true) };
            query.AddAttributeValue("esrimaps_name", "Portal");
            var aliceReadsAll = crm.ServiceFor(alice).RetrieveMultiple(query).Entities
                .ToDictionary(e => e.GetAttributeValue<string>("esrimaps_username"), e => e.GetAttributeValue<string>("esrimaps_password"));

            Assert.NotEqual("alice-pw", bobReadsAlice.GetAttributeValue<string>("esrimaps_password"));
            Assert.NotEqual("alice-pw", aliceReadsOwnWithoutOwnerColumn.GetAttributeValue<string>("esrimaps_password"));
            // RetrieveMultiple decrypts each row on its own: Alice's own password comes back plain
            // and Bob's does not.
            Assert.Equal("alice-pw", aliceReadsAll["alice"]);
            Assert.NotEqual("bob-pw", aliceReadsAll["bob"]);
        }

        [Fact]
        public void Plugin_RunsItsHandlerOnlyForTheRegisteredStageMessageAndEntity()
        {
            var plugin = new PrePortalConnectionCreate();
            Func<int, string, string, string> run = (stage, message, entityName) =>
            {
                var target = new Entity(entityName);
                target["esrimaps_password"] = "plain";
                // The plug-in reads stage, message and entity from this context; the user is
                // random because only encryption is checked.
                var context = new PluginExecutionContext { Stage = stage, MessageName = message, PrimaryEntityName = entityName, UserId = Guid.NewGuid() };
                context.InputParameters["Target"] = target;
                var provider = new ServiceProvider();
                provider.Add(typeof(IPluginExecutionContext), context);
                provider.Add(typeof(ITracingService), new TracingService());
                provider.Add(typeof(IOrganizationServiceFactory), new InMemoryCrmFactory());
                plugin.Execute(provider);
                return target.GetAttributeValue<string>("esrimaps_password");
            };

            // Only stage 20 Create on esrimaps_portalconnection changes the password; each other
            // combination leaves "plain" untouched.
            Assert.NotEqual("plain", run(20, "Create", "esrimaps_portalconnection"));
            Assert.Equal("plain", run(40, "Create", "esrimaps_portalconnection"));
            Assert.Equal("plain", run(20, "Update", "esrimaps_portalconnection"));
            Assert.Equal("plain", run(20, "Create", "esrimaps_locator"));
            // Execute refuses a null service provider with ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => plugin.Execute(null));
        }

        private class InMemoryCrmFactory : IOrganizationServiceFactory
        {
            public IOrganizationService CreateOrganizationService(Guid? userId)
            {
                // Each call builds a new, empty in-memory organization, and a null user id becomes
                // Guid.Empty.
                return new InMemoryCrm().ServiceFor(userId ?? Guid.Empty);
            }
        }
    }
}
