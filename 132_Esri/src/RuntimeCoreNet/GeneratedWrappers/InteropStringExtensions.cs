namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// The string conversions of Interop in extension form, as the OGC feature collection wrappers call them.
    /// </summary>
    /// <remarks>
    /// Written from its callers (CoreOGCFeatureCollectionInfo, CoreOGCFeatureCollectionTable).
    /// </remarks>
    internal static class InteropStringExtensions
    {
        internal static string? ConvertString(this CoreInteropString interopString) => Interop.ConvertString(interopString);

        internal static string? PassStringToCore(this string? managedString) => Interop.PassStringToCore(managedString);
    }
}
