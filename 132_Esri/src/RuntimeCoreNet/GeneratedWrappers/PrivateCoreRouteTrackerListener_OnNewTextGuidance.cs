/*
 * Receives the notification as a raw IntPtr, not a wrapper object.
 */
using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal delegate void PrivateCoreRouteTrackerListener_OnNewTextGuidance(IntPtr notification);
}
