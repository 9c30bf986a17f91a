/*
 * Wraps a native service-area parameter object in a managed class, and each public property
 * accessor and public method makes exactly one call into the native runtime library. They all
 * follow one sequence: open a trace entry, pass the wrapper's handle and the address of a local
 * error slot to the native entry point, close the trace entry, keep the managed objects involved
 * reachable, then pass the error slot to Interop.CheckError with throwOnFailure set. Object
 * results come back as new managed wrappers through each type's PrivateCreateFromHandle. Booleans
 * cross the boundary as sbyte, strings as UTF-8, and enums and doubles by value.
 * PrivateDestroyHandle, an override of CoreWrapperBase, issues the native destroy call for the
 * wrapped object.
 */
using System;
using System.Runtime.InteropServices;
#pragma warning disable 1591

namespace RuntimeCoreNet.GeneratedWrappers
{
    // This is an auto-generated Wrapper. Edits to this file will be overwritten the next time it is generated.
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Naming", "CA1724:Type names should not match namespaces", Justification = "Shared names are intentional")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("MicrosoftCodeAnalysisCorrectness", "RS1035:Do not use APIs banned for analyzers", Justification = "Generator only has internal access to files")]
    internal sealed unsafe partial class CoreServiceAreaParameters : CoreWrapperBase
    {                      
        /// <summary>
        /// The constructor is private, so the two static factory methods below are the only way to
        /// get an instance from outside. The handle is passed unchanged to CoreWrapperBase, which
        /// stores it and exposes it as Handle.
        /// </summary>
        private CoreServiceAreaParameters(IntPtr handle) : base(handle) {}

        /// <summary>
        /// Receives the error slot pointer from its caller instead of declaring a local one, so any
        /// failure from the native destroy is reported back through that caller's slot. Unlike the
        /// other members, it does not call CheckError itself.
        /// </summary>
        unsafe protected override void PrivateDestroyHandle(IntPtr* errorHandle)
        {
            // The trace entry is opened before the destroy call so that the call id links the
            // start of the call to the HandleDestroyed record written afterwards.
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaParameters_destroy", Handle);
            CoreRT_ServiceAreaParameters_destroy((IntPtr)this, errorHandle);
            // Handle is read only after the native object has been destroyed. At this point it
            // serves purely as an identifier for the trace log and must not be passed back into
            // native code.
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.HandleDestroyed(callId, Handle);                
        }

        /// <summary>
        /// Left empty because this wrapper registers no native callbacks, so there are no delegates
        /// or registrations to release when it is disposed.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Turns a raw handle returned by native code into a wrapper. A zero handle means "no
        /// object", so the method returns null instead of wrapping it. For example, IntPtr.Zero
        /// yields null, and any non-zero pointer yields a new CoreServiceAreaParameters that takes
        /// that handle.
        /// </summary>
        internal static CoreServiceAreaParameters PrivateCreateFromHandle(IntPtr handle)
        {
            CoreServiceAreaParameters managed = null;
            // Only non-zero handles get a wrapper. This keeps the rule that a live
            // CoreServiceAreaParameters instance never holds IntPtr.Zero when created through this
            // path.
            if (handle != IntPtr.Zero)
            {
                managed = new CoreServiceAreaParameters(handle);
            }

            return managed;
        }       

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this variant performs no zero check and always
        /// constructs a wrapper. Callers must therefore ensure the handle is non-zero, or they will
        /// get an instance that wraps IntPtr.Zero.
        /// </summary>
        internal static CoreServiceAreaParameters PrivateCreateFromHandleInternal_CoreServiceAreaParameters(IntPtr handle)
        {
            return new CoreServiceAreaParameters(handle);
        }

