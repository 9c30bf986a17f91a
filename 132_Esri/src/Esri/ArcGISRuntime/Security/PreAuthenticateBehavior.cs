namespace Esri.ArcGISRuntime.Security
{
    /// <summary>
    /// Written from its callers: only the members they use; values in the order written here.
    /// </summary>
    public enum PreAuthenticateBehavior
    {
        AfterFirstChallenge = 0,
        Always = 1,
        Disabled = 2
    }
}
