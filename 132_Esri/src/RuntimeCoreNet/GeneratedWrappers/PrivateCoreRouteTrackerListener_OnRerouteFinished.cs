/*
 * Receives the route result as a raw IntPtr, not CoreRouteResult.
 */
using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal delegate void PrivateCoreRouteTrackerListener_OnRerouteFinished(IntPtr routeResult);
}
