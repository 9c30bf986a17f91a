/*
 * Wraps a native handle that holds the results of local feature edits, and hands them out only
 * through an iterator. Iterator calls the native export and traces it. It then wraps the returned
 * handle in a CoreIterator and checks the native error after keeping this object alive. Objects
 * are created through the static factories and released through PrivateDestroyHandle, which the
 * base class invokes.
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
    internal sealed class CoreLocalFeatureEditsResult : CoreWrapperBase
    {
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocalFeatureEditsResult_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_LocalFeatureEditsResult_destroy(nint thisHandle, nint* errorHandle);

        /// <summary>
        /// Every call to Iterator goes to this export again. The shown code caches no iterator.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocalFeatureEditsResult_iterator", ExactSpelling = true)]
        private static extern unsafe nint CoreRT_LocalFeatureEditsResult_iterator(nint thisHandle, nint* errorHandle);


        private CoreLocalFeatureEditsResult(nint handle)
            : base(handle)
        {
        }

        /// <summary>
        /// The error slot is supplied by the caller and left unchecked here. The handle is logged
        /// as destroyed only after the native destroy call has returned.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocalFeatureEditsResult_destroy", Handle);
            CoreRT_LocalFeatureEditsResult_destroy((nint)this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// A zero handle maps to null; any other handle gets a new wrapper each time.
        /// </summary>
        internal static CoreLocalFeatureEditsResult? PrivateCreateFromHandle(nint handle)
        {
            CoreLocalFeatureEditsResult? instance = null;
            if (handle != System.IntPtr.Zero)
            {
                instance = new CoreLocalFeatureEditsResult(handle);
            }
            
            return instance;
        }

        /// <summary>
        /// There is no zero check here, so the caller must already know the handle is non-zero.
        /// </summary>
        internal static CoreLocalFeatureEditsResult PrivateCreateFromHandleInternal_CoreLocalFeatureEditsResult(nint handle)
        {
            return new CoreLocalFeatureEditsResult(handle);
        }

        public unsafe CoreIterator Iterator()
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocalFeatureEditsResult_iterator", Handle);
                nint __result = CoreRT_LocalFeatureEditsResult_iterator((nint)this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
            CoreIterator __result_wrapped = CoreIterator.PrivateCreateFromHandle(__result);
            // The iterator handle comes from this object, so KeepAlive keeps the object reachable
            // until the export has returned.
            System.GC.KeepAlive(this);
            
            Interop.CheckError(errorHandle, true);
            return __result_wrapped;
        }
    }
}
