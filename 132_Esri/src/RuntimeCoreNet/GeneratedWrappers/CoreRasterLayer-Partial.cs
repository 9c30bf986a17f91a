/*
 * Clears the full-time-extent callback during disposal, and supplies the native entry point for
 * that event. The entry point turns the target handle back into the wrapper and forwards the event
 * to the weakly held callback, if that callback is still alive.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreRasterLayer : CoreImageAdjustmentLayer
    {
        protected override void DisposeCallbacks()
        {
            // Passes a null function pointer and a zero target to native code, and drops the weak
            // reference, before the base class runs its own callback cleanup.
            SetFullTimeExtentChangedCallback(null);
            base.DisposeCallbacks();
        }
       
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateTimeAware_FullTimeExtentChanged(IntPtr targetHandle)
        {
            // The target may not resolve to a CoreRasterLayer, or the callback may already have
            // been collected; either way the call is skipped, but the trace is still closed.
            var wrapper = GCHandle.FromIntPtr(targetHandle).Target as CoreRasterLayer;
            long callId = InteropTrace.Log.BeginCallback("TimeAware_fullTimeExtentChanged", wrapper?.Handle ?? IntPtr.Zero);
            if (wrapper is not null &&
                wrapper._weakFullTimeExtentChangedCallback is not null &&
                wrapper._weakFullTimeExtentChangedCallback.TryGetTarget(out var cb))
            {
                // An exception must not cross back into native code from this callback.
                try
                {
                    cb.FullTimeExtentChanged();
                }
                catch (Exception)
                {
                }
            }
            // Keeps the wrapper reachable until the callback and its trace entry have finished.
            GC.KeepAlive(wrapper);
            InteropTrace.Log.EndCallback(callId);
        }

    }
}
