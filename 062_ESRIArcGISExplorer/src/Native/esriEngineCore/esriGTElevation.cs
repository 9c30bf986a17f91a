// Native enumeration: only the values the managed code names.
namespace esriEngineCore {
internal enum esriGTElevation {
    esriGTElevationAbsolute,
    esriGTElevationClampToGround,
}
} // namespace esriEngineCore
