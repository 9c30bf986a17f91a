/*
 * Receives the error message as a raw IntPtr, not CoreString.
 */
using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal delegate void PrivateCoreRouteTrackerListener_OnRerouteFailed(IntPtr errorMessage);
}
