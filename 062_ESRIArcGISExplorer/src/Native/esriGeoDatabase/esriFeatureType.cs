// Native enumeration: only the values the managed code names.
namespace esriGeoDatabase {
internal enum esriFeatureType {
    esriFTAnnotation,
    esriFTDimension,
    esriFTSimple,
}
} // namespace esriGeoDatabase
