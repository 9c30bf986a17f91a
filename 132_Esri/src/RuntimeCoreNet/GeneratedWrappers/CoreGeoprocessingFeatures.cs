/*
 * Wraps a native geoprocessing features parameter, which can be built empty, from a feature set
 * element, or from a URL string, and exposes its URL, features element and fetch capability as
 * members backed by single native calls. Each constructor first chains to the handle constructor
 * with a zero handle, then calls its native create export and installs the returned handle with
 * SetHandle. If an error came back, the constructor disposes the wrapper before checking that
 * error. Accessors follow the trace, call, wrap, keep-alive, check-error sequence.
 * FetchOutputFeaturesAsync also roots this wrapper with a GCHandle until the returned native task
 * completes.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreGeoprocessingFeatures : CoreGeoprocessingParameter
    {
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoprocessingFeatures_create")]
        private static unsafe partial nint CoreRT_GeoprocessingFeatures_create(nint* outErrorHandle);

        /// <summary>
        /// The feature set is passed as a raw handle, so the managed element must stay alive for
        /// the duration of the call.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoprocessingFeatures_createWithFeatureSet")]
        private static unsafe partial nint CoreRT_GeoprocessingFeatures_createWithFeatureSet(nint featureSet, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoprocessingFeatures_fetchOutputFeaturesAsync")]
        private static unsafe partial nint CoreRT_GeoprocessingFeatures_fetchOutputFeaturesAsync(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoprocessingFeatures_getCanFetchOutputFeatures")]
        private static unsafe partial sbyte CoreRT_GeoprocessingFeatures_getCanFetchOutputFeatures(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoprocessingFeatures_getFeatures")]
        private static unsafe partial nint CoreRT_GeoprocessingFeatures_getFeatures(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoprocessingFeatures_getURL")]
        private static unsafe partial CoreInteropString CoreRT_GeoprocessingFeatures_getURL(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoprocessingFeatures_setFeatures")]
        private static unsafe partial void CoreRT_GeoprocessingFeatures_setFeatures(nint thisHandle, nint value, nint* outErrorHandle);
        /// <summary>
        /// No EntryPoint is given, so the method name itself is used as the exported symbol name;
        /// the URL string is marshalled as UTF-8.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_GeoprocessingFeatures_createWithURL([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string url, nint* outErrorHandle);
        /// <summary>
        /// The new URL value is marshalled as UTF-8 in the same way, and the method name again
        /// serves as the entry point.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_GeoprocessingFeatures_setURL(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, nint* outErrorHandle);



        private CoreGeoprocessingFeatures(nint handle) : base(handle) { }

        /// <summary>
        /// A zero handle maps to null; any other handle gets a new wrapper each time.
        /// </summary>
        internal static CoreGeoprocessingFeatures? PrivateCreateFromHandle(nint handle)
        {
            CoreGeoprocessingFeatures? result = null;
            if (handle != IntPtr.Zero)
            {
                result = new CoreGeoprocessingFeatures(handle);
            }
            return result;
        }

        /// <summary>
        /// Wraps the handle without a zero check.
        /// </summary>
        internal static CoreGeoprocessingFeatures PrivateCreateFromHandleInternal_CoreGeoprocessingFeatures(nint handle)
        {
            return new CoreGeoprocessingFeatures(handle);
        }

        /// <summary>
        /// Starts from a zero handle through the private constructor, then installs the handle the
        /// native create call returns.
        /// </summary>
        public unsafe CoreGeoprocessingFeatures() : this(IntPtr.Zero)
        {
            nint error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingFeatures_create", IntPtr.Zero);
            nint result = CoreRT_GeoprocessingFeatures_create(&error);
            InteropTrace.Log.EndNativeCall(callId, result, error);
            SetHandle(result);
            // The test is on the error slot, not on the result, so the wrapper is disposed
            // whenever an error was reported, even if a handle came back.
            if (error != IntPtr.Zero)
                Dispose();
            Interop.CheckError(error, true);
        }

        /// <summary>
        /// The feature set crosses as its native handle only, so it is kept alive until the create
        /// call returns.
        /// </summary>
        public unsafe CoreGeoprocessingFeatures(CoreElement featureSet) : this(IntPtr.Zero)
        {
            nint error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingFeatures_createWithFeatureSet", IntPtr.Zero);
            nint result = CoreRT_GeoprocessingFeatures_createWithFeatureSet(featureSet, &error);
            InteropTrace.Log.EndNativeCall(callId, result, error);
            GC.KeepAlive(featureSet);
            SetHandle(result);
            if (error != IntPtr.Zero)
                Dispose();
            Interop.CheckError(error, true);
        }

        public unsafe CoreGeoprocessingFeatures(string url) : this(IntPtr.Zero)
        {
            nint error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingFeatures_createWithURL", IntPtr.Zero);
            // The URL goes through Interop.PassStringToCore before the UTF-8 marshalling to the
            // native create call.
            nint result = CoreRT_GeoprocessingFeatures_createWithURL(Interop.PassStringToCore(url), &error);
            InteropTrace.Log.EndNativeCall(callId, result, error);
            SetHandle(result);
            if (error != IntPtr.Zero)
                Dispose();
            Interop.CheckError(error, true);
        }

        public unsafe string URL
        {
            get
            {
                nint error;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingFeatures_getURL", Handle);
                // The native string result is converted to a managed string before the end of the
                // call is logged.
                string result = Interop.ConvertString(CoreRT_GeoprocessingFeatures_getURL(this, &error));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error, true);
                return result;
            }
            set
            {
                nint error;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingFeatures_setURL", Handle);
                // The setter sends the value through the same PassStringToCore step used by the
                // URL constructor.
                CoreRT_GeoprocessingFeatures_setURL(this, Interop.PassStringToCore(value), &error);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error, true);
            }
        }

        /// <summary>
        /// The native signed byte is read as true when nonzero.
        /// </summary>
        public unsafe bool CanFetchOutputFeatures
        {
            get
            {
                nint error;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingFeatures_getCanFetchOutputFeatures", Handle);
                bool result = CoreRT_GeoprocessingFeatures_getCanFetchOutputFeatures(this, &error) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error, true);
                return result;
            }
        }

        /// <summary>
        /// The getter wraps the returned handle as a CoreElement, or returns null on a zero handle.
        /// </summary>
        public unsafe CoreElement? Features
        {
            get
            {
                nint error;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingFeatures_getFeatures", Handle);
                nint __retval_native = CoreRT_GeoprocessingFeatures_getFeatures(this, &error);
                InteropTrace.Log.EndNativeCall(callId, __retval_native, error);
                CoreElement? __retval = CoreElement.PrivateCreateFromHandle(__retval_native);
                GC.KeepAlive(this);
                Interop.CheckError(error, true);
                return __retval;
            }
            set
            {
                nint error;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingFeatures_setFeatures", Handle);
                // The wrapper and the new value are converted to raw handles up front. Both are
                // kept alive after the call, so neither can be finalized while native code holds
                // its handle.
                nint __thisHandle_native = this;
                nint __value_native = value;
                CoreRT_GeoprocessingFeatures_setFeatures(__thisHandle_native, __value_native, &error);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(error, true);
            }
        }

        /// <summary>
        /// Starts a native fetch and returns it wrapped as a CoreTask.
        /// </summary>
        public unsafe CoreTask FetchOutputFeaturesAsync()
        {
            nint error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingFeatures_fetchOutputFeaturesAsync", Handle);
            // Allocating a GCHandle roots this wrapper, so it stays reachable while the native
            // operation runs even if the caller drops every reference.
            System.Runtime.InteropServices.GCHandle gcHandle = System.Runtime.InteropServices.GCHandle.Alloc(this);
            nint __retval_native = CoreRT_GeoprocessingFeatures_fetchOutputFeaturesAsync(this, &error);
            InteropTrace.Log.EndNativeCall(callId, __retval_native, error);
            CoreTask? __retval = CoreTask.PrivateCreateFromHandle(__retval_native);
            if (__retval != null)
            {
                EventHandler? completedHandler = null;
                // The handler removes itself on the first Completed event and frees the GCHandle,
                // so the wrapper stays rooted until completion. The closure shares the gcHandle
                // variable, so the IsAllocated check stops a second Free.
                completedHandler = (o, e) =>
                {
                    __retval.Completed -= completedHandler;
                    if (gcHandle.IsAllocated)
                    {
                        gcHandle.Free();
                    }
                };
                __retval.Completed += completedHandler;
            }
            else
            {
                // With no task there is no completion to wait for, so the handle is released at
                // once.
                if (gcHandle.IsAllocated)
                {
                    gcHandle.Free();
                }
            }
            // The GCHandle is passed to the error check together with the error slot.
            Interop.CheckError(error, true, gcHandle);
            return __retval;
        }
    }
}
