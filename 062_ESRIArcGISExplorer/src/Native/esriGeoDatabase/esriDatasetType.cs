// Native enumeration: only the values the managed code names.
namespace esriGeoDatabase {
internal enum esriDatasetType {
    esriDTAny,
    esriDTFeatureClass,
    esriDTFeatureDataset,
    esriDTRasterDataset,
    esriDTRelationshipClass,
    esriDTTable,
}
} // namespace esriGeoDatabase
