/*
 * Raw delegate signatures for KML and localization callbacks: core objects arrive as IntPtr
 * handles, while enums and numbers pass by value.
 */
using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
  /// <summary>
  /// Same parameters as the managed callback of this name, with handles in place of wrapper types.
  /// </summary>
  internal delegate void PrivateCoreKMLLayer_OnKMLNetworkLinkMessageAvailable(IntPtr eventTarget, IntPtr message);
  internal delegate void PrivateCoreKMLLayer_OnKMLNodeEvent(IntPtr eventTarget, CoreKMLLayerEventType eventType);
  internal delegate void PrivateCoreKMLNetworkLinkEventListener_OnRefreshStatusChanged(IntPtr networkLink, CoreKMLNetworkLinkRefreshStatus refreshStatus);
  internal delegate void PrivateCoreLocalizedResources_GetCurrentDecimalSeparator(IntPtr resource);
  internal delegate void PrivateCoreLocalizedResources_GetCurrentLanguage(IntPtr resource);
  internal delegate void PrivateCoreResourceProvider_ConvertNumber(double number, byte precision, IntPtr resource);
}
