/*
 * Holds the logical attribute names on the esrimaps_locator entity, which links a workflow process
 * to its geocode publish and enrich settings and its output fields.
 */
namespace Esri.Maps.DynamicsCRM.Plugins
{
    static class LocatorAttributes
    {
        public const string Name = "esrimaps_name";
        public const string Description = "esrimaps_description";
        public const string PrimaryEntityType = "esrimaps_primaryentitytype";
        /// <summary>
        /// FindLocator matches a process GUID, converted to a string, against this attribute and
        /// keeps only the first match.
        /// </summary>
        public const string ProcessId = "esrimaps_processid";
        public const string GenerateFeature = "esrimaps_generatefeatures";
        public const string PublishParameters = "esrimaps_publishparameters";
        public const string ShapeOutput = "esrimaps_shapeoutputs";
        public const string PortalConnectionId = "esrimaps_connectionid";
        public const string EnrichParameters = "esrimaps_enrichparameters";
        public const string EnrichUrl = "esrimaps_enrichurl";
        public const string EnrichOutput = "esrimaps_enrichoutputs";
    }
}
