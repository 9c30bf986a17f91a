// Written from its callers (SchemaCompareHelper): the names it reads in an XML workspace document.
namespace ESRI.Reviewer.Interop
{
    public static class GPSchemaCompare
    {
        public const string TAG_NAME = "Name";
        public const string TAG_CATALOGPATH = "CatalogPath";
        public const string TAG_TYPE = "type";
        public const string TAG_DE_TABLE = "esri:DETable";
        public const string TAG_DE_FEATURECLASS = "esri:DEFeatureClass";
        public const string TAG_DE_TOPOLOGY = "esri:DETopology";
    }
}
