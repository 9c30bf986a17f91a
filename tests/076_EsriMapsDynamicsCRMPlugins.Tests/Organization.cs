/*
 * Builds the in-memory organizations and records the plug-in tests work on.
 * WithPortalConnectionSteps registers the portal connection plug-ins on create, update, retrieve
 * and retrieve multiple; WithLocatorSteps adds the location provider plug-ins on top of those.
 * CreateConnection and CreateLocator create records through an IOrganizationService, so the
 * registered steps run just as they do on a normal create. ProcessOf reads back the process id
 * that the locator's pre-create step stored on the record.
 */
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
            // In the CRM pipeline, stage 20 is pre-operation, before the record is written, and
            // stage 40 is post-operation, after it.
            crm.Register(new PrePortalConnectionCreate(), "Create", "esrimaps_portalconnection", 20);
            // The update step gets the stored record as the "PreImage" image, alongside the
            // changed fields in the target.
            crm.Register(new PrePortalConnectionUpdate(), "Update", "esrimaps_portalconnection", 20, preImage: "PreImage");
            crm.Register(new PostPortalConnectionRetrieve(), "Retrieve", "esrimaps_portalconnection", 40);
            crm.Register(new PostPortalConnectionRetrieveMultiple(), "RetrieveMultiple", "esrimaps_portalconnection", 40);
            return crm;
        }

        /// <summary>Adds the location provider steps: workflow built before create, activated after it,
        /// connection and workflow removed after delete.</summary>
        public static InMemoryCrm WithLocatorSteps()
        {
            // The locator steps come on top of the connection steps, so a locator's connection is
            // read through the same retrieve plug-ins.
            var crm = WithPortalConnectionSteps();
            crm.Register(new PreLocationProviderCreate(), "Create", "esrimaps_locator", 20);
            // The post-create step gets the record as written, through the "PostImage" image.
            crm.Register(new PostLocationProviderCreateAsync(), "Create", "esrimaps_locator", 40, postImage: "PostImage");
            crm.Register(new PostLocationProviderDeleteAsync(), "Delete", "esrimaps_locator", 40, preImage: "PreImage");
            return crm;
        }

        /// <summary>
        /// A location provider for accounts: geocodes address1_line1 and address1_city into
        /// address1_latitude/longitude and, with an enrich URL, enriches them with a study area's
        /// size and place name.
        /// </summary>
        public static Guid CreateLocator(IOrganizationService service, Guid connectionId, string enrichUrl = null)
        {
            var locator = new Entity("esrimaps_locator");
            locator["esrimaps_name"] = "Account addresses";
            locator["esrimaps_primaryentitytype"] = "account";
            // The connection id is stored as a string, not as an entity reference.
            locator["esrimaps_connectionid"] = connectionId.ToString();
            locator["esrimaps_generatefeatures"] = "{\"type\":\"address\",\"lookupFields\":[{\"name\":\"address1_line1\",\"mappedTo\":\"Address\",\"type\":\"esriFieldTypeString\"},{\"name\":\"address1_city\",\"mappedTo\":\"City\",\"type\":\"esriFieldTypeString\"}]}";
            // Y goes to latitude and X to longitude.
            locator["esrimaps_shapeoutputs"] = "{\"lookupFields\":[{\"name\":\"address1_latitude\",\"mappedTo\":\"Y\",\"type\":\"esriFieldTypeDouble\"},{\"name\":\"address1_longitude\",\"mappedTo\":\"X\",\"type\":\"esriFieldTypeDouble\"}]}";
            if (enrichUrl != null)
            {
                locator["esrimaps_enrichurl"] = enrichUrl;
                // Unlike the enrich tests' parameters, these ask only for area and place, the two
                // variables the outputs below map to new_area and new_place.
                locator["esrimaps_enrichparameters"] = "{\"studyAreasOptions\":{\"areaType\":\"RingBuffer\",\"bufferUnits\":\"esriKilometers\",\"bufferRadii\":[2]},\"analysisVariables\":[\"StudyArea.AREA_SQKM\",\"StudyArea.PLACE\"],\"useData\":{\"sourceCountry\":\"US\"}}";
                locator["esrimaps_enrichoutputs"] = "{\"lookupFields\":[{\"name\":\"new_area\",\"mappedTo\":\"StudyArea.AREA_SQKM\",\"type\":\"esriFieldTypeDouble\",\"displayName\":\"Area\"},{\"name\":\"new_place\",\"mappedTo\":\"StudyArea.PLACE\",\"type\":\"esriFieldTypeString\",\"displayName\":\"Place\"}]}";
            }

            return service.Create(locator);
        }

        /// <summary>The process the locator's pre-create step built for it.</summary>
        public static Guid ProcessOf(InMemoryCrm crm, Guid locatorId)
        {
            // The process id is stored as a string; if none was stored, new Guid throws on the
            // null.
            return new Guid(crm.Stored("esrimaps_locator", locatorId).GetAttributeValue<string>("esrimaps_processid"));
        }

        public static Guid CreateConnection(IOrganizationService service, string url, string user, string password)
        {
            var connection = new Entity("esrimaps_portalconnection");
            connection["esrimaps_name"] = "Portal";
            connection["esrimaps_url"] = url;
            connection["esrimaps_username"] = user;
            connection["esrimaps_password"] = password;
            // The password goes in plain; the create step registered on the organization decides
            // what gets stored.
            return service.Create(connection);
        }
    }
}
