/*
 * Wraps one native route-tracker logger behind a managed handle. The constructor asks the native
 * library to create it from a CoreRouteTracker and a folder string. Each property and method then
 * forwards a single call through the stored Handle, in a fixed order: open a trace entry, call the
 * export with an out error pointer, close the trace, keep the managed objects reachable, then pass
 * the error pointer to CheckError. FeatureBuffer, FeatureCache and LocationsSpatialReference wrap
 * the native pointers they get back. PrivateDestroyHandle releases the native object when the
 * wrapper is torn down.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreRouteTrackerLogger : CoreWrapperBase
    {
        /// <summary>
        /// The runtime marshals folder to a UTF-8 string for the call. The native object comes back
        /// as the return value, and any failure comes back through outErrorHandle, which stays zero
        /// on success.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_RouteTrackerLogger_create", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_RouteTrackerLogger_create(IntPtr routeTracker, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string folder, IntPtr* outErrorHandle); // CoreRT_RouteTrackerLogger_create

        /// <summary>
        /// Both string setters take a managed string that the runtime converts to UTF-8. This is
        /// the same marshaling the create import uses.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_RouteTrackerLogger_setBaselineDatabasePath", ExactSpelling = true)]
        private static extern unsafe void CoreRT_RouteTrackerLogger_setBaselineDatabasePath(IntPtr thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, IntPtr* outErrorHandle); // CoreRT_RouteTrackerLogger_setBaselineDatabasePath

        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_RouteTrackerLogger_setSessionName", ExactSpelling = true)]
        private static extern unsafe void CoreRT_RouteTrackerLogger_setSessionName(IntPtr thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, IntPtr* outErrorHandle); // CoreRT_RouteTrackerLogger_setSessionName

        /// <summary>
        /// Called only from PrivateDestroyHandle. It receives the error pointer supplied by the
        /// base class, so a failure while destroying is reported to the caller of that override.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_RouteTrackerLogger_destroy(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        /// <summary>
        /// The native getter returns a CoreInteropString rather than a pointer. The string getters
        /// turn it into a managed string with ConvertString.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_RouteTrackerLogger_getBaselineDatabasePath(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe global::System.IntPtr CoreRT_RouteTrackerLogger_getFeatureBuffer(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe global::System.IntPtr CoreRT_RouteTrackerLogger_getFeatureCache(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        /// <summary>
        /// Both in-progress flags come back as a signed byte. The wrapper properties compare it
        /// with zero, so any nonzero value counts as true.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_RouteTrackerLogger_getIsFeatureQueryInProgress(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_RouteTrackerLogger_getIsRerouteTaskInProgress(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe global::System.IntPtr CoreRT_RouteTrackerLogger_getLocationsSpatialReference(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_RouteTrackerLogger_getSessionName(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        /// <summary>
        /// The setter passes a CoreSpatialReference object where this import expects an IntPtr, so
        /// the conversion to a native pointer happens in that call.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_RouteTrackerLogger_setLocationsSpatialReference(global::System.IntPtr thisHandle, global::System.IntPtr value, global::System.IntPtr* outErrorHandle);
        /// <summary>
        /// Start and stop take only the handle and an error pointer. The managed wrapper keeps no
        /// flag saying whether logging is running.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_RouteTrackerLogger_startGeodatabaseLogging(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_RouteTrackerLogger_stopGeodatabaseLogging(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        /// <summary>
        /// Binds the same create export a second time, but with a raw byte pointer for the folder.
        /// A caller that has already encoded the UTF-8 bytes can pass them directly and skip the
        /// runtime's string marshaling. The setters below follow the same scheme.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_RouteTrackerLogger_create", ExactSpelling = true)]
        internal static extern unsafe global::System.IntPtr RouteTrackerLoggerCreateNative(global::System.IntPtr __routeTracker_native, byte* __folder_native, global::System.IntPtr* __outErrorHandle_native);
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_RouteTrackerLogger_setBaselineDatabasePath", ExactSpelling = true)]
        internal static extern unsafe void RouteTrackerLoggerSetBaselineDatabasePathNative(global::System.IntPtr __thisHandle_native, byte* __value_native, global::System.IntPtr* __outErrorHandle_native);
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_RouteTrackerLogger_setSessionName", ExactSpelling = true)]
        internal static extern unsafe void RouteTrackerLoggerSetSessionNameNative(global::System.IntPtr __thisHandle_native, byte* __value_native, global::System.IntPtr* __outErrorHandle_native);

        // Constructors and factory methods
        private CoreRouteTrackerLogger(global::System.IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// The base class supplies errorInfoHandle when it releases the handle. The begin entry is
        /// logged with the live Handle so the trace can pair it with HandleDestroyed after the
        /// native destroy returns.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(global::System.IntPtr* errorInfoHandle)
        {
            long startTime = global::Esri.ArcGISRuntime.Internal.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_RouteTrackerLogger_destroy), Handle);
            CoreRT_RouteTrackerLogger_destroy(Handle, errorInfoHandle);
            global::Esri.ArcGISRuntime.Internal.InteropTrace.Log.HandleDestroyed(startTime, Handle);
        }

        /// <summary>
        /// The body is empty, so disposing this wrapper detaches no callbacks.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        // Factory method to create an instance of CoreRouteTrackerLogger from a native pointer
        internal static CoreRouteTrackerLogger? PrivateCreateFromHandle(global::System.IntPtr handle)
        {
            CoreRouteTrackerLogger? result = null;

            if (handle != global::System.IntPtr.Zero)
            {
                result = new CoreRouteTrackerLogger(handle);
            }

            return result;
        }

        /// <summary>
        /// Skips the zero check and always wraps whatever handle it is given, including zero.
        /// </summary>
        internal static CoreRouteTrackerLogger PrivateCreateFromHandleInternal_CoreRouteTrackerLogger(global::System.IntPtr handle)
        {
            return new CoreRouteTrackerLogger(handle);
        }

        /// <summary>
        /// Chaining to this(IntPtr.Zero) lets the base start with no handle. The real handle is
        /// attached by SetHandle only after the native create call returns.
        /// </summary>
        public unsafe CoreRouteTrackerLogger(CoreRouteTracker routeTracker, string? folder) : this(global::System.IntPtr.Zero)
        {
            global::System.IntPtr returnOf__Handle_native = default;
            long callBeginTime = global::Esri.ArcGISRuntime.Internal.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_RouteTrackerLogger_create), global::System.IntPtr.Zero);
            global::System.IntPtr __out__errorInfo_native;
            // routeTracker is passed where the import expects an IntPtr, so it is turned into its
            // native handle for the call.
            returnOf__Handle_native = CoreRT_RouteTrackerLogger_create(routeTracker, Esri.ArcGISRuntime.Interop.PassStringToCore(folder), &__out__errorInfo_native);
            global::Esri.ArcGISRuntime.Internal.InteropTrace.Log.EndNativeCall(callBeginTime, returnOf__Handle_native, __out__errorInfo_native);
            // Keeps routeTracker reachable until the native create has returned. Otherwise the GC
            // could finalize it, and release its native handle, while the call is still using it.
            global::System.GC.KeepAlive(routeTracker);
            // The handle is stored before the error check, so the Dispose in the failure branch
            // releases whatever the native create returned.
            SetHandle(returnOf__Handle_native);

            // Check for error info return
            if (__out__errorInfo_native != global::System.IntPtr.Zero)
            {
                // Clean up this object, and throw any errors returned
                Dispose();
                // Dispose runs first and CheckError second, so the half-built wrapper has already
                // released its handle by the time the reported error is raised.
                Esri.ArcGISRuntime.Interop.CheckError(__out__errorInfo_native, true);
            }
        }

        //
        // Property BaselineDatabasePath
        //

        public unsafe string BaselineDatabasePath
        {
            get
            {
                global::System.IntPtr __out__errorInfo_native;
                long callBeginTime = global::Esri.ArcGISRuntime.Internal.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_RouteTrackerLogger_getBaselineDatabasePath), Handle);
                // The returned interop string is converted before the error is checked. The trace
                // records IntPtr.Zero as the result because the value is a string, not a handle.
                string returnOf__this_native = Esri.ArcGISRuntime.Interop.ConvertString(CoreRT_RouteTrackerLogger_getBaselineDatabasePath(Handle, &__out__errorInfo_native));
                global::Esri.ArcGISRuntime.Internal.InteropTrace.Log.EndNativeCall(callBeginTime, global::System.IntPtr.Zero, __out__errorInfo_native);
                // Keeps this wrapper, and so its native handle, alive until the call has returned.
                // Without it the finalizer could destroy the native object mid-call.
                global::System.GC.KeepAlive(this);
                // Runs after the trace and KeepAlive, so the call is always logged even when
                // CheckError raises the error.
                Esri.ArcGISRuntime.Interop.CheckError(__out__errorInfo_native, true);
                return returnOf__this_native;
            }

            set
            {
                global::System.IntPtr __out__errorInfo_native;
                long callBeginTime = global::Esri.ArcGISRuntime.Internal.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_RouteTrackerLogger_setBaselineDatabasePath), Handle);
                CoreRT_RouteTrackerLogger_setBaselineDatabasePath(Handle, Esri.ArcGISRuntime.Interop.PassStringToCore(value), &__out__errorInfo_native);
                global::Esri.ArcGISRuntime.Internal.InteropTrace.Log.EndNativeCall(callBeginTime, global::System.IntPtr.Zero, __out__errorInfo_native);
                global::System.GC.KeepAlive(this);
                Esri.ArcGISRuntime.Interop.CheckError(__out__errorInfo_native, true);
            }
        }

        //
        // Property FeatureBuffer
        //

        public unsafe CoreArray FeatureBuffer
        {
            get
            {
                global::System.IntPtr __out__errorInfo_native;
                long callBeginTime = global::Esri.ArcGISRuntime.Internal.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_RouteTrackerLogger_getFeatureBuffer), Handle);
                // The raw pointer is logged as the call result so the trace shows which native
                // array came back.
                global::System.IntPtr returnOf__Handle_native = CoreRT_RouteTrackerLogger_getFeatureBuffer(Handle, &__out__errorInfo_native);
                global::Esri.ArcGISRuntime.Internal.InteropTrace.Log.EndNativeCall(callBeginTime, returnOf__Handle_native, __out__errorInfo_native);
                // The null-forgiving operator only silences the nullable warning and adds no
                // check. The wrapper is also built before the error pointer is examined.
                CoreArray returnOf__this_native = CoreArray.PrivateCreateFromHandle(returnOf__Handle_native)!;
                global::System.GC.KeepAlive(this);
                Esri.ArcGISRuntime.Interop.CheckError(__out__errorInfo_native, true);
                return returnOf__this_native;
            }
        }

        //
        // Property FeatureCache
        //

        public unsafe CoreArray FeatureCache
        {
            get
            {
                global::System.IntPtr __out__errorInfo_native;
                long callBeginTime = global::Esri.ArcGISRuntime.Internal.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_RouteTrackerLogger_getFeatureCache), Handle);
                global::System.IntPtr returnOf__Handle_native = CoreRT_RouteTrackerLogger_getFeatureCache(Handle, &__out__errorInfo_native);
                global::Esri.ArcGISRuntime.Internal.InteropTrace.Log.EndNativeCall(callBeginTime, returnOf__Handle_native, __out__errorInfo_native);
                // Same sequence as FeatureBuffer, but reading the cache array instead.
                CoreArray returnOf__this_native = CoreArray.PrivateCreateFromHandle(returnOf__Handle_native)!;
                global::System.GC.KeepAlive(this);
                Esri.ArcGISRuntime.Interop.CheckError(__out__errorInfo_native, true);
                return returnOf__this_native;
            }
        }

        //
        // Property IsFeatureQueryInProgress
        //

        public unsafe bool IsFeatureQueryInProgress
        {
            get
            {
                global::System.IntPtr __out__errorInfo_native;
                long callBeginTime = global::Esri.ArcGISRuntime.Internal.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_RouteTrackerLogger_getIsFeatureQueryInProgress), Handle);
                // Any nonzero byte maps to true. For example 1 or -1 gives true and 0 gives false.
                bool returnOf__this_native = CoreRT_RouteTrackerLogger_getIsFeatureQueryInProgress(Handle, &__out__errorInfo_native) != 0;
                global::Esri.ArcGISRuntime.Internal.InteropTrace.Log.EndNativeCall(callBeginTime, global::System.IntPtr.Zero, __out__errorInfo_native);
                global::System.GC.KeepAlive(this);
                Esri.ArcGISRuntime.Interop.CheckError(__out__errorInfo_native, true);
                return returnOf__this_native;
            }
        }

        //
        // Property IsRerouteTaskInProgress
        //

        public unsafe bool IsRerouteTaskInProgress
        {
            get
            {
                global::System.IntPtr __out__errorInfo_native;
                long callBeginTime = global::Esri.ArcGISRuntime.Internal.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_RouteTrackerLogger_getIsRerouteTaskInProgress), Handle);
                // Converted the same way as IsFeatureQueryInProgress, by comparing the byte with
                // zero.
                bool returnOf__this_native = CoreRT_RouteTrackerLogger_getIsRerouteTaskInProgress(Handle, &__out__errorInfo_native) != 0;
                global::Esri.ArcGISRuntime.Internal.InteropTrace.Log.EndNativeCall(callBeginTime, global::System.IntPtr.Zero, __out__errorInfo_native);
                global::System.GC.KeepAlive(this);
                Esri.ArcGISRuntime.Interop.CheckError(__out__errorInfo_native, true);
                return returnOf__this_native;
            }
        }

        //
        // Property LocationsSpatialReference
        //

        public unsafe CoreSpatialReference LocationsSpatialReference
        {
            get
            {
                global::System.IntPtr __out__errorInfo_native;
                long callBeginTime = global::Esri.ArcGISRuntime.Internal.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_RouteTrackerLogger_getLocationsSpatialReference), Handle);
                global::System.IntPtr returnOf__Handle_native = CoreRT_RouteTrackerLogger_getLocationsSpatialReference(Handle, &__out__errorInfo_native);
                global::Esri.ArcGISRuntime.Internal.InteropTrace.Log.EndNativeCall(callBeginTime, returnOf__Handle_native, __out__errorInfo_native);
                // Wraps the returned pointer as a spatial reference. The null-forgiving operator
                // adds no runtime check.
                CoreSpatialReference returnOf__this_native = CoreSpatialReference.PrivateCreateFromHandle(returnOf__Handle_native)!;
                global::System.GC.KeepAlive(this);
                Esri.ArcGISRuntime.Interop.CheckError(__out__errorInfo_native, true);
                return returnOf__this_native;
            }

            set
            {
                global::System.IntPtr __out__errorInfo_native;
                long callBeginTime = global::Esri.ArcGISRuntime.Internal.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_RouteTrackerLogger_setLocationsSpatialReference), Handle);
                // The value is converted to its native pointer for the call.
                CoreRT_RouteTrackerLogger_setLocationsSpatialReference(Handle, value, &__out__errorInfo_native);
                global::Esri.ArcGISRuntime.Internal.InteropTrace.Log.EndNativeCall(callBeginTime, global::System.IntPtr.Zero, __out__errorInfo_native);
                global::System.GC.KeepAlive(this);
                // value must stay reachable as well as this. Otherwise its native spatial
                // reference could be released during the call.
                global::System.GC.KeepAlive(value);
                Esri.ArcGISRuntime.Interop.CheckError(__out__errorInfo_native, true);
            }
        }

        //
        // Property SessionName
        //

        public unsafe string SessionName
        {
            get
            {
                global::System.IntPtr __out__errorInfo_native;
                long callBeginTime = global::Esri.ArcGISRuntime.Internal.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_RouteTrackerLogger_getSessionName), Handle);
                // Read the same way as BaselineDatabasePath: the interop string is converted
                // first, then the error pointer is checked.
                string returnOf__this_native = Esri.ArcGISRuntime.Interop.ConvertString(CoreRT_RouteTrackerLogger_getSessionName(Handle, &__out__errorInfo_native));
                global::Esri.ArcGISRuntime.Internal.InteropTrace.Log.EndNativeCall(callBeginTime, global::System.IntPtr.Zero, __out__errorInfo_native);
                global::System.GC.KeepAlive(this);
                Esri.ArcGISRuntime.Interop.CheckError(__out__errorInfo_native, true);
                return returnOf__this_native;
            }

            set
            {
                global::System.IntPtr __out__errorInfo_native;
                long callBeginTime = global::Esri.ArcGISRuntime.Internal.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_RouteTrackerLogger_setSessionName), Handle);
                // PassStringToCore prepares the managed value before the runtime marshals it to
                // UTF-8 for the native setter.
                CoreRT_RouteTrackerLogger_setSessionName(Handle, Esri.ArcGISRuntime.Interop.PassStringToCore(value), &__out__errorInfo_native);
                global::Esri.ArcGISRuntime.Internal.InteropTrace.Log.EndNativeCall(callBeginTime, global::System.IntPtr.Zero, __out__errorInfo_native);
                global::System.GC.KeepAlive(this);
                Esri.ArcGISRuntime.Interop.CheckError(__out__errorInfo_native, true);
            }
        }

        //
        // Method StartGeodatabaseLogging
        //

        public unsafe void StartGeodatabaseLogging()
        {
            global::System.IntPtr __out__errorInfo_native;
            long callBeginTime = global::Esri.ArcGISRuntime.Internal.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_RouteTrackerLogger_startGeodatabaseLogging), Handle);
            // Any refusal to start is visible only through the error pointer, which CheckError
            // turns into an exception.
            CoreRT_RouteTrackerLogger_startGeodatabaseLogging(Handle, &__out__errorInfo_native);
            global::Esri.ArcGISRuntime.Internal.InteropTrace.Log.EndNativeCall(callBeginTime, global::System.IntPtr.Zero, __out__errorInfo_native);
            global::System.GC.KeepAlive(this);
            Esri.ArcGISRuntime.Interop.CheckError(__out__errorInfo_native, true);
        }

        //
        // Method StopGeodatabaseLogging
        //

        public unsafe void StopGeodatabaseLogging()
        {
            global::System.IntPtr __out__errorInfo_native;
            long callBeginTime = global::Esri.ArcGISRuntime.Internal.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_RouteTrackerLogger_stopGeodatabaseLogging), Handle);
            // Mirrors StartGeodatabaseLogging, with the same trace, KeepAlive and error-check
            // sequence.
            CoreRT_RouteTrackerLogger_stopGeodatabaseLogging(Handle, &__out__errorInfo_native);
            global::Esri.ArcGISRuntime.Internal.InteropTrace.Log.EndNativeCall(callBeginTime, global::System.IntPtr.Zero, __out__errorInfo_native);
            global::System.GC.KeepAlive(this);
            Esri.ArcGISRuntime.Interop.CheckError(__out__errorInfo_native, true);
        }
    }
}
