namespace ESRI.Production.Reviewer.Engine.Common
{
    /// <summary>
    /// The parts of the ProgIds this assembly registers its COM classes under
    /// ("ReviewerEngine.DotNet.[Class]", as on SchemaCompareHelper and RevMetadataCheck).
    /// </summary>
    internal static class AssemblyConstants
    {
        internal const string ASSEMBLY_URL_NAMESPACE = "ReviewerEngine";
        internal const string ASSEMBLY_NAME = "DotNet";
    }
}
