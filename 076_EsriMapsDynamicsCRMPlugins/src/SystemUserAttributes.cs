/*
 * Holds the logical name of the system user's lookup to a portal connection.
 */
namespace Esri.Maps.DynamicsCRM.Plugins
{
    static class SystemUserAttributes
    {
        public const string PortalConnectionLookup = "esrimaps_portal";
    }
}
