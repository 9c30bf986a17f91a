/*
 * Argument-less native callback signature raised when a KML layer's default time extent changes.
 */
namespace RuntimeCoreNet.GeneratedWrappers {
  internal unsafe delegate void PrivateCoreKMLLayer_DefaultTimeExtentChanged();
}
