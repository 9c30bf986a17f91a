/*
 * Native callback signature delivering a KML dataset message as a raw pointer.
 */
using System;

namespace RuntimeCoreNet.GeneratedWrappers {
  internal unsafe delegate void PrivateCoreKMLDataset_OnKMLMessageEvent(IntPtr message);
}
