using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable 1591 // Disable warning for missing documentation; adding documentation in the VS Native bindings is not practical

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Polygon filter used to perform spatial query on a layer in a scene.
    /// </summary>
    /// <since>200.5.0</since>
    internal sealed class CoreSceneLayerPolygonFilter : CoreWrapperBase
    {
        private CoreSceneLayerPolygonFilter(IntPtr handle)
            : base(handle)
        {
        }

        /// <since>200.5.0</since>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            // The id from BeginNativeCall pairs this trace entry with HandleDestroyed, which
            // records the release of this handle.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SceneLayerPolygonFilter_destroy", this.Handle);
            // The wrapper is passed where the import expects an IntPtr, so it goes to native code
            // through its conversion to the handle.
            CoreRT_SceneLayerPolygonFilter_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, this.Handle);
        }

        /// <since>200.5.0</since>
        protected override void DisposeCallbacks()
        {
        }

        /// <since>200.5.0</since>
        internal static CoreSceneLayerPolygonFilter PrivateCreateFromHandle(IntPtr handle)
        {
            // A zero handle yields null rather than a wrapper around no native object, so callers
            // must check for null.
            CoreSceneLayerPolygonFilter ret = null;
            if (handle != IntPtr.Zero)
            {
                ret = new CoreSceneLayerPolygonFilter(handle);
            }
            return ret;
        }

        /// <since>200.5.0</since>
        internal static CoreSceneLayerPolygonFilter PrivateCreateFromHandleInternal_CoreSceneLayerPolygonFilter(IntPtr handle)
        {
            // This variant never checks for zero and wraps whatever handle it is given.
            CoreSceneLayerPolygonFilter ret = new CoreSceneLayerPolygonFilter(handle);
            return ret;
        }

        // Constructs the C++ API object and takes ownership.
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <since>200.5.0</since>
        [Obsolete("200.5.0 This API is no longer available and there is no replacement.")]
        public unsafe CoreSceneLayerPolygonFilter()
            : this(IntPtr.Zero)
        {
            IntPtr handle;
            IntPtr returnError;
            // No handle exists yet, so the trace starts with IntPtr.Zero.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SceneLayerPolygonFilter_create", IntPtr.Zero);
            handle = CoreRT_SceneLayerPolygonFilter_create(&returnError);
            InteropTrace.Log.EndNativeCall(callId, handle, returnError);
            // The handle is stored before the error check so that Dispose can release any native
            // object returned alongside an error. Dispose runs before CheckError so the peer is
            // released even if CheckError raises.
            SetHandle(handle);
            if (returnError != IntPtr.Zero)
            {
                Dispose(); // release native peer in case of error
            }
            // Pass true to release the Error Info structure in case of an error.
            Interop.CheckError(returnError, true);
        }

        // Constructs the C++ API object and takes ownership.
        /// <summary>
        /// Initialize a filter with a collection of polygons and spatial relationship.
        /// </summary>
        /// <param name="polygons">A collection of polygons used to perform spatial query.</param>
        /// <param name="spatialRelationship">The relationship of the polygons with the geometry.</param>
        /// <since>200.5.0</since>
        public unsafe CoreSceneLayerPolygonFilter(CoreVector polygons, CoreSceneLayerPolygonFilterSpatialRelationship spatialRelationship)
            : this(IntPtr.Zero)
        {
            IntPtr handle;
            IntPtr returnError;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SceneLayerPolygonFilter_createWithPolygonsAndSpatialRelationship", IntPtr.Zero);
            handle = CoreRT_SceneLayerPolygonFilter_createWithPolygonsAndSpatialRelationship(polygons, spatialRelationship, &returnError);
            InteropTrace.Log.EndNativeCall(callId, handle, returnError);
            // Keeps the polygons wrapper, and so its native object, reachable until the native
            // call has returned. Without it the collector could finalize polygons once its handle
            // has been taken.
            GC.KeepAlive(polygons);
            SetHandle(handle);
            if (returnError != IntPtr.Zero)
            {
                Dispose(); // release native peer in case of error
            }
            // Pass true to release the Error Info structure in case of an error.
            Interop.CheckError(returnError, true);
        }

        /// <summary>
        /// Entry point names must match the native exports exactly. ExactSpelling stops the runtime
        /// from also trying suffixed names.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SceneLayerPolygonFilter_create", ExactSpelling = true)]
        [Obsolete("200.5.0 This API is no longer available and there is no replacement.")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_SceneLayerPolygonFilter_create(IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SceneLayerPolygonFilter_createWithPolygonsAndSpatialRelationship", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_SceneLayerPolygonFilter_createWithPolygonsAndSpatialRelationship(IntPtr polygons, CoreSceneLayerPolygonFilterSpatialRelationship spatialRelationship, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SceneLayerPolygonFilter_destroy", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_SceneLayerPolygonFilter_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
    /// <summary>
    /// A collection of polygons used to perform spatial query.
    /// </summary>
    /// <since>200.5.0</since>
    public unsafe CoreVector Polygons
    {
        get
        {
            IntPtr returnError;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SceneLayerPolygonFilter_getPolygons", this.Handle);
            IntPtr _res = CoreRT_SceneLayerPolygonFilter_getPolygons(this, &returnError);
            InteropTrace.Log.EndNativeCall(callId, _res, returnError);
            // A zero result becomes null, so Polygons can be null.
            CoreVector ret = CoreVector.PrivateCreateFromHandle(_res);
            // This runs after the call and the wrapping, so the filter cannot be finalized and its
            // handle released while native code still uses it.
            GC.KeepAlive(this);
            // Pass true to release the Error Info structure in case of an error.
            Interop.CheckError(returnError, true);
            return ret;
        }
        set
        {
            IntPtr returnError;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SceneLayerPolygonFilter_setPolygons", this.Handle);
            CoreRT_SceneLayerPolygonFilter_setPolygons(this, value, &returnError);
            // The setter has no result handle to trace.
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, returnError);
            GC.KeepAlive(this);
            // The assigned collection must stay alive until the native setter returns, for the
            // same reason as the filter itself.
            GC.KeepAlive(value);
            // Pass true to release the Error Info structure in case of an error.
            Interop.CheckError(returnError, true);
        }
    }

    /// <since>200.5.0</since>
    public unsafe CoreSceneLayerPolygonFilterSpatialRelationship SpatialRelationship
    {
        get
        {
            IntPtr returnError;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SceneLayerPolygonFilter_getSpatialRelationship", this.Handle);
            CoreSceneLayerPolygonFilterSpatialRelationship _res = CoreRT_SceneLayerPolygonFilter_getSpatialRelationship(this, &returnError);
            // The result is an enum rather than a handle, so IntPtr.Zero is traced in its place.
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, returnError);
            GC.KeepAlive(this);
            // Pass true to release the Error Info structure in case of an error.
            Interop.CheckError(returnError, true);
            return _res;
        }
        set
        {
            IntPtr returnError;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SceneLayerPolygonFilter_setSpatialRelationship", this.Handle);
            CoreRT_SceneLayerPolygonFilter_setSpatialRelationship(this, value, &returnError);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, returnError);
            GC.KeepAlive(this);
            // Pass true to release the Error Info structure in case of an error.
            Interop.CheckError(returnError, true);
        }
    }

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SceneLayerPolygonFilter_getPolygons", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_SceneLayerPolygonFilter_getPolygons(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SceneLayerPolygonFilter_getSpatialRelationship", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreSceneLayerPolygonFilterSpatialRelationship CoreRT_SceneLayerPolygonFilter_getSpatialRelationship(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SceneLayerPolygonFilter_setPolygons", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_SceneLayerPolygonFilter_setPolygons(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SceneLayerPolygonFilter_setSpatialRelationship", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_SceneLayerPolygonFilter_setSpatialRelationship(IntPtr thisHandle, CoreSceneLayerPolygonFilterSpatialRelationship value, IntPtr* outErrorHandle);
    }
}

#pragma warning restore 1591
