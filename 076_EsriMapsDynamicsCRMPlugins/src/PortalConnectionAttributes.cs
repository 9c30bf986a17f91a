/*
 * Holds the logical attribute names of a portal connection: its name, URL, username and password.
 */
namespace Esri.Maps.DynamicsCRM.Plugins
{
    static class PortalConnectionAttributes
    {
        public const string Name = "esrimaps_name";
        public const string Password = "esrimaps_password";
        public const string Url = "esrimaps_url";
        public const string Username = "esrimaps_username";
    }
}
