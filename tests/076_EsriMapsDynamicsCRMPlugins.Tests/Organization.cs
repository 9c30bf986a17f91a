namespace EsriMapsDynamicsCRMPlugins.Tests
{
    using System;
    using CrmServerExample;
    using Esri.Maps.DynamicsCRM.Plugins;
    using Microsoft.Xrm.Sdk;

    /// <summary>
    /// An in-memory organization with the add-on's plug-in steps registered as its solution
    /// registers them.
    /// </summary>
    internal static class Organization
    {
        public static InMemoryCrm WithPortalConnectionSteps()
        {
            var crm = new InMemoryCrm();
            crm.Register(new PrePortalConnectionCreate(), "Create", "esrimaps_portalconnection", 20);
            crm.Register(new PrePortalConnectionUpdate(), "Update", "esrimaps_portalconnection", 20, preImage: "PreImage");
            crm.Register(new PostPortalConnectionRetrieve(), "Retrieve", "esrimaps_portalconnection", 40);
            crm.Register(new PostPortalConnectionRetrieveMultiple(), "RetrieveMultiple", "esrimaps_portalconnection", 40);
            return crm;
        }

        public static Guid CreateConnection(IOrganizationService service, string url, string user, string password)
        {
            var connection = new Entity("esrimaps_portalconnection");
            connection["esrimaps_name"] = "Portal";
            connection["esrimaps_url"] = url;
            connection["esrimaps_username"] = user;
            connection["esrimaps_password"] = password;
            return service.Create(connection);
        }
    }
}
