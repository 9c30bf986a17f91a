/*
 * Holds the logical entity names passed to the organization service, for built-in entities and for
 * two custom esrimaps_ entities.
 */
namespace Esri.Maps.DynamicsCRM.Plugins
{
    static class EntityName
    {
        public const string Workflow = "workflow";
        public const string Account = "account";
        public const string Campaign = "campaign";
        public const string CampaignResponse = "campaignresponse";
        public const string Competitor = "competitor";
        public const string Contact = "contact";
        public const string Task = "task";
        public const string Lead = "lead";
        public const string SystemUser = "systemuser";
        /// <summary>
        /// FindLocator queries this entity by process id. Workflow is the entity that is created,
        /// activated and deactivated as a process.
        /// </summary>
        public const string Locator = "esrimaps_locator";
        public const string PortalConnection = "esrimaps_portalconnection";
    }
}
