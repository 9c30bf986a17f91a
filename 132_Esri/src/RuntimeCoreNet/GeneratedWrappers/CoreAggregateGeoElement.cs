/*
 * Exposes a native aggregate geo element to managed code as a thin wrapper around a native handle,
 * with each member forwarding to one exported native function. Every call follows the same
 * sequence: start a trace entry, call native code with an out error slot, end the trace entry,
 * wrap any returned handle, keep the involved managed objects reachable, then pass the error slot
 * to Interop.CheckError. The only shared state is the handle held by the base class, which native
 * destruction consumes when the wrapper is torn down. The asynchronous query also holds a GC
 * handle to this wrapper until its task completes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;
using static System.Runtime.InteropServices.Marshal;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Sealed wrapper whose instances come only from the two static factories, because the
    /// constructor is private.
    /// </summary>
    internal sealed class CoreAggregateGeoElement : CoreWrapperBase, ICoreGeoElement
    {
        /// <summary>
        /// Each native entry point takes the wrapper's handle first and reports failure through the
        /// trailing error pointer rather than through its return value.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_AggregateGeoElement_computeCalloutLocation", ExactSpelling=true)]
            [LibraryImport("RuntimeCoreNet200_8_2.dll")]
            private unsafe static extern nint CoreRT_AggregateGeoElement_computeCalloutLocation(nint thisHandle, nint tapLocation, nint mapView, nint* outErrorHandle);
        /// <summary>
        /// Releases the native object; it is called only from PrivateDestroyHandle below.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_AggregateGeoElement_destroy", ExactSpelling=true)]
            [LibraryImport("RuntimeCoreNet200_8_2.dll")]
            private unsafe static extern void CoreRT_AggregateGeoElement_destroy(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_AggregateGeoElement_getAttributes", ExactSpelling=true)]
            [LibraryImport("RuntimeCoreNet200_8_2.dll")]
            private unsafe static extern nint CoreRT_AggregateGeoElement_getAttributes(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_AggregateGeoElement_getGeoElementsAsync", ExactSpelling=true)]
            [LibraryImport("RuntimeCoreNet200_8_2.dll")]
            private unsafe static extern nint CoreRT_AggregateGeoElement_getGeoElementsAsync(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_AggregateGeoElement_getGeometry", ExactSpelling=true)]
            [LibraryImport("RuntimeCoreNet200_8_2.dll")]
            private unsafe static extern nint CoreRT_AggregateGeoElement_getGeometry(nint thisHandle, nint* outErrorHandle);
        /// <summary>
        /// Booleans cross the boundary as a signed byte, which the properties below convert to and
        /// from bool.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_AggregateGeoElement_getIsSelected", ExactSpelling=true)]
            [LibraryImport("RuntimeCoreNet200_8_2.dll")]
            private unsafe static extern sbyte CoreRT_AggregateGeoElement_getIsSelected(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_AggregateGeoElement_setGeometry", ExactSpelling=true)]
            [LibraryImport("RuntimeCoreNet200_8_2.dll")]
            private unsafe static extern void CoreRT_AggregateGeoElement_setGeometry(nint thisHandle, nint value, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_AggregateGeoElement_setIsSelected", ExactSpelling=true)]
            [LibraryImport("RuntimeCoreNet200_8_2.dll")]
            private unsafe static extern void CoreRT_AggregateGeoElement_setIsSelected(nint thisHandle, sbyte value, nint* outErrorHandle);

        /// <summary>
        /// Stores the handle in the base class without validating it; the factories decide whether
        /// a zero handle is accepted.
        /// </summary>
        private CoreAggregateGeoElement(nint handle) : base(handle)
        {
        }

        /// <summary>
        /// The caller supplies the error slot, so any failure from destruction is left to the
        /// caller to check rather than checked here.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(nint* errorHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_AggregateGeoElement_destroy", Handle);
            CoreRT_AggregateGeoElement_destroy((nint)this, errorHandle);
            // Logged after the native call, so the trace records the handle as destroyed only once
            // the call has returned.
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Left empty because this wrapper subscribes no native callbacks that would need
        /// detaching.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Maps a zero handle to null, so a missing native result becomes a null wrapper rather
        /// than a wrapper around an invalid handle.
        /// </summary>
        internal static CoreAggregateGeoElement? PrivateCreateFromHandle(nint handle)
        {
            CoreAggregateGeoElement returnResult = null;
            if (handle != 0)
            {
                returnResult = new CoreAggregateGeoElement(handle);
            }
            return returnResult;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this factory does not check for zero and always builds a
        /// wrapper, even around a zero handle.
        /// </summary>
        internal static CoreAggregateGeoElement PrivateCreateFromHandleInternal_CoreAggregateGeoElement(nint handle)
        {
            return new CoreAggregateGeoElement(handle);
        }

        /// <summary>
        /// Each read asks native code for the attributes and wraps the returned handle in a new
        /// CoreDictionary wrapper.
        /// </summary>
        public unsafe CoreDictionary Attributes
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_AggregateGeoElement_getAttributes", Handle);
                // The wrapper converts to its native handle through the nint cast, and the error
                // slot is written by the callee.
                var returnResult = CoreRT_AggregateGeoElement_getAttributes((nint)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, returnResult, errorHandle);
                CoreDictionary CoreReturnResult = CoreDictionary.PrivateCreateFromHandle(returnResult);
                // Keeps this wrapper reachable until after the native call has used its handle, so
                // the collector cannot reclaim it mid-call.
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return CoreReturnResult;
            }
        }
        public unsafe CoreGeometry Geometry
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_AggregateGeoElement_getGeometry", Handle);
                var returnResult = CoreRT_AggregateGeoElement_getGeometry((nint)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, returnResult, errorHandle);
                CoreGeometry CoreReturnResult = CoreGeometry.PrivateCreateFromHandle(returnResult);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return CoreReturnResult;
            }
            // Passes the geometry's handle to native code; the wrapper keeps no managed copy, so
            // later reads go back to native code.
            set
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_AggregateGeoElement_setGeometry", Handle);
                CoreRT_AggregateGeoElement_setGeometry((nint)this, (nint)value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
            // The incoming geometry must also remain reachable until native code has received its
            // handle.
            GC.KeepAlive(value);
                Interop.CheckError(errorHandle);
            }
        }
        public unsafe bool IsSelected
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_AggregateGeoElement_getIsSelected", Handle);
                // Any nonzero byte reads as true; a native value of 2, for example, gives true.
                var returnResult = CoreRT_AggregateGeoElement_getIsSelected((nint)this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnResult;
            }
            set
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_AggregateGeoElement_setIsSelected", Handle);
                // Encodes true as 1 and false as 0 before handing the value to native code.
                CoreRT_AggregateGeoElement_setIsSelected((nint)this, (sbyte)(value ? 1 : 0), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }
        }

        /// <summary>
        /// Hands the tap point and map view handles to native code and wraps the point it returns;
        /// a zero result becomes null through CorePoint.PrivateCreateFromHandle.
        /// </summary>
        public unsafe CorePoint ComputeCalloutLocation(
            
            CorePoint tapLocation,
            CoreMapView mapView)
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_AggregateGeoElement_computeCalloutLocation", Handle);
            var returnResult = CoreRT_AggregateGeoElement_computeCalloutLocation((nint)this, (nint)tapLocation, (nint)mapView, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnResult, errorHandle);
            CorePoint CoreReturnResult = CorePoint.PrivateCreateFromHandle(returnResult);
            GC.KeepAlive(this);
            GC.KeepAlive(tapLocation);
                // All three managed arguments stay reachable until the native call has finished
                // with their handles.
                GC.KeepAlive(mapView);
            Interop.CheckError(errorHandle);
            return CoreReturnResult;
        }

        /// <summary>
        /// Starts a native asynchronous fetch of the aggregated elements and returns its task
        /// wrapper, which may be null.
        /// </summary>
        public unsafe CoreTask GetGeoElementsAsync()
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_AggregateGeoElement_getGeoElementsAsync", Handle);
            // A normal GC handle roots this wrapper, so it cannot be collected while the native
            // task is still running.
            GCHandle thisHandle = GCHandle.Alloc(this);
            var returnResult = CoreRT_AggregateGeoElement_getGeoElementsAsync((nint)this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnResult, errorHandle);
            CoreTask CoreReturnResult = CoreTask.PrivateCreateFromHandle(returnResult);
            if (CoreReturnResult != null)
            {
                EventHandler completedHandler = null;
                // The handler unsubscribes itself on the first completion and frees the root
                // exactly once, guarded by IsAllocated.
                completedHandler = (o, e) =>
                {
                    CoreReturnResult.Completed -= completedHandler;
                    if (thisHandle.IsAllocated) thisHandle.Free();
                };
                CoreReturnResult.Completed += completedHandler;
            }
            else
            {
                // With no task there is no completion event to free the root later, so it is
                // released immediately.
                if (thisHandle.IsAllocated) thisHandle.Free();
            }
            // The GC handle is passed to the error check as well as the error slot.
            Interop.CheckError(errorHandle, true, thisHandle);
            return CoreReturnResult;
        }
    }
}
