namespace Esri.ArcGISRuntime.Portal
{
    /// <summary>
    /// The state of an organization's subscription.
    /// </summary>
    /// <remarks>Written from its callers and its JSON converter (SubscriptionStateJsonConverter), which maps the wire codes.</remarks>
    public enum SubscriptionState
    {
        Unknown = -1,

        Active = 0,

        Canceled = 1,

        Deleted = 2,

        Expired = 3,

        Restricted = 4,

        Suspended = 5,
    }
}
