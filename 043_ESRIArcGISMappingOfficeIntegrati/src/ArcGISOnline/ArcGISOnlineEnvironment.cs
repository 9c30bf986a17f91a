// Written from its callers.
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Client.Portal;

namespace ESRI.ArcGIS.Mapping.ArcGISOnline
{
    /// <summary>
    /// The portal the add-in is connected to: its address, its public settings (DefaultPortalInfo), the
    /// signed-in user with the portal settings seen by that user (PortalInfo), content operations, and the
    /// subscription the user's organization holds.
    /// </summary>
    public class ArcGISOnlineEnvironment
    {
        private readonly ConfigurationUrls urls;

        internal ArcGISOnlineEnvironment(ConfigurationUrls urls)
        {
            this.urls = urls;
            User = new UserManager(this);
            Content = new ContentManager(this);
        }

        public UserManager User { get; private set; }

        public ContentManager Content { get; private set; }

        internal ConfigurationUrls Urls
        {
            get { return urls; }
        }

        /// <summary>The portal root.</summary>
        public string Url
        {
            get { return urls.PortalRoot; }
        }

        public bool IsTokenRequired { get; set; }

        public bool SSL { get; set; }

        public string OAuthAppId { get; set; }

        /// <summary>Settings of the portal as an anonymous user sees them.</summary>
        public PortalInfo DefaultPortalInfo { get; private set; }

        /// <summary>Settings of the portal as the signed-in user sees them.</summary>
        public PortalInfo PortalInfo
        {
            get { return User.PortalInfo ?? DefaultPortalInfo; }
        }

        public bool IsPortal
        {
            get { return PortalInfo != null && PortalInfo.IsPortal; }
        }

        /// <summary>
        /// The portal client of the map API, pointed at the same portal with the user's token.
        /// </summary>
        public ArcGISPortal AGSPortal
        {
            get { return new ArcGISPortal { Url = urls.Sharing, Token = User.GetToken() }; }
        }

        /// <summary>
        /// Whether the signed-in user's organization holds a subscription (its portal settings carry one).
        /// </summary>
        public bool UserHasSubscription
        {
            get { return User.IsSignedIn && User.PortalInfo != null && User.PortalInfo.SubscriptionInfo != null; }
        }

        /// <summary>
        /// Whether that subscription is a paid one (not a trial) and active.
        /// </summary>
        public bool UserHasPaidAndActiveSubscription
        {
            get
            {
                if (!UserHasSubscription)
                    return false;
                IDictionary<string, object> subscription = User.PortalInfo.SubscriptionInfo;
                string type = JsonValues.GetString(subscription, "type");
                string state = JsonValues.GetString(subscription, "state");
                return string.Equals(state, "active", StringComparison.OrdinalIgnoreCase)
                    && !string.IsNullOrEmpty(type)
                    && !string.Equals(type, "Trial", StringComparison.OrdinalIgnoreCase);
            }
        }

        public string ToHtpps(string url)
        {
            if (url != null && url.StartsWith("http://", StringComparison.OrdinalIgnoreCase))
                return "https://" + url.Substring("http://".Length);
            return url;
        }

        internal void LoadDefaultPortalInfo(Action<Exception> callback)
        {
            if (string.IsNullOrEmpty(urls.Sharing))
            {
                if (callback != null)
                    callback(new InvalidOperationException("No portal is configured."));
                return;
            }
            PortalRequest.Send(urls.Sharing + "/portals/self", null, false, null, (json, error) =>
            {
                if (error == null)
                    DefaultPortalInfo = new PortalInfo(json);
                if (callback != null)
                    callback(error);
            });
        }
    }
}
