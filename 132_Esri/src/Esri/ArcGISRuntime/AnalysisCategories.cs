namespace Esri.ArcGISRuntime
{
    /// <summary>
    /// Category names the code's own code-analysis suppressions name.
    /// </summary>
    /// <remarks>Written from its callers (SuppressMessage attributes of PortalGroup, PortalGroupUsers).</remarks>
    internal static class AnalysisCategories
    {
        public const string ArcGISDesign = "ArcGIS.Design";
    }
}
