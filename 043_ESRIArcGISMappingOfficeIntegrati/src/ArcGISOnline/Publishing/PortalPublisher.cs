// Written from its callers.
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mapping.ArcGISOnline.Publishing
{
    /// <summary>
    /// Publishes a layer as a hosted feature service on an on-premises portal: creates an empty service,
    /// adds the layer definition to it, then shares the service item. The outcome comes back as
    /// OnPublishServiceComplete.
    /// </summary>
    public class PortalPublisher
    {
        /// <summary>
        /// Publishes to a portal through three chained POST calls, each started from the previous
        /// call's callback on a worker thread. createService makes an empty feature service,
        /// addToDefinition on the service's admin URL adds the layer definition, and share sets who
        /// can see the item. The first failure ends the chain. Publisher.Complete reports that
        /// failure, or the final outcome, once on each path.
        /// </summary>
        private readonly string sharingUrl;
        private readonly string username;

        public PortalPublisher(string sharingUrl, string username)
        {
            // Removing a trailing slash lets /content/users join with exactly one slash.
            this.sharingUrl = sharingUrl == null ? null : sharingUrl.TrimEnd('/');
            this.username = username;
        }

        public void PublishService(string layerDefinitionJson, string title, bool shareWithEveryone, bool shareWithOrganization,
            string[] shareWithGroups, Action<OnPublishServiceComplete> onComplete, object userState)
        {
            // The token is read once, when publishing starts, and is reused by all three requests.
            string token = Five20Environment.ArcGISOnline.User.GetToken();
            string userContent = sharingUrl + "/content/users/" + username;
            var createParameters = new Dictionary<string, string>
            {
                { "outputType", "featureService" },
                { "createParameters", JsonValues.ToJson(new Dictionary<string, object> { { "name", title }, { "capabilities", "Query" } }) }
            };
            PortalRequest.Send(userContent + "/createService", createParameters, true, token, (created, createError) =>
            {
                // The reply may name the URL serviceurl or encodedServiceURL. The first one
                // present is used.
                string serviceUrl = JsonValues.GetString(created, "serviceurl") ?? JsonValues.GetString(created, "encodedServiceURL");
                string itemId = JsonValues.GetString(created, "itemId");
                // The later steps need the service URL, so when it is missing the chain ends here
                // with whatever URL and item id were read.
                if (createError != null || string.IsNullOrEmpty(serviceUrl))
                {
                    Publisher.Complete(onComplete, createError, serviceUrl, itemId, userState);
                    return;
                }
                string adminUrl = serviceUrl.Replace("/rest/services/", "/rest/admin/services/");
                var definition = new Dictionary<string, string> { { "addToDefinition", layerDefinitionJson } };
                PortalRequest.Send(adminUrl + "/addToDefinition", definition, true, token, (added, addError) =>
                {
                    if (addError != null)
                    {
                        Publisher.Complete(onComplete, addError, serviceUrl, itemId, userState);
                        return;
                    }
                    // Groups go as one comma-separated list. A null array sends an empty value,
                    // which is still sent because only null values are dropped.
                    var shareParameters = new Dictionary<string, string>
                    {
                        { "everyone", shareWithEveryone ? "true" : "false" },
                        { "org", shareWithOrganization ? "true" : "false" },
                        { "groups", shareWithGroups == null ? string.Empty : string.Join(",", shareWithGroups) }
                    };
                    PortalRequest.Send(userContent + "/items/" + itemId + "/share", shareParameters, true, token, (shared, shareError) =>
                    {
                        Publisher.Complete(onComplete, shareError, serviceUrl, itemId, userState);
                    });
                });
            });
        }
    }
}