        /// <summary>
        /// Each LibraryImport declaration is a private partial method whose marshalling body is
        /// produced by the interop source generator, which is why the class is declared partial.
        /// The IntPtr* error parameter is the reason the class is marked unsafe.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaParameters_clearFacilities")]
        private static partial void CoreRT_ServiceAreaParameters_clearFacilities(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaParameters_clearPointBarriers")]
        private static partial void CoreRT_ServiceAreaParameters_clearPointBarriers(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaParameters_clearPolygonBarriers")]
        private static partial void CoreRT_ServiceAreaParameters_clearPolygonBarriers(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaParameters_clearPolylineBarriers")]
        private static partial void CoreRT_ServiceAreaParameters_clearPolylineBarriers(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The destroy entry point is reached only through PrivateDestroyHandle. The public members
        /// never call it directly.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaParameters_destroy")]
        private static partial void CoreRT_ServiceAreaParameters_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Returns a raw handle to a native vector, not a managed object. The getter below wraps
        /// that handle itself.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaParameters_getAccumulateAttributeNames")]
        private static partial IntPtr CoreRT_ServiceAreaParameters_getAccumulateAttributeNames(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaParameters_setAccumulateAttributeNames")]
        private static partial void CoreRT_ServiceAreaParameters_setAccumulateAttributeNames(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        /// <summary>
        /// Reads and writes the native list of attribute names through a CoreVector wrapper. The
        /// getter returns a fresh wrapper on each read, so two reads give two distinct managed
        /// objects even when they refer to the same native data.
        /// </summary>
        public  CoreVector AccumulateAttributeNames
        {
            get
            {
                
                // The slot starts at IntPtr.Zero. Native code writes an error handle into it only
                // through the pointer passed below, so a value still at zero after the call means
                // no error was written.
                IntPtr errorHandle = default;
                // The returned call id ties this start record to the EndNativeCall record, so the
                // pair can be matched in the trace even when calls interleave.
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaParameters_getAccumulateAttributeNames", Handle);                
                // The address of a stack local can be passed without pinning because locals do not
                // move during garbage collection. (IntPtr)this supplies the wrapper's native
                // pointer for the thisHandle argument.
                var retHandle = CoreRT_ServiceAreaParameters_getAccumulateAttributeNames((IntPtr)this, &errorHandle);                
                // Unlike getters that return plain values, this getter passes the returned handle
                // to the trace log, so the log records which native object came back.
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, retHandle, errorHandle);                
                // The handle is wrapped before the error check. As a result, a wrapper exists for
                // whatever handle native code returned, even in the case where CheckError goes on
                // to throw.
                CoreVector retVal = CoreVector.PrivateCreateFromHandle(retHandle);
                // Once the cast has produced a raw IntPtr, the garbage collector no longer ties
                // the native pointer to this wrapper. Keeping the wrapper reachable until here
                // ensures it is not collected while the native call is still running.
                GC.KeepAlive(this);
                // The error check comes last, after logging and KeepAlive, so the trace is
                // complete and the objects have stayed alive for the whole call even when an
                // exception is raised here.
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);
                return retVal;
            }
            set
            {
                
                IntPtr errorHandle = default;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaParameters_setAccumulateAttributeNames", Handle);                
                // The CoreVector argument is cast to its raw handle. Native code receives only
                // that pointer, not the managed wrapper.
                CoreRT_ServiceAreaParameters_setAccumulateAttributeNames((IntPtr)this, (IntPtr)value, &errorHandle);                
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);                
                GC.KeepAlive(this);
                // The value's wrapper must also outlive the call, because the raw pointer taken
                // from it is the only reference native code holds during the call.
                GC.KeepAlive(value);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);
            }
        }

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaParameters_getDefaultImpedanceCutoffs")]
        private static partial IntPtr CoreRT_ServiceAreaParameters_getDefaultImpedanceCutoffs(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaParameters_setDefaultImpedanceCutoffs")]
        private static partial void CoreRT_ServiceAreaParameters_setDefaultImpedanceCutoffs(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        /// <summary>
        /// Follows exactly the same handle-in, handle-out pattern as AccumulateAttributeNames, but
        /// targets the native default impedance cutoff list.
        /// </summary>
        public  CoreVector DefaultImpedanceCutoffs
        {
            get
            {
                
                IntPtr errorHandle = default;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaParameters_getDefaultImpedanceCutoffs", Handle);                
                var retHandle = CoreRT_ServiceAreaParameters_getDefaultImpedanceCutoffs((IntPtr)this, &errorHandle);                
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, retHandle, errorHandle);                
                // Each read builds a new CoreVector around the returned handle, which leaves the
                // earlier wrappers unchanged.
                CoreVector retVal = CoreVector.PrivateCreateFromHandle(retHandle);
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);
                return retVal;
            }
            set
            {
                
                IntPtr errorHandle = default;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaParameters_setDefaultImpedanceCutoffs", Handle);                
                CoreRT_ServiceAreaParameters_setDefaultImpedanceCutoffs((IntPtr)this, (IntPtr)value, &errorHandle);                
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);                
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);
            }
        }

