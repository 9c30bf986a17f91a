namespace Esri.ArcGISRuntime
{
    /// <summary>
    /// Rule ids the code's own code-analysis suppressions name.
    /// </summary>
    /// <remarks>Written from its callers (SuppressMessage attributes of PortalGroup, PortalGroupUsers).</remarks>
    internal static class AnalysisRules
    {
        public const string ProjectPublicMembersShouldBeSealed = "AG0001:ProjectPublicMembersShouldBeSealed";
    }
}
