/*
 * Kinds of KML view point, with Unknown as the -1 fallback.
 */
namespace RuntimeCoreNet.GeneratedWrappers {
  internal enum CoreKMLViewPointType {
    Camera = 0,
    LookAt = 1,
    Unknown = -1
  };
}
