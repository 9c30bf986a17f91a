// Written from its callers.
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mapping.ArcGISOnline
{
    /// <summary>
    /// What a portal says about itself (portals/self): whether it is an on-premises portal, whether it
    /// signs in with OAuth, its web address, helper services and the signed-in user's subscription.
    /// </summary>
    public class PortalInfo
    {
        public PortalInfo(IDictionary<string, object> json)
        {
            Json = json ?? new Dictionary<string, object>();
            IsPortal = JsonValues.GetBool(Json, "isPortal");
            SupportsOAuth = JsonValues.GetBool(Json, "supportsOAuth");
            string urlKey = JsonValues.GetString(Json, "urlKey");
            string customBaseUrl = JsonValues.GetString(Json, "customBaseUrl");
            PortalUrl = !string.IsNullOrEmpty(urlKey) && !string.IsNullOrEmpty(customBaseUrl)
                ? "https://" + urlKey + "." + customBaseUrl
                : JsonValues.GetString(Json, "portalHostname");
            var helperServices = JsonValues.GetDictionary(Json, "helperServices");
            GeometryServiceUrl = JsonValues.GetString(JsonValues.GetDictionary(helperServices, "geometry"), "url");
            SubscriptionInfo = JsonValues.GetDictionary(Json, "subscriptionInfo");
        }

        public IDictionary<string, object> Json { get; private set; }

        public bool IsPortal { get; private set; }

        public bool SupportsOAuth { get; private set; }

        public string PortalUrl { get; private set; }

        public string GeometryServiceUrl { get; private set; }

        public IDictionary<string, object> SubscriptionInfo { get; private set; }
    }
}
