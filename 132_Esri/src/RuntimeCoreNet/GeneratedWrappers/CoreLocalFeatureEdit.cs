/*
 * Wraps a native local feature edit in a managed object and exposes its edit time, its feature and
 * its operation as read-only properties. Each getter runs the same steps: begin a trace entry,
 * call the native export with an error slot, end the trace, wrap any returned handle, keep this
 * object alive, and then check the error. The constructor is private, so instances come only from
 * the two static factories. Releasing the handle goes through PrivateDestroyHandle, which the base
 * class calls.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Location;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.Mapping.Popups;
using Esri.ArcGISRuntime.Navigation;
using Esri.ArcGISRuntime.Portal;
using Esri.ArcGISRuntime.Symbology;
using Esri.ArcGISRuntime.Tasks;
using Esri.ArcGISRuntime.Tasks.Geocoding;
using Esri.ArcGISRuntime.Tasks.Geoprocessing;
using Esri.ArcGISRuntime.Tasks.NetworkAnalysis;
using Esri.ArcGISRuntime.Tasks.Offline;
using Esri.ArcGISRuntime.UtilityNetworks;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreLocalFeatureEdit : CoreWrapperBase
    {
        /// <summary>
        /// The destroy export is reached only through PrivateDestroyHandle. Getters never call it.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocalFeatureEdit_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_LocalFeatureEdit_destroy(nint thisHandle, nint* errorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocalFeatureEdit_getEditDateTime", ExactSpelling = true)]
        private static extern unsafe nint CoreRT_LocalFeatureEdit_getEditDateTime(nint thisHandle, nint* errorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocalFeatureEdit_getFeature", ExactSpelling = true)]
        private static extern unsafe nint CoreRT_LocalFeatureEdit_getFeature(nint thisHandle, nint* errorHandle);

        /// <summary>
        /// The operation comes back as an enum value, not a handle, so this getter has nothing to
        /// wrap.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocalFeatureEdit_getOperation", ExactSpelling = true)]
        private static extern unsafe CoreEditOperation CoreRT_LocalFeatureEdit_getOperation(nint thisHandle, nint* errorHandle);


        private CoreLocalFeatureEdit(nint handle)
            : base(handle)
        {
        }

        /// <summary>
        /// The error slot comes from the caller and is not checked here. HandleDestroyed is logged
        /// only after the native destroy returns, so the trace marks the handle as gone once it has
        /// been freed.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocalFeatureEdit_destroy", Handle);
            CoreRT_LocalFeatureEdit_destroy((nint)this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// This type registers no callbacks, so there is nothing to release.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// A zero handle gives null, so an absent native object becomes a null reference. Any other
        /// handle gets a new wrapper on every call, so two calls with the same handle return two
        /// distinct objects.
        /// </summary>
        internal static CoreLocalFeatureEdit? PrivateCreateFromHandle(nint handle)
        {
            CoreLocalFeatureEdit? instance = null;
            if (handle != System.IntPtr.Zero)
            {
                instance = new CoreLocalFeatureEdit(handle);
            }
            
            return instance;
        }

        /// <summary>
        /// This factory skips the zero check, so the caller must pass a handle it knows is
        /// non-zero.
        /// </summary>
        internal static CoreLocalFeatureEdit PrivateCreateFromHandleInternal_CoreLocalFeatureEdit(nint handle)
        {
            return new CoreLocalFeatureEdit(handle);
        }

        public unsafe CoreDateTime EditDateTime
        {
            get
            {
                nint errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocalFeatureEdit_getEditDateTime", Handle);
                    nint __result = CoreRT_LocalFeatureEdit_getEditDateTime((nint)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
                // The wrapping happens before the error check. KeepAlive then keeps this object,
                // and so its handle, reachable until the native call and the wrapping are done.
                CoreDateTime __result_wrapped = CoreDateTime.PrivateCreateFromHandle(__result);
                System.GC.KeepAlive(this);
                
                Interop.CheckError(errorHandle, true);
                return __result_wrapped;
            }
        }

        public unsafe CoreFeature Feature
        {
            get
            {
                nint errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocalFeatureEdit_getFeature", Handle);
                    nint __result = CoreRT_LocalFeatureEdit_getFeature((nint)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
                CoreFeature __result_wrapped = CoreFeature.PrivateCreateFromHandle(__result);
                System.GC.KeepAlive(this);
                
                Interop.CheckError(errorHandle, true);
                return __result_wrapped;
            }
        }

        public unsafe CoreEditOperation Operation
        {
            get
            {
                nint errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocalFeatureEdit_getOperation", Handle);
                    CoreEditOperation __result = CoreRT_LocalFeatureEdit_getOperation((nint)this, &errorHandle);
                // Zero is logged as the result because the enum value is not a handle to trace.
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);
                
                Interop.CheckError(errorHandle, true);
                return __result;
            }
        }
    }
}
