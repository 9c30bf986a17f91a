// Native enumeration: only the values the managed code names.
namespace esriGeometry {
internal enum esriGeometryDimension {
    esriGeometry0Dimension,
    esriGeometry1Dimension,
    esriGeometry2Dimension,
    esriGeometryNoDimension,
}
} // namespace esriGeometry
