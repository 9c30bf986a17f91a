namespace Esri.ArcGISRuntime
{
    /// <summary>
    /// Constant texts the line's code-analysis suppressions cite.
    /// </summary>
    /// <remarks>Written from its callers (UpdateCompletedEventArgs).</remarks>
    internal static class ArcGISRuntimeConsts
    {
        internal const string ErrorSuppressMessage = "Error is the name the public API uses.";
    }
}
