/*
 * Wraps a native location data source built from a route tracker and another location data source.
 * Wrappers for existing handles are looked up in the base class reference table by handle and
 * instance id, so a native instance found there maps back to its existing wrapper. Newly created
 * instances are registered after creation.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    [System.Diagnostics.DebuggerDisplay("RouteTrackerLocationDataSource {Handle}")]
    internal sealed class CoreRouteTrackerLocationDataSource : CoreLocationDataSource
    {
        [DllImport("RuntimeCoreNet200_8_2.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern IntPtr CoreRT_RouteTrackerLocationDataSource_createWithRouteTracker(IntPtr routeTracker, IntPtr locationDataSource, IntPtr* outErrorHandle);

        private CoreRouteTrackerLocationDataSource(IntPtr handle) : base(handle)
        {
        }

        private CoreRouteTrackerLocationDataSource(IntPtr handle, long instanceId) : base(handle, instanceId)
        {
        }

        /// <summary>
        /// Zero maps to null. Otherwise the native instance id is read and looked up together with
        /// the handle, and a new wrapper is built only when the table has no matching
        /// CoreRouteTrackerLocationDataSource.
        /// </summary>
        internal static CoreRouteTrackerLocationDataSource PrivateCreateFromHandle(IntPtr handle)
        {
            CoreRouteTrackerLocationDataSource wrapper = null;
            if (handle != IntPtr.Zero)
            {
                var instanceId = GetCoreInstanceId(handle);
                wrapper = FromReferenceTable(handle, instanceId) as CoreRouteTrackerLocationDataSource ??
                          new CoreRouteTrackerLocationDataSource(handle, instanceId);
            }
            return wrapper;
        }

        internal static CoreRouteTrackerLocationDataSource PrivateCreateFromHandleInternal_CoreRouteTrackerLocationDataSource(IntPtr handle, long instanceId)
        {
            return new CoreRouteTrackerLocationDataSource(handle, instanceId);
        }

        /// <summary>
        /// Creates the native source. Both argument wrappers are kept alive until the native call
        /// returns, and on error the new wrapper is disposed before Interop.CheckError.
        /// </summary>
        public unsafe CoreRouteTrackerLocationDataSource(CoreRouteTracker routeTracker, CoreLocationDataSource locationDataSource):
            this(IntPtr.Zero)
        {
            {
                IntPtr __resultConv;
                IntPtr __outErrorInfo;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTrackerLocationDataSource_createWithRouteTracker", IntPtr.Zero);
                __resultConv = CoreRT_RouteTrackerLocationDataSource_createWithRouteTracker(routeTracker, locationDataSource, &__outErrorInfo);
                InteropTrace.Log.EndNativeCall(callId, __resultConv, __outErrorInfo);
                GC.KeepAlive(routeTracker);
                GC.KeepAlive(locationDataSource);
                SetHandle(__resultConv);
                if (__outErrorInfo != IntPtr.Zero)
                {
                    Dispose();
                }
                Interop.CheckError(__outErrorInfo);
                // Registration comes after the error check, so it is reached only when CheckError
                // returns.
                RegisterInstance(__resultConv);
            }
        }
    }
}
