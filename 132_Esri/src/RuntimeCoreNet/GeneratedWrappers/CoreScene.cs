/*
 * Wraps a native scene object from a native runtime library as a managed CoreGeoModel subclass,
 * exposing its constructors, base surface, tiling scheme and JSON accessors. Every member follows
 * the same sequence: open an InteropTrace entry, call the native export with the address of an
 * error-handle slot, close the trace entry, hold managed objects alive with GC.KeepAlive, and pass
 * the error handle to Interop.CheckError. Constructors also store the new native handle on the
 * wrapper, dispose it if the error slot is non-zero, and register the instance last. Handles
 * returned by native calls become wrappers through PrivateCreateFromHandle, which reuses a wrapper
 * already held in the reference table for that handle and instance id. The static constructor
 * calls an environment hook once, before any member of the type runs.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreScene : CoreGeoModel
    {
        /// <summary>
        /// Each export takes a pointer to an error-handle slot; callers pass the address of an
        /// uninitialised local and read it after the call, treating any non-zero value as an error.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
            private static unsafe partial IntPtr CoreRT_Scene_create(IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
            private static unsafe partial IntPtr CoreRT_Scene_createWithBasemap(IntPtr basemap, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
            private static unsafe partial IntPtr CoreRT_Scene_createWithBasemapStyle(CoreBasemapStyle basemapStyle, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
            private static unsafe partial IntPtr CoreRT_Scene_createWithItem(IntPtr item, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
            private static unsafe partial IntPtr CoreRT_Scene_createWithTilingScheme(CoreSceneViewTilingScheme tilingScheme, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
            private static unsafe partial IntPtr CoreRT_Scene_getBaseSurface(IntPtr thisHandle, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
            private static unsafe partial CoreSceneViewTilingScheme CoreRT_Scene_getSceneViewTilingScheme(IntPtr thisHandle, IntPtr* outErrorHandle);
        [System.ObsoleteAttribute("200.8.0 Use ref@GeoModel.unusedJSON to get any unused or unrecognized JSON values")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
            private static unsafe partial IntPtr CoreRT_Scene_getUnknownJSON(IntPtr thisHandle, IntPtr* outErrorHandle);
        [System.ObsoleteAttribute("200.8.0 Use ref@GeoModel.unusedJSON to get any unused or unrecognized JSON values")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
            private static unsafe partial IntPtr CoreRT_Scene_getUnsupportedJSON(IntPtr thisHandle, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
            private static unsafe partial void CoreRT_Scene_setBaseSurface(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);
        /// <summary>
        /// These two use DllImport with LPUTF8Str marshalling, so the managed string is converted
        /// to a null-terminated UTF-8 buffer for the call. Unlike the LibraryImport declarations
        /// above, they are internal rather than private.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_Scene_createWithURI", ExactSpelling=true)]
        internal static extern unsafe IntPtr CoreRT_Scene_createWithURI([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __uri_native, IntPtr* __outErrorHandle_native);
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_Scene_fromJSON", ExactSpelling=true)]
        internal static extern unsafe IntPtr CoreRT_Scene_fromJSON([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __json_native, IntPtr* __outErrorHandle_native);
        /// <summary>
        /// The public constructors chain to this overload with IntPtr.Zero and attach the real
        /// handle later with SetHandle, once the native create call has returned.
        /// </summary>
        private CoreScene(IntPtr handle) : base(handle) { }
        private CoreScene(IntPtr handle, System.Int64 instanceId) : base(handle, instanceId) { }
        /// <summary>
        /// The runtime runs a static constructor once per type, before the first instance is
        /// created or any static member is used. That places the environment hook ahead of every
        /// native call in this class.
        /// </summary>
        static CoreScene()
        {
            Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
        }
        /// <summary>
        /// A zero handle yields null rather than an empty wrapper. Otherwise the instance id read
        /// from the handle is used to look up an existing wrapper. If the table holds a CoreScene
        /// for it, that object is returned, so two getters that return the same native scene give
        /// back one managed object. If not, a new wrapper is built for the handle and id.
        /// </summary>
        internal static CoreScene PrivateCreateFromHandle(IntPtr handle)
        {
            CoreScene value = null;
            if (handle != IntPtr.Zero)
            {
                var instanceId = CoreGeoModel.GetCoreInstanceId(handle);
                value = CoreGeoModel.FromReferenceTable(handle, instanceId) as CoreScene ?? new CoreScene(handle, instanceId);
            }

            return value;
        }

        /// <summary>
        /// Skips the reference-table lookup and always builds a new wrapper, so the caller must
        /// supply the instance id and must not need an existing wrapper reused.
        /// </summary>
        internal static CoreScene PrivateCreateFromHandleInternal_CoreScene(IntPtr handle, Int64 instanceId)
        {
            return new CoreScene(handle, instanceId);
        }
        /// <summary>
        /// SetHandle runs before the error check so that Dispose can act on whatever handle the
        /// failed call returned. RegisterInstance comes last, after Interop.CheckError, so the
        /// instance is registered only after the error slot has been checked.
        /// </summary>
        public unsafe CoreScene() : this(IntPtr.Zero)
        {
            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Scene_create", System.IntPtr.Zero); IntPtr __result_native = CoreRT_Scene_create(&__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);
            this.SetHandle(__result_native);
            if (__outErrorHandle_native != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(__outErrorHandle_native);
            RegisterInstance(__result_native);
        }
        public unsafe CoreScene(CoreBasemap basemap) : this(IntPtr.Zero)
        {
            IntPtr __outErrorHandle_native;
            // The double cast goes through CoreWrapperBase's conversion to IntPtr to get the
            // basemap's native handle. GC.KeepAlive stops the basemap wrapper from being
            // collected, and its handle from being released, while native code is still using it.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Scene_createWithBasemap", System.IntPtr.Zero); IntPtr __result_native = CoreRT_Scene_createWithBasemap((IntPtr) (CoreWrapperBase) basemap, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);
            GC.KeepAlive(basemap);
            this.SetHandle(__result_native);
            if (__outErrorHandle_native != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(__outErrorHandle_native);
            RegisterInstance(__result_native);
        }
        /// <summary>
        /// The enum is passed by value, so there is no managed argument to keep alive.
        /// </summary>
        public unsafe CoreScene(CoreBasemapStyle basemapStyle) : this(IntPtr.Zero)
        {
            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Scene_createWithBasemapStyle", System.IntPtr.Zero); IntPtr __result_native = CoreRT_Scene_createWithBasemapStyle(basemapStyle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);
            this.SetHandle(__result_native);
            if (__outErrorHandle_native != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(__outErrorHandle_native);
            RegisterInstance(__result_native);
        }
        public unsafe CoreScene(CoreItem item) : this(IntPtr.Zero)
        {
            IntPtr __outErrorHandle_native;
            // The item is handled like the basemap: its native handle comes from the
            // CoreWrapperBase cast, and GC.KeepAlive holds the item until the native call returns.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Scene_createWithItem", System.IntPtr.Zero); IntPtr __result_native = CoreRT_Scene_createWithItem((IntPtr) (CoreWrapperBase) item, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);
            GC.KeepAlive(item);
            this.SetHandle(__result_native);
            if (__outErrorHandle_native != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(__outErrorHandle_native);
            RegisterInstance(__result_native);
        }
        public unsafe CoreScene(CoreSceneViewTilingScheme tilingScheme) : this(IntPtr.Zero)
        {
            IntPtr __outErrorHandle_native;
            // The tiling scheme chosen here is the value the SceneViewTilingScheme getter reads
            // back from native code.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Scene_createWithTilingScheme", System.IntPtr.Zero); IntPtr __result_native = CoreRT_Scene_createWithTilingScheme(tilingScheme, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);
            this.SetHandle(__result_native);
            if (__outErrorHandle_native != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(__outErrorHandle_native);
            RegisterInstance(__result_native);
        }
        public unsafe CoreScene(string uri) : this(IntPtr.Zero)
        {
            IntPtr __outErrorHandle_native;
            // Interop.PassStringToCore prepares the uri, and the DllImport marshaller then
            // converts it to UTF-8.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Scene_createWithURI", System.IntPtr.Zero); IntPtr __result_native = CoreRT_Scene_createWithURI(Interop.PassStringToCore(uri), &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);
            this.SetHandle(__result_native);
            if (__outErrorHandle_native != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(__outErrorHandle_native);
            RegisterInstance(__result_native);
        }
        public unsafe CoreSurface BaseSurface
        {
            get
            {
                IntPtr __outErrorHandle_native;
                // The returned handle is wrapped before the error check, so a zero handle gives a
                // null CoreSurface. GC.KeepAlive(this) keeps this scene's native handle valid
                // until the call has finished.
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Scene_getBaseSurface", this.Handle); IntPtr __result_native = CoreRT_Scene_getBaseSurface((IntPtr) (CoreWrapperBase) this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);
                CoreSurface __result = CoreSurface.PrivateCreateFromHandle(__result_native);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return __result;
            }
            set
            {
                IntPtr __outErrorHandle_native;
                // The value's native handle comes from the CoreWrapperBase cast. Both the scene
                // and the surface are kept alive until the native setter returns.
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Scene_setBaseSurface", this.Handle); CoreRT_Scene_setBaseSurface((IntPtr) (CoreWrapperBase) this, (IntPtr) (CoreWrapperBase) value, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(__outErrorHandle_native);
            }
        }
        public unsafe CoreSceneViewTilingScheme SceneViewTilingScheme
        {
            get
            {
                IntPtr __outErrorHandle_native;
                // The native call returns the enum directly and no handle, so the trace records
                // IntPtr.Zero as the result.
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Scene_getSceneViewTilingScheme", this.Handle); CoreSceneViewTilingScheme __result_native = CoreRT_Scene_getSceneViewTilingScheme((IntPtr) (CoreWrapperBase) this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return __result_native;
            }
        }
        [System.ObsoleteAttribute("200.8.0 Use ref@GeoModel.unusedJSON to get any unused or unrecognized JSON values")]
        public unsafe CoreDictionary UnknownJSON
        {
            get
            {
                IntPtr __outErrorHandle_native;
                // The returned handle is wrapped as a CoreDictionary, which is null when the
                // handle is zero. The wrapping happens before Interop.CheckError examines the
                // error slot.
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Scene_getUnknownJSON", this.Handle); IntPtr __result_native = CoreRT_Scene_getUnknownJSON((IntPtr) (CoreWrapperBase) this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);
                CoreDictionary __result = CoreDictionary.PrivateCreateFromHandle(__result_native);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return __result;
            }
        }
        [System.ObsoleteAttribute("200.8.0 Use ref@GeoModel.unusedJSON to get any unused or unrecognized JSON values")]
        public unsafe CoreDictionary UnsupportedJSON
        {
            get
            {
                IntPtr __outErrorHandle_native;
                // Follows the same wrap-then-check order as UnknownJSON, and shares its
                // zero-handle-to-null behaviour.
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Scene_getUnsupportedJSON", this.Handle); IntPtr __result_native = CoreRT_Scene_getUnsupportedJSON((IntPtr) (CoreWrapperBase) this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);
                CoreDictionary __result = CoreDictionary.PrivateCreateFromHandle(__result_native);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return __result;
            }
        }
        /// <summary>
        /// Unlike the constructors, this static factory wraps the result with
        /// PrivateCreateFromHandle. It does not call RegisterInstance or Dispose, and a zero handle
        /// yields null. The wrapper is built before Interop.CheckError examines the error slot.
        /// </summary>
        public static unsafe CoreScene FromJSON(string json)
        {
            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Scene_fromJSON", System.IntPtr.Zero); IntPtr __result_native = CoreRT_Scene_fromJSON(Interop.PassStringToCore(json), &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);
            CoreScene __result = PrivateCreateFromHandle(__result_native);
            Interop.CheckError(__outErrorHandle_native);
            return __result;
        }
    }
}
