/*
 * Raw delegate signatures for the network analysis resource callbacks: every core object,
 * including strings and arrays, is an IntPtr handle, and only the directions style passes as an
 * enum value.
 */
using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
  /// <summary>
  /// Same parameters as the managed LoadDirectionsJSONContent, with handles in place of CoreString
  /// and CoreLocalizedResource.
  /// </summary>
  internal delegate void PrivateCoreNetworkAnalystResources_LoadDirectionsJSONContent(IntPtr languageId, CoreDirectionsStyle style, IntPtr resource);
  internal delegate void PrivateCoreNetworkAnalystResources_LoadSolveClosestFacilityMessage(IntPtr languageId, IntPtr condition, IntPtr closestFacilityParameters, IntPtr facilities, IntPtr incidents, IntPtr pointBarriers, IntPtr polylineBarriers, IntPtr polygonBarriers, IntPtr resource);
  internal delegate void PrivateCoreNetworkAnalystResources_LoadSolveMessage(IntPtr languageId, IntPtr condition, IntPtr routeParameters, IntPtr stops, IntPtr pointBarriers, IntPtr polylineBarriers, IntPtr polygonBarriers, IntPtr resource);
  internal delegate void PrivateCoreNetworkAnalystResources_LoadSolveServiceAreaMessage(IntPtr languageId, IntPtr condition, IntPtr serviceAreaParameters, IntPtr serviceAreaFacilities, IntPtr pointBarriers, IntPtr polylineBarriers, IntPtr polygonBarriers, IntPtr resource);
}