        /// <summary>
        /// The enum is returned by value and marshalled directly, since an enum is blittable as its
        /// underlying integer type. No handle or wrapper is involved.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaParameters_getGeometryAtCutoff")]
        private static partial CoreServiceAreaPolygonCutoffGeometry CoreRT_ServiceAreaParameters_getGeometryAtCutoff(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaParameters_setGeometryAtCutoff")]
        private static partial void CoreRT_ServiceAreaParameters_setGeometryAtCutoff(IntPtr thisHandle, CoreServiceAreaPolygonCutoffGeometry value, IntPtr* outErrorHandle);

        /// <summary>
        /// Gets or sets how polygon geometry is produced at cutoffs, held natively as a
        /// CoreServiceAreaPolygonCutoffGeometry enum value.
        /// </summary>
        public  CoreServiceAreaPolygonCutoffGeometry GeometryAtCutoff
        {
            get
            {
                
                IntPtr errorHandle = default;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaParameters_getGeometryAtCutoff", Handle);                
                var retVal = CoreRT_ServiceAreaParameters_getGeometryAtCutoff((IntPtr)this, &errorHandle);                
                // IntPtr.Zero is logged as the result because this call returns an enum value, not
                // an object handle.
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);                
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);
                return retVal;
            }
            set
            {
                
                IntPtr errorHandle = default;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaParameters_setGeometryAtCutoff", Handle);                
                // The enum value is passed through unchanged. Because it is a value type with no
                // native object behind it, only this wrapper needs KeepAlive afterwards.
                CoreRT_ServiceAreaParameters_setGeometryAtCutoff((IntPtr)this, value, &errorHandle);                
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);                
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);
            }
        }

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaParameters_getGeometryAtOverlap")]
        private static partial CoreServiceAreaOverlapGeometry CoreRT_ServiceAreaParameters_getGeometryAtOverlap(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaParameters_setGeometryAtOverlap")]
        private static partial void CoreRT_ServiceAreaParameters_setGeometryAtOverlap(IntPtr thisHandle, CoreServiceAreaOverlapGeometry value, IntPtr* outErrorHandle);

        /// <summary>
        /// Has the same by-value enum shape as GeometryAtCutoff, but uses the
        /// CoreServiceAreaOverlapGeometry type and its own pair of native entry points.
        /// </summary>
        public  CoreServiceAreaOverlapGeometry GeometryAtOverlap
        {
            get
            {
                
                IntPtr errorHandle = default;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaParameters_getGeometryAtOverlap", Handle);                
                var retVal = CoreRT_ServiceAreaParameters_getGeometryAtOverlap((IntPtr)this, &errorHandle);                
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);                
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);
                return retVal;
            }
            set
            {
                
                IntPtr errorHandle = default;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaParameters_setGeometryAtOverlap", Handle);                
                CoreRT_ServiceAreaParameters_setGeometryAtOverlap((IntPtr)this, value, &errorHandle);                
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);                
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);
            }
        }

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaParameters_getOutputSpatialReference")]
        private static partial IntPtr CoreRT_ServiceAreaParameters_getOutputSpatialReference(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaParameters_setOutputSpatialReference")]
        private static partial void CoreRT_ServiceAreaParameters_setOutputSpatialReference(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        /// <summary>
        /// Exposes the native output spatial reference through a CoreSpatialReference wrapper,
        /// using the same handle pattern as the vector properties.
        /// </summary>
        public  CoreSpatialReference OutputSpatialReference
        {
            get
            {
                
                IntPtr errorHandle = default;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaParameters_getOutputSpatialReference", Handle);                
                var retHandle = CoreRT_ServiceAreaParameters_getOutputSpatialReference((IntPtr)this, &errorHandle);                
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, retHandle, errorHandle);                
                // The result depends on how CoreSpatialReference.PrivateCreateFromHandle treats
                // the returned handle, including the case where the handle is zero.
                CoreSpatialReference retVal = CoreSpatialReference.PrivateCreateFromHandle(retHandle);
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);
                return retVal;
            }
            set
            {
                
                IntPtr errorHandle = default;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaParameters_setOutputSpatialReference", Handle);                
                CoreRT_ServiceAreaParameters_setOutputSpatialReference((IntPtr)this, (IntPtr)value, &errorHandle);                
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);                
                GC.KeepAlive(this);
                // The spatial reference wrapper is kept alive for the same reason as the vector
                // values: native code sees only its raw pointer.
                GC.KeepAlive(value);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);
            }
        }

        /// <summary>
        /// A double is returned and passed directly as a blittable value, so no conversion step
        /// sits between the native result and the property value.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaParameters_getPolygonBufferDistance")]
        private static partial double CoreRT_ServiceAreaParameters_getPolygonBufferDistance(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaParameters_setPolygonBufferDistance")]
        private static partial void CoreRT_ServiceAreaParameters_setPolygonBufferDistance(IntPtr thisHandle, double value, IntPtr* outErrorHandle);

        /// <summary>
        /// A numeric setting that crosses the boundary as a raw double. The getter returns exactly
        /// what native code reports, and the setter forwards the given value with no range check on
        /// the managed side.
        /// </summary>
        public  double PolygonBufferDistance
        {
            get
            {
                
                IntPtr errorHandle = default;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaParameters_getPolygonBufferDistance", Handle);                
                var retVal = CoreRT_ServiceAreaParameters_getPolygonBufferDistance((IntPtr)this, &errorHandle);                
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);                
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);
                return retVal;
            }
            set
            {
                
                IntPtr errorHandle = default;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaParameters_setPolygonBufferDistance", Handle);                
                // The double is sent as given. Any validation of its range is left to native code,
                // which would report a problem through the error slot.
                CoreRT_ServiceAreaParameters_setPolygonBufferDistance((IntPtr)this, value, &errorHandle);                
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);                
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);
            }
        }

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaParameters_getPolygonDetail")]
        private static partial CoreServiceAreaPolygonDetail CoreRT_ServiceAreaParameters_getPolygonDetail(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaParameters_setPolygonDetail")]
        private static partial void CoreRT_ServiceAreaParameters_setPolygonDetail(IntPtr thisHandle, CoreServiceAreaPolygonDetail value, IntPtr* outErrorHandle);

        /// <summary>
        /// Gets or sets the polygon detail level as a CoreServiceAreaPolygonDetail enum, passed by
        /// value in both directions.
        /// </summary>
        public  CoreServiceAreaPolygonDetail PolygonDetail
        {
            get
            {
                
                IntPtr errorHandle = default;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaParameters_getPolygonDetail", Handle);                
                var retVal = CoreRT_ServiceAreaParameters_getPolygonDetail((IntPtr)this, &errorHandle);                
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);                
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);
                return retVal;
            }
            set
            {
                
                IntPtr errorHandle = default;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaParameters_setPolygonDetail", Handle);                
                CoreRT_ServiceAreaParameters_setPolygonDetail((IntPtr)this, value, &errorHandle);                
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);                
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);
            }
        }

        /// <summary>
        /// Booleans cross this boundary as a signed byte instead of a marshalled bool. The getter
        /// and setter below do the conversion themselves.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaParameters_getReturnPointBarriers")]
        private static partial sbyte CoreRT_ServiceAreaParameters_getReturnPointBarriers(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaParameters_setReturnPointBarriers")]
        private static partial void CoreRT_ServiceAreaParameters_setReturnPointBarriers(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);

        /// <summary>
        /// Converts between the native sbyte flag and bool. This same conversion is repeated for
        /// every Return* flag in the class.
        /// </summary>
        public bool ReturnPointBarriers
        {
            get
            {
                
                IntPtr errorHandle = default;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaParameters_getReturnPointBarriers", Handle);                
                // Any non-zero byte reads as true. For example, a native 1 gives true, 0 gives
                // false, and a stray value such as -1 also gives true.
                var retVal = 
                CoreRT_ServiceAreaParameters_getReturnPointBarriers((IntPtr)this, &errorHandle) != 0;                
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);                
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);
                return retVal;
            }
            set
            {
                
                IntPtr errorHandle = default;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaParameters_setReturnPointBarriers", Handle);                
                // True is sent as exactly 1 and false as exactly 0, so native code only ever
                // receives one of those two values from this setter.
                CoreRT_ServiceAreaParameters_setReturnPointBarriers((IntPtr)this, (sbyte)(value ? 1 : 0), &errorHandle);                
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);                
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);
            }
        }

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaParameters_getReturnPolygonBarriers")]
        private static partial sbyte CoreRT_ServiceAreaParameters_getReturnPolygonBarriers(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaParameters_setReturnPolygonBarriers")]
        private static partial void CoreRT_ServiceAreaParameters_setReturnPolygonBarriers(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);

        /// <summary>
        /// Handles the polygon-barrier flag with the same sbyte-to-bool conversion as
        /// ReturnPointBarriers.
        /// </summary>
        public bool ReturnPolygonBarriers
        {
            get
            {
                
                IntPtr errorHandle = default;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaParameters_getReturnPolygonBarriers", Handle);                
                var retVal = 
                CoreRT_ServiceAreaParameters_getReturnPolygonBarriers((IntPtr)this, &errorHandle) != 0;                
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);                
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);
                return retVal;
            }
            set
            {
                
                IntPtr errorHandle = default;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaParameters_setReturnPolygonBarriers", Handle);                
                CoreRT_ServiceAreaParameters_setReturnPolygonBarriers((IntPtr)this, (sbyte)(value ? 1 : 0), &errorHandle);                
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);                
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);
            }
        }

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaParameters_getReturnPolygons")]
        private static partial sbyte CoreRT_ServiceAreaParameters_getReturnPolygons(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaParameters_setReturnPolygons")]
        private static partial void CoreRT_ServiceAreaParameters_setReturnPolygons(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);

        /// <summary>
        /// Handles the flag for returning polygons, converted as non-zero equals true on reads and
        /// 1 or 0 on writes.
        /// </summary>
        public bool ReturnPolygons
        {
            get
            {
                
                IntPtr errorHandle = default;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaParameters_getReturnPolygons", Handle);                
                var retVal = 
                CoreRT_ServiceAreaParameters_getReturnPolygons((IntPtr)this, &errorHandle) != 0;                
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);                
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);
                return retVal;
            }
            set
            {
                
                IntPtr errorHandle = default;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaParameters_setReturnPolygons", Handle);                
                CoreRT_ServiceAreaParameters_setReturnPolygons((IntPtr)this, (sbyte)(value ? 1 : 0), &errorHandle);                
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);                
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);
            }
        }

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaParameters_getReturnPolylineBarriers")]
        private static partial sbyte CoreRT_ServiceAreaParameters_getReturnPolylineBarriers(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaParameters_setReturnPolylineBarriers")]
        private static partial void CoreRT_ServiceAreaParameters_setReturnPolylineBarriers(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);

        /// <summary>
        /// Handles the polyline-barrier flag, using the same conversion in each direction as the
        /// other Return* properties.
        /// </summary>
        public bool ReturnPolylineBarriers
        {
            get
            {
                
                IntPtr errorHandle = default;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaParameters_getReturnPolylineBarriers", Handle);                
                var retVal = 
                CoreRT_ServiceAreaParameters_getReturnPolylineBarriers((IntPtr)this, &errorHandle) != 0;                
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);                
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);
                return retVal;
            }
            set
            {
                
                IntPtr errorHandle = default;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaParameters_setReturnPolylineBarriers", Handle);                
                CoreRT_ServiceAreaParameters_setReturnPolylineBarriers((IntPtr)this, (sbyte)(value ? 1 : 0), &errorHandle);                
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);                
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);
            }
        }

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaParameters_getReturnPolylines")]
        private static partial sbyte CoreRT_ServiceAreaParameters_getReturnPolylines(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaParameters_setReturnPolylines")]
        private static partial void CoreRT_ServiceAreaParameters_setReturnPolylines(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);

        /// <summary>
        /// Handles the flag for returning polylines. It is the last of the five sbyte-backed flags,
        /// and all of them share identical conversion logic.
        /// </summary>
        public bool ReturnPolylines
        {
            get
            {
                
                IntPtr errorHandle = default;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaParameters_getReturnPolylines", Handle);                
                var retVal = 
                CoreRT_ServiceAreaParameters_getReturnPolylines((IntPtr)this, &errorHandle) != 0;                
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);                
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);
                return retVal;
            }
            set
            {
                
                IntPtr errorHandle = default;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaParameters_setReturnPolylines", Handle);                
                CoreRT_ServiceAreaParameters_setReturnPolylines((IntPtr)this, (sbyte)(value ? 1 : 0), &errorHandle);                
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);                
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);
            }
        }

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaParameters_getStartTime")]
        private static partial IntPtr CoreRT_ServiceAreaParameters_getStartTime(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaParameters_setStartTime")]
        private static partial void CoreRT_ServiceAreaParameters_setStartTime(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        /// <summary>
        /// Exposes the native start time through a CoreDateTime wrapper. It works by handle, like
        /// the vector and spatial reference properties, not by value.
        /// </summary>
        public  CoreDateTime StartTime
        {
            get
            {
                
                IntPtr errorHandle = default;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaParameters_getStartTime", Handle);                
                var retHandle = CoreRT_ServiceAreaParameters_getStartTime((IntPtr)this, &errorHandle);                
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, retHandle, errorHandle);                
                // The returned handle is wrapped by CoreDateTime.PrivateCreateFromHandle, so how a
                // zero handle is handled is decided by that type.
                CoreDateTime retVal = CoreDateTime.PrivateCreateFromHandle(retHandle);
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);
                return retVal;
            }
            set
            {
                
                IntPtr errorHandle = default;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaParameters_setStartTime", Handle);                
                CoreRT_ServiceAreaParameters_setStartTime((IntPtr)this, (IntPtr)value, &errorHandle);                
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);                
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);
            }
        }

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaParameters_getTravelDirection")]
        private static partial CoreTravelDirection CoreRT_ServiceAreaParameters_getTravelDirection(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaParameters_setTravelDirection")]
        private static partial void CoreRT_ServiceAreaParameters_setTravelDirection(IntPtr thisHandle, CoreTravelDirection value, IntPtr* outErrorHandle);

        /// <summary>
        /// Gets or sets the travel direction as a CoreTravelDirection enum, passed by value with no
        /// wrapper or extra KeepAlive.
        /// </summary>
        public  CoreTravelDirection TravelDirection
        {
            get
            {
                
                IntPtr errorHandle = default;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaParameters_getTravelDirection", Handle);                
                var retVal = CoreRT_ServiceAreaParameters_getTravelDirection((IntPtr)this, &errorHandle);                
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);                
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);
                return retVal;
            }
            set
            {
                
                IntPtr errorHandle = default;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaParameters_setTravelDirection", Handle);                
                CoreRT_ServiceAreaParameters_setTravelDirection((IntPtr)this, value, &errorHandle);                
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);                
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);
            }
        }

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaParameters_getTravelMode")]
        private static partial IntPtr CoreRT_ServiceAreaParameters_getTravelMode(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaParameters_setTravelMode")]
        private static partial void CoreRT_ServiceAreaParameters_setTravelMode(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        /// <summary>
        /// Exposes the native travel mode object through a CoreTravelMode wrapper, using the
        /// handle-based get and set pattern.
        /// </summary>
        public  CoreTravelMode TravelMode
        {
            get
            {
                
                IntPtr errorHandle = default;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaParameters_getTravelMode", Handle);                
                var retHandle = CoreRT_ServiceAreaParameters_getTravelMode((IntPtr)this, &errorHandle);                
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, retHandle, errorHandle);                
                CoreTravelMode retVal = CoreTravelMode.PrivateCreateFromHandle(retHandle);
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);
                return retVal;
            }
            set
            {
                
                IntPtr errorHandle = default;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaParameters_setTravelMode", Handle);                
                // The travel mode wrapper's raw pointer is what native code receives. The
                // KeepAlive two lines below keeps that wrapper alive until the call has finished.
                CoreRT_ServiceAreaParameters_setTravelMode((IntPtr)this, (IntPtr)value, &errorHandle);                
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);                
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);
            }
        }

        /// <summary>
        /// Makes one native call with no arguments beyond the handle and error slot, and returns
        /// nothing. It pairs with the two SetFacilities overloads.
        /// </summary>
        public  void ClearFacilities()
        {
            
            IntPtr errorHandle = default;
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaParameters_clearFacilities", Handle);            
            CoreRT_ServiceAreaParameters_clearFacilities((IntPtr)this, &errorHandle);            
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);            
            GC.KeepAlive(this);
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);                        
        }   

        /// <summary>
        /// Uses the same no-result call shape as ClearFacilities, but targets the point barrier
        /// entry point. It pairs with the SetPointBarriers overloads.
        /// </summary>
        public  void ClearPointBarriers()
        {
            
            IntPtr errorHandle = default;
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaParameters_clearPointBarriers", Handle);            
            CoreRT_ServiceAreaParameters_clearPointBarriers((IntPtr)this, &errorHandle);            
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);            
            GC.KeepAlive(this);
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);                        
        }   

        /// <summary>
        /// Clears the polygon barriers held by the native object, and pairs with the
        /// SetPolygonBarriers overloads.
        /// </summary>
        public  void ClearPolygonBarriers()
        {
            
            IntPtr errorHandle = default;
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaParameters_clearPolygonBarriers", Handle);            
            CoreRT_ServiceAreaParameters_clearPolygonBarriers((IntPtr)this, &errorHandle);            
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);            
            GC.KeepAlive(this);
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);                        
        }   

        /// <summary>
        /// Clears the polyline barriers held by the native object, and pairs with the
        /// SetPolylineBarriers overloads.
        /// </summary>
        public  void ClearPolylineBarriers()
        {
            
            IntPtr errorHandle = default;
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaParameters_clearPolylineBarriers", Handle);            
            CoreRT_ServiceAreaParameters_clearPolylineBarriers((IntPtr)this, &errorHandle);            
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);            
            GC.KeepAlive(this);
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);                        
        }   

        /// <summary>
        /// The sourceName argument is marshalled as a null-terminated UTF-8 string, while the
        /// result comes back as a CoreInteropString, not a managed string.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaParameters_getSearchWhereClause")]
        private static partial CoreInteropString CoreRT_ServiceAreaParameters_getSearchWhereClause(IntPtr thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string sourceName, IntPtr* outErrorHandle);

        /// <summary>
        /// Looks up the where clause that native code stores for the given source name. The string
        /// is passed in, and the result is converted to a managed string before it is returned.
        /// </summary>
        public  string GetSearchWhereClause(string sourceName)
        {
            
            IntPtr errorHandle = default;
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaParameters_getSearchWhereClause", Handle);            
            // ConvertString runs on the native result inside the same expression as the call, so
            // the conversion happens before the trace entry is closed and before the error check.
            var retVal = RuntimeCoreNet.GeneratedWrappers.Interop.ConvertString(
            CoreRT_ServiceAreaParameters_getSearchWhereClause((IntPtr)this,RuntimeCoreNet.GeneratedWrappers.Interop.PassStringToCore( sourceName), &errorHandle));            
            // IntPtr.Zero is logged as the result because the returned value is string data, not
            // an object handle.
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);            
            GC.KeepAlive(this);
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);
            return retVal;
        }

        /// <summary>
        /// Accepts the facilities as a raw vector handle. This is the first of four similar
        /// vector-based setters for facilities and barriers.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaParameters_setFacilities")]
        private static partial void CoreRT_ServiceAreaParameters_setFacilities(IntPtr thisHandle, IntPtr facilities, IntPtr* outErrorHandle);

        /// <summary>
        /// Passes an entire CoreVector of facilities to native code in a single call. How the
        /// existing facilities are treated is determined by native code.
        /// </summary>
        public  void SetFacilities(CoreVector facilities)
        {
            
            IntPtr errorHandle = default;
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaParameters_setFacilities", Handle);            
            CoreRT_ServiceAreaParameters_setFacilities((IntPtr)this,(IntPtr)facilities, &errorHandle);            
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);            
            GC.KeepAlive(this);
            GC.KeepAlive(facilities);
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);                        
        }   

        /// <summary>
        /// Takes two raw handles, a feature table and query parameters, so native code can draw the
        /// facilities from that table instead of from a vector.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaParameters_setFacilitiesWithFeatureTable")]
        private static partial void CoreRT_ServiceAreaParameters_setFacilitiesWithFeatureTable(IntPtr thisHandle, IntPtr featureTable, IntPtr queryParameters, IntPtr* outErrorHandle);

        /// <summary>
        /// This overload sources facilities from a feature table filtered by query parameters. Both
        /// arguments are reduced to raw pointers for the call.
        /// </summary>
        public  void SetFacilities(CoreArcGISFeatureTable featureTable, CoreQueryParameters queryParameters)
        {
            
            IntPtr errorHandle = default;
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaParameters_setFacilitiesWithFeatureTable", Handle);            
            CoreRT_ServiceAreaParameters_setFacilitiesWithFeatureTable((IntPtr)this,(IntPtr)featureTable,(IntPtr)queryParameters, &errorHandle);            
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);            
            GC.KeepAlive(this);
            GC.KeepAlive(featureTable);
            // Every wrapper whose pointer reached native code is kept alive, not only this one, so
            // none can be collected during the call.
            GC.KeepAlive(queryParameters);
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);                        
        }   

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaParameters_setPointBarriers")]
        private static partial void CoreRT_ServiceAreaParameters_setPointBarriers(IntPtr thisHandle, IntPtr pointBarriers, IntPtr* outErrorHandle);

        /// <summary>
        /// Passes the point barriers as a CoreVector handle and mirrors the vector form of
        /// SetFacilities.
        /// </summary>
        public  void SetPointBarriers(CoreVector pointBarriers)
        {
            
            IntPtr errorHandle = default;
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaParameters_setPointBarriers", Handle);            
            CoreRT_ServiceAreaParameters_setPointBarriers((IntPtr)this,(IntPtr)pointBarriers, &errorHandle);            
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);            
            GC.KeepAlive(this);
            GC.KeepAlive(pointBarriers);
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);                        
        }   

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaParameters_setPointBarriersWithFeatureTable")]
        private static partial void CoreRT_ServiceAreaParameters_setPointBarriersWithFeatureTable(IntPtr thisHandle, IntPtr featureTable, IntPtr queryParameters, IntPtr* outErrorHandle);

        /// <summary>
        /// Takes point barriers from a feature table with query parameters, and keeps all three
        /// wrappers alive until the call returns.
        /// </summary>
        public  void SetPointBarriers(CoreArcGISFeatureTable featureTable, CoreQueryParameters queryParameters)
        {
            
            IntPtr errorHandle = default;
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaParameters_setPointBarriersWithFeatureTable", Handle);            
            CoreRT_ServiceAreaParameters_setPointBarriersWithFeatureTable((IntPtr)this,(IntPtr)featureTable,(IntPtr)queryParameters, &errorHandle);            
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);            
            GC.KeepAlive(this);
            GC.KeepAlive(featureTable);
            GC.KeepAlive(queryParameters);
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);                        
        }   

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaParameters_setPolygonBarriers")]
        private static partial void CoreRT_ServiceAreaParameters_setPolygonBarriers(IntPtr thisHandle, IntPtr polygonBarriers, IntPtr* outErrorHandle);

        /// <summary>
        /// Passes the polygon barriers as a CoreVector, using the same handle-and-KeepAlive pattern
        /// as the other vector setters.
        /// </summary>
        public  void SetPolygonBarriers(CoreVector polygonBarriers)
        {
            
            IntPtr errorHandle = default;
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaParameters_setPolygonBarriers", Handle);            
            CoreRT_ServiceAreaParameters_setPolygonBarriers((IntPtr)this,(IntPtr)polygonBarriers, &errorHandle);            
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);            
            GC.KeepAlive(this);
            GC.KeepAlive(polygonBarriers);
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);                        
        }   

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaParameters_setPolygonBarriersWithFeatureTable")]
        private static partial void CoreRT_ServiceAreaParameters_setPolygonBarriersWithFeatureTable(IntPtr thisHandle, IntPtr featureTable, IntPtr queryParameters, IntPtr* outErrorHandle);

        /// <summary>
        /// Uses the feature-table form for polygon barriers. Both argument wrappers are kept alive
        /// alongside this one.
        /// </summary>
        public  void SetPolygonBarriers(CoreArcGISFeatureTable featureTable, CoreQueryParameters queryParameters)
        {
            
            IntPtr errorHandle = default;
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaParameters_setPolygonBarriersWithFeatureTable", Handle);            
            CoreRT_ServiceAreaParameters_setPolygonBarriersWithFeatureTable((IntPtr)this,(IntPtr)featureTable,(IntPtr)queryParameters, &errorHandle);            
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);            
            GC.KeepAlive(this);
            GC.KeepAlive(featureTable);
            GC.KeepAlive(queryParameters);
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);                        
        }   

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaParameters_setPolylineBarriers")]
        private static partial void CoreRT_ServiceAreaParameters_setPolylineBarriers(IntPtr thisHandle, IntPtr lineBarriers, IntPtr* outErrorHandle);

        /// <summary>
        /// Passes the polyline barriers as a vector. The parameter name lineBarriers is also the
        /// name of the native argument.
        /// </summary>
        public  void SetPolylineBarriers(CoreVector lineBarriers)
        {
            
            IntPtr errorHandle = default;
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaParameters_setPolylineBarriers", Handle);            
            CoreRT_ServiceAreaParameters_setPolylineBarriers((IntPtr)this,(IntPtr)lineBarriers, &errorHandle);            
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);            
            GC.KeepAlive(this);
            GC.KeepAlive(lineBarriers);
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);                        
        }   

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaParameters_setPolylineBarriersWithFeatureTable")]
        private static partial void CoreRT_ServiceAreaParameters_setPolylineBarriersWithFeatureTable(IntPtr thisHandle, IntPtr featureTable, IntPtr queryParameters, IntPtr* outErrorHandle);

        /// <summary>
        /// Uses the feature-table form for polyline barriers, and is the last of the four
        /// table-based setters in this class.
        /// </summary>
        public  void SetPolylineBarriers(CoreArcGISFeatureTable featureTable, CoreQueryParameters queryParameters)
        {
            
            IntPtr errorHandle = default;
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaParameters_setPolylineBarriersWithFeatureTable", Handle);            
            CoreRT_ServiceAreaParameters_setPolylineBarriersWithFeatureTable((IntPtr)this,(IntPtr)featureTable,(IntPtr)queryParameters, &errorHandle);            
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);            
            GC.KeepAlive(this);
            GC.KeepAlive(featureTable);
            GC.KeepAlive(queryParameters);
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);                        
        }   

        /// <summary>
        /// Both string arguments are marshalled as null-terminated UTF-8. Because they are strings
        /// rather than wrapper handles, no KeepAlive is needed for them.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ServiceAreaParameters_setSearchWhereClause")]
        private static partial void CoreRT_ServiceAreaParameters_setSearchWhereClause(IntPtr thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string sourceName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string searchWhereClause, IntPtr* outErrorHandle);

        /// <summary>
        /// Stores a where clause for a named source, which GetSearchWhereClause can then read back
        /// using the same source name.
        /// </summary>
        public  void SetSearchWhereClause(string sourceName, string searchWhereClause)
        {
            
            IntPtr errorHandle = default;
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ServiceAreaParameters_setSearchWhereClause", Handle);            
            // Each string goes through Interop.PassStringToCore before the generated marshaller
            // converts it to UTF-8 for the native call.
            CoreRT_ServiceAreaParameters_setSearchWhereClause((IntPtr)this,RuntimeCoreNet.GeneratedWrappers.Interop.PassStringToCore( sourceName),RuntimeCoreNet.GeneratedWrappers.Interop.PassStringToCore( searchWhereClause), &errorHandle);            
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);            
            GC.KeepAlive(this);
            // Only this wrapper needed KeepAlive, since the strings were copied into native memory
            // by the marshaller and are not referenced through a managed object handle.
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);                        
        }   
    }
}
#pragma warning restore 1591
