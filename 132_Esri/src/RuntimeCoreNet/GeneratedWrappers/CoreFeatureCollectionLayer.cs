/*
 * Wraps a native layer that displays a feature collection, building on CoreLayer. The public
 * constructor creates the native layer from a CoreFeatureCollection and, once error checking
 * passes, registers the new instance. PrivateCreateFromHandle first asks the base reference table
 * for an existing wrapper with the same native instance id, and only creates a new one if none is
 * found. The two properties read the layer's feature collection and its observable array of layers
 * through the same trace, call, keep-alive and error-check sequence used throughout these
 * wrappers.
 */
using RuntimeCoreNet;
using RuntimeCoreNet.GeneratedWrappers;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Map or Scene layer displaying feature collection content.
    /// </summary>
    internal sealed class CoreFeatureCollectionLayer 
        : CoreLayer
    {

        /// <summary>
        /// Creates a native layer from a feature collection handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FeatureCollectionLayer_createWithFeatureCollection", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe nint CoreRT_FeatureCollectionLayer_createWithFeatureCollection(nint featureCollection, nint* outErrorHandle);

        /// <summary>
        /// Returns the handle of the feature collection shown by the layer.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FeatureCollectionLayer_getFeatureCollection", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe nint CoreRT_FeatureCollectionLayer_getFeatureCollection(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Returns a handle to the layer's observable array of layers.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FeatureCollectionLayer_getLayers", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe nint CoreRT_FeatureCollectionLayer_getLayers(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Used by the public constructor with IntPtr.Zero before the native layer exists.
        /// </summary>
        private CoreFeatureCollectionLayer(nint handle) : base(handle)
        {
        }

        /// <summary>
        /// Wraps an existing handle along with the instance id read from native code.
        /// </summary>
        private CoreFeatureCollectionLayer(nint handle, long instanceId) : base(handle, instanceId)
        {
        }

        /// <summary>
        /// Instantiate or lookup an existing instance of type <see cref="CoreFeatureCollectionLayer"/> wrapping the native handle.
        /// </summary>
        /// <param name="handle">Native handle</param>
        /// <returns>Instance of <see cref="CoreFeatureCollectionLayer"/></returns>
        internal static CoreFeatureCollectionLayer PrivateCreateFromHandle(nint handle)
        {
            CoreFeatureCollectionLayer result = default;
            if (handle != System.IntPtr.Zero)
            {
                // The instance id is the key used with the handle to find an earlier wrapper. The
                // same native layer therefore maps back to the same managed object when the table
                // still holds it.
                var instanceId = GetCoreInstanceId(handle);
                // If the table has no entry, or holds an object of another type, the as cast
                // yields null and a new wrapper is built.
                result = FromReferenceTable(handle, instanceId) as CoreFeatureCollectionLayer ?? new CoreFeatureCollectionLayer(handle, instanceId);
            }
            return result;
        }
        /// <summary>
        /// Builds a wrapper with a known instance id and skips both the zero check and the table
        /// lookup.
        /// </summary>
        internal static CoreFeatureCollectionLayer PrivateCreateFromHandleInternal_CoreFeatureCollectionLayer(nint handle, long instanceId)
        {
            CoreFeatureCollectionLayer result = default;
            result = new CoreFeatureCollectionLayer(handle, instanceId);
            return result;
        }

        /// <summary>
        /// Constructor for <see cref="CoreFeatureCollectionLayer"/> materialized in Core with the given <see cref="RuntimeCoreNet.GeneratedWrappers.CoreFeatureCollection"/>.
        /// </summary>
        /// <param name="featureCollection"><see cref="RuntimeCoreNet.GeneratedWrappers.CoreFeatureCollection"/> whose content is displayed in the layer.</param>
        public unsafe CoreFeatureCollectionLayer(RuntimeCoreNet.GeneratedWrappers.CoreFeatureCollection featureCollection) : this(System.IntPtr.Zero)
        {

nint __result_native;
nint __outErrorHandle_native;

long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_FeatureCollectionLayer_createWithFeatureCollection", System.IntPtr.Zero);
            __result_native = CoreRT_FeatureCollectionLayer_createWithFeatureCollection(featureCollection, &__outErrorHandle_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);
            // Keeps the feature collection wrapper reachable while native code uses its handle.
            System.GC.KeepAlive(featureCollection);
            SetHandle(__result_native);
            if (__outErrorHandle_native != System.IntPtr.Zero)
            {
                this.Dispose();
            }

Interop.CheckError(__outErrorHandle_native, true, default);

// Registration happens only after CheckError passes, so a failed creation is never added to the
// reference table.
RegisterInstance(__result_native);}

public unsafe RuntimeCoreNet.GeneratedWrappers.CoreFeatureCollection FeatureCollection
{
    get
    {

nint __result_native;
nint __outErrorHandle_native;

long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_FeatureCollectionLayer_getFeatureCollection", this.Handle);
            __result_native = CoreRT_FeatureCollectionLayer_getFeatureCollection(this, &__outErrorHandle_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);
            // Goes through CoreFeatureCollection.PrivateCreateFromHandle, which does no lookup.
            // Each read therefore returns a new wrapper, and null for a zero handle.
            var __result = CoreFeatureCollection.PrivateCreateFromHandle(__result_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native, true, default);
        
        return __result;
    }
}
public unsafe RuntimeCoreNet.GeneratedWrappers.CoreArrayObservable Layers
{
    get
    {

nint __result_native;
nint __outErrorHandle_native;

long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_FeatureCollectionLayer_getLayers", this.Handle);
            __result_native = CoreRT_FeatureCollectionLayer_getLayers(this, &__outErrorHandle_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);
            // Wraps the returned handle in a CoreArrayObservable.
            var __result = CoreArrayObservable.PrivateCreateFromHandle(__result_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native, true, default);
        
        return __result;
    }
}
}
}
