/*
 * Wraps a native route point barrier held by handle, exposing its id, curb approach, point
 * geometry, location status, name, barrier type and per-attribute added costs. Each property and
 * method follows the same path: log the start of the native call, call the imported function with
 * the wrapper's handle and an error out-parameter, log the end, keep the wrapper and any wrapper
 * argument reachable, then turn a non-zero error into an exception. Instances come either from the
 * public constructor, which builds a new native barrier from a point, or from the handle
 * factories, which adopt a handle the native side has already returned. The native object is
 * released through PrivateDestroyHandle.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>A barrier consisting of a point with an additional cost that will be added to the cost of a route result, or that will result in denied access.</summary>
    internal sealed partial class CorePointBarrier : CoreWrapperBase
    {
        /// <summary>
        /// Runs once, before the first instance is created or any static member is used. The
        /// environment hook therefore fires before any native call can be made through this type.
        /// </summary>
        static CorePointBarrier()
        {
            Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
        }
        /// <summary>
        /// Adopts an existing native handle. A zero handle means the native side returned nothing,
        /// so the result is null rather than a wrapper around an empty handle. Callers can pass a
        /// raw native return value straight in.
        /// </summary>
        internal static CorePointBarrier? PrivateCreateFromHandle(System.IntPtr handle)
        {
            CorePointBarrier wrapped = null;
            if (handle != System.IntPtr.Zero)
                wrapped = new CorePointBarrier(handle);
            return wrapped;
        }
        /// <summary>
        /// Unlike PrivateCreateFromHandle, this wraps whatever handle it is given, including zero,
        /// so the caller must already know the handle is non-zero.
        /// </summary>
        internal static CorePointBarrier PrivateCreateFromHandleInternal_CorePointBarrier(System.IntPtr handle)
        {
            return new CorePointBarrier(handle);
        }
        /// <summary>
        /// Receives a pointer to the caller's error slot and hands it to the native destroy
        /// function unchanged, so the caller can inspect any failure afterwards. The trace records
        /// a handle destruction rather than an ordinary call end.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(System.IntPtr* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PointBarrier_destroy", this.Handle);
            CoreRT_PointBarrier_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, this.Handle);
        }


        /// <summary>
        /// There is nothing to release here, because this wrapper registers no callbacks with the
        /// native object.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }


        /// <summary>Create a PointBarrier from a Point geometry.</summary>
        /// <param name="point">The point representing the barrier. (PASS BY VALUE)</param>
        /// <exception cref="System.Exception">Core Runtime error</exception>
        public CorePointBarrier(CorePoint point) : this(System.IntPtr.Zero)
        {
            System.IntPtr outError;
            // The chained constructor starts the wrapper with a zero handle. The real handle is
            // only known once this native create call returns.
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PointBarrier_createWithPoint", System.IntPtr.Zero);
            var returned = CoreRT_PointBarrier_createWithPoint(point, out outError);
            InteropTrace.Log.EndNativeCall(callId, returned, outError);
            // The point's handle was passed to the native call, so the point must stay reachable
            // until that call has returned.
            System.GC.KeepAlive(point);
            SetHandle(returned);
            // On failure the wrapper is disposed before CheckError throws, so the half-built
            // object does not keep the handle stored by SetHandle. The order matters, because
            // nothing after the throw runs.
            if (outError != System.IntPtr.Zero)
            {
                this.Dispose();
            }
            Interop.CheckError(outError);
        }

        /// <summary>Used to identify a barrier within a route result.</summary>
        /// <exception cref="Esri.ArcGISRuntime.ArcGISException">Core Runtime error</exception>
        public int BarrierId
        {
            get
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PointBarrier_getBarrierId", this.Handle);
                // `this` is passed where the import expects a handle, so the call relies on the
                // wrapper converting to its native handle. The end log gets IntPtr.Zero because
                // the result here is an int, not a handle; the Geometry getter logs its returned
                // handle instead.
                var returned = CoreRT_PointBarrier_getBarrierId(this, out outError);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outError);
                // KeepAlive holds the wrapper reachable until after the native call, so the
                // garbage collector cannot finalize it while its handle is still in use.
                // CheckError comes last, so the trace is complete even when the call fails and
                // throws.
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return returned;
            }
            set
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PointBarrier_setBarrierId", this.Handle);
                // Any error the native side reports for the new id is raised by CheckError only
                // after the trace entry has been closed.
                CoreRT_PointBarrier_setBarrierId(this, value, out outError);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
            }
        }

        /// <summary>Used for point barriers to determine whether the location is on the left or right side of the road, the approach follows a <see cref="T:RuntimeCoreNet.GeneratedWrappers.CoreCurbApproach" /> pattern for vehicle's pull to curb maneuver.</summary>
        /// <exception cref="Esri.ArcGISRuntime.ArcGISException">Core Runtime error</exception>
        public CoreCurbApproach CurbApproach
        {
            get
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PointBarrier_getCurbApproach", this.Handle);
                // The enum crosses the boundary by value, so its numeric values must line up with
                // the native enumeration.
                var returned = CoreRT_PointBarrier_getCurbApproach(this, out outError);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return returned;
            }
            set
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PointBarrier_setCurbApproach", this.Handle);
                CoreRT_PointBarrier_setCurbApproach(this, value, out outError);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
            }
        }

        /// <summary>Geometry of the point barrier.</summary>
        /// <exception cref="Esri.ArcGISRuntime.ArcGISException">Core Runtime error</exception>
        public CorePoint? Geometry
        {
            get
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PointBarrier_getGeometry", this.Handle);
                // The returned handle is logged and then wrapped. A zero handle yields null, which
                // is why the property type is nullable.
                var returned = CoreRT_PointBarrier_getGeometry(this, out outError);
                InteropTrace.Log.EndNativeCall(callId, returned, outError);
                CorePoint wrapped = CorePoint.PrivateCreateFromHandle(returned);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return wrapped;
            }
            set
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PointBarrier_setGeometry", this.Handle);
                CoreRT_PointBarrier_setGeometry(this, value, out outError);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outError);
                System.GC.KeepAlive(this);
                // The incoming point is kept alive as well, because only its handle reached the
                // native call.
                System.GC.KeepAlive(value);
                Interop.CheckError(outError);
            }
        }

        /// <summary>Input stop status in the route result based on how the stop was located for the requested input. If the input stop could not be located, the LocationStatus will contain this information.</summary>
        /// <exception cref="Esri.ArcGISRuntime.ArcGISException">Core Runtime error</exception>
        public CoreLocationStatus LocationStatus
        {
            get
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PointBarrier_getLocationStatus", this.Handle);
                // Read-only: this property has no setter, so the status can only be read back from
                // the native object.
                var returned = CoreRT_PointBarrier_getLocationStatus(this, out outError);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return returned;
            }
        }

        /// <summary>Name of the barrier. The name of the barrier can be used as part of a polyline or point barrier search location or to match up pre-defined attributes for blocked and scaled cost barriers.</summary>
        /// <exception cref="Esri.ArcGISRuntime.ArcGISException">Core Runtime error</exception>
        public string? Name
        {
            get
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PointBarrier_getName", this.Handle);
                var returned = CoreRT_PointBarrier_getName(this, out outError);
                // The native string result is converted to a managed string immediately after the
                // call, before the end log and the error check.
                string convertedReturned = Interop.ConvertString(returned);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return convertedReturned;
            }
            set
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PointBarrier_setName", this.Handle);
                // Interop.PassStringToCore prepares the value for the import, which marshals it as
                // a null-terminated UTF-8 string.
                CoreRT_PointBarrier_setName(this, Interop.PassStringToCore(value), out outError);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
            }
        }

        /// <summary>Describes how the <see cref="T:RuntimeCoreNet.GeneratedWrappers.CorePointBarrier" /> costs or restrictions are to be applied when calculating a route.</summary>
        /// <exception cref="Esri.ArcGISRuntime.ArcGISException">Core Runtime error</exception>
        public CoreBarrierType Type
        {
            get
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PointBarrier_getType", this.Handle);
                var returned = CoreRT_PointBarrier_getType(this, out outError);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return returned;
            }
            set
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PointBarrier_setType", this.Handle);
                CoreRT_PointBarrier_setType(this, value, out outError);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
            }
        }

        /// <summary>Returns the additional scaled cost for the supplied network attribute name.</summary>
        /// <param name="attributeName">Network attribute name. (PASS BY VALUE) [Required: Yes]</param>
        /// <exception cref="Esri.ArcGISRuntime.ArcGISException">Core Runtime error</exception>
        public double GetAddedCost(string? attributeName)
        {
            // Costs are kept per network attribute, so one barrier can carry a different added
            // cost for each attribute name. The name is sent as UTF-8, the same way as Name.
            System.IntPtr outError;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PointBarrier_getAddedCost", this.Handle);
            var returned = CoreRT_PointBarrier_getAddedCost(this, Interop.PassStringToCore(attributeName), out outError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outError);
            System.GC.KeepAlive(this);
            Interop.CheckError(outError);
            return returned;
        }

        /// <summary>Sets the additional scaled cost for the supplied network attribute name.</summary>
        /// <param name="attributeName">Network attribute name. (PASS BY VALUE) [Required: Yes]</param>
        /// <param name="addedCost">The additional cost of the network attribute for the barrier. (PASS BY VALUE) [Required: Yes]</param>
        /// <exception cref="Esri.ArcGISRuntime.ArcGISException">Core Runtime error</exception>
        public void SetAddedCost(string? attributeName, double addedCost)
        {
            System.IntPtr outError;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PointBarrier_setAddedCost", this.Handle);
            // The attribute name and the cost go to the native side together. GetAddedCost is the
            // matching read, using the same name.
            CoreRT_PointBarrier_setAddedCost(this, Interop.PassStringToCore(attributeName), addedCost, out outError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outError);
            System.GC.KeepAlive(this);
            Interop.CheckError(outError);
        }

        /// <summary>
        /// Each import is a source-generated LibraryImport stub bound to the named entry point in
        /// the native library. The wrapper-typed arguments at the call sites reach these IntPtr
        /// parameters as raw handles.
        /// </summary>
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PointBarrier_createWithPoint")]
        private static partial System.IntPtr CoreRT_PointBarrier_createWithPoint(System.IntPtr point, out System.IntPtr outErrorHandle);

        /// <summary>
        /// Takes the error slot as a raw pointer, unlike the other imports' out parameters, so
        /// PrivateDestroyHandle can forward the pointer it was given.
        /// </summary>
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PointBarrier_destroy")]
        private static unsafe partial void CoreRT_PointBarrier_destroy(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PointBarrier_getBarrierId")]
        private static partial int CoreRT_PointBarrier_getBarrierId(System.IntPtr thisHandle, out System.IntPtr outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PointBarrier_getCurbApproach")]
        private static partial CoreCurbApproach CoreRT_PointBarrier_getCurbApproach(System.IntPtr thisHandle, out System.IntPtr outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PointBarrier_getGeometry")]
        private static partial System.IntPtr CoreRT_PointBarrier_getGeometry(System.IntPtr thisHandle, out System.IntPtr outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PointBarrier_getLocationStatus")]
        private static partial CoreLocationStatus CoreRT_PointBarrier_getLocationStatus(System.IntPtr thisHandle, out System.IntPtr outErrorHandle);

        /// <summary>
        /// Returns the native string structure, which the Name getter converts with
        /// Interop.ConvertString.
        /// </summary>
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PointBarrier_getName")]
        private static partial CoreInteropString CoreRT_PointBarrier_getName(System.IntPtr thisHandle, out System.IntPtr outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PointBarrier_getType")]
        private static partial CoreBarrierType CoreRT_PointBarrier_getType(System.IntPtr thisHandle, out System.IntPtr outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PointBarrier_setBarrierId")]
        private static partial void CoreRT_PointBarrier_setBarrierId(System.IntPtr thisHandle, int value, out System.IntPtr outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PointBarrier_setCurbApproach")]
        private static partial void CoreRT_PointBarrier_setCurbApproach(System.IntPtr thisHandle, CoreCurbApproach value, out System.IntPtr outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PointBarrier_setGeometry")]
        private static partial void CoreRT_PointBarrier_setGeometry(System.IntPtr thisHandle, System.IntPtr value, out System.IntPtr outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PointBarrier_setType")]
        private static partial void CoreRT_PointBarrier_setType(System.IntPtr thisHandle, CoreBarrierType value, out System.IntPtr outErrorHandle);
        /// <summary>
        /// These three imports name no entry point, so the method name itself is looked up in the
        /// library. Their string parameters are marshalled as UTF-8, and nint is the same type as
        /// IntPtr.
        /// </summary>
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_PointBarrier_setName(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, out nint outError);
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial double CoreRT_PointBarrier_getAddedCost(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string attributeName, out nint outError);
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_PointBarrier_setAddedCost(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string attributeName, double addedCost, out nint outError);




        /// <summary>
        /// Only passes the handle to the base class. The public constructor passes zero here and
        /// stores the real handle later through SetHandle.
        /// </summary>
        private CorePointBarrier(System.IntPtr handle) : base(handle)
        {
        }
    }
}
