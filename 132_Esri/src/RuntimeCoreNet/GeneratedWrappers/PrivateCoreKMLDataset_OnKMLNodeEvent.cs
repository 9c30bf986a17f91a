/*
 * Native callback signature passing a raw KML node handle and event type.
 */
using System;

namespace RuntimeCoreNet.GeneratedWrappers {
  internal unsafe delegate void PrivateCoreKMLDataset_OnKMLNodeEvent(IntPtr eventTarget, RuntimeCoreNet.GeneratedWrappers.CoreKMLDatasetEventType eventType);
}
