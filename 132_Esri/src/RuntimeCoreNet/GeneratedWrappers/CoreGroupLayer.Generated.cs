/*
 * Wraps a native group layer object, reading and writing its child layer vector, legend flag and
 * visibility mode through calls into the native runtime library. Every call follows one pattern:
 * start a trace entry, call with an out error handle, end the trace, keep the managed wrappers
 * reachable with GC.KeepAlive, then hand the error handle to Interop.CheckError. Wrappers for
 * existing native handles go through a reference table keyed by handle and instance id, so a
 * handle whose id is already there comes back as the same CoreGroupLayer object. Both public
 * constructors register the new instance, but only after the error check.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// A group layer reference a group of layers within a map.
    /// </summary>
    internal sealed class CoreGroupLayer : CoreLayer
    {
        /// <summary>
        /// Each entry point reports failure through errorInfoHandle, and the constructors treat any
        /// non-zero value there as a failed call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, ExactSpelling = true)]
        private static extern IntPtr CoreRT_GroupLayer_create(out IntPtr errorInfoHandle);

        /// <summary>
        /// The constructor passes a CoreVector where this signature takes an IntPtr, so the call
        /// relies on a conversion from the wrapper to its native handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, ExactSpelling = true)]
        private static extern IntPtr CoreRT_GroupLayer_createWithLayers(IntPtr childLayers, out IntPtr errorInfoHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, ExactSpelling = true)]
        private static extern IntPtr CoreRT_GroupLayer_getLayers(IntPtr thisHandle, out IntPtr errorInfoHandle);

        /// <summary>
        /// The flag crosses the boundary as a signed byte instead of a bool, and the getter treats
        /// any non-zero byte as true.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, ExactSpelling = true)]
        private static extern sbyte CoreRT_GroupLayer_getShowChildrenInLegend(IntPtr thisHandle, out IntPtr errorInfoHandle);

        /// <summary>
        /// The enum is marshalled by its underlying integer, so its members have to match the
        /// native numbering.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, ExactSpelling = true)]
        private static extern CoreGroupVisibilityMode CoreRT_GroupLayer_getVisibilityMode(IntPtr thisHandle, out IntPtr errorInfoHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, ExactSpelling = true)]
        private static extern void CoreRT_GroupLayer_setLayers(IntPtr thisHandle, IntPtr value, out IntPtr errorInfoHandle);

        /// <summary>
        /// The setter only ever sends 1 for true and 0 for false.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, ExactSpelling = true)]
        private static extern void CoreRT_GroupLayer_setShowChildrenInLegend(IntPtr thisHandle, sbyte value, out IntPtr errorInfoHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, ExactSpelling = true)]
        private static extern void CoreRT_GroupLayer_setVisibilityMode(IntPtr thisHandle, CoreGroupVisibilityMode value, out IntPtr errorInfoHandle);

        /// <summary>
        /// Initializes a new instance class 
        /// </summary>
        private CoreGroupLayer(IntPtr handle) : base(handle)
        { }

        /// <summary>
        /// Passes the instance id read from the native object on to the base, so the wrapper
        /// carries the id that the reference table lookup uses.
        /// </summary>
        private CoreGroupLayer(IntPtr handle, long instanceId) : base(handle, instanceId)
        { }

        /// <summary>
        /// Example: a zero handle gives null. A handle whose id maps to a CoreGroupLayer in the
        /// table returns that existing object. Any other handle gets a new wrapper.
        /// </summary>
        internal static CoreGroupLayer? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreGroupLayer? ret = null;
            if (handle != IntPtr.Zero)
            {
                // The id comes from the native object, and the table lookup below uses both the
                // handle and this id.
                long instanceId = GetCoreInstanceId(handle);
                // The type pattern also fails on a null result or on an entry of another wrapper
                // type, and both cases fall through to a new wrapper.
                if (FromReferenceTable(handle, instanceId) is CoreGroupLayer fromTable)
                {
                    ret = fromTable;
                }
                else
                {
                    // Unlike the public constructors, this path does not call RegisterInstance.
                    ret = new CoreGroupLayer(handle, instanceId);
                }
            }
            return ret;
        }

        // Special constructor to disambiguate it in situations of handle creation. Due to the caching functionality in CreateFromHandle
        // it's too tricky to pass additional parameters via that codepath. It's easier to do it via a separate instanceId property.
        internal static CoreGroupLayer? PrivateCreateFromHandleInternal_CoreGroupLayer(IntPtr handle, long instanceId)
        {
            // Skips both the zero check and the table lookup, so it returns a new wrapper even for
            // a zero handle.
            return new CoreGroupLayer(handle, instanceId);
        }

        /// <summary>
        /// Constructor used to instantiate a new instance using default property values.
        /// </summary>
        public CoreGroupLayer()
            : this(IntPtr.Zero)
        {
            // Create the native instance.
            IntPtr native_errorInfoHandle;
            // Zero is logged as the handle because no native object exists yet.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GroupLayer_create", IntPtr.Zero);
            IntPtr ret = CoreRT_GroupLayer_create(out native_errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, ret, native_errorInfoHandle);
            // The handle is stored before the error check so that Dispose below has the native
            // object to release.
            SetHandle(ret);

            // On failure the wrapper is disposed first, so a partly created native object is
            // released before the error is passed to CheckError.
            if (native_errorInfoHandle != IntPtr.Zero) { Dispose(); }
            Interop.CheckError(native_errorInfoHandle);
            // This line is reached only if CheckError returns, so a failed create is never
            // registered.
            RegisterInstance(ret);
        }
        /// <summary>
        /// Initializes a new <see cref="CoreGroupLayer" /> instance.
        /// </summary>
        /// <param name="childLayers">Child layers to initialize the new <see cref="CoreGroupLayer" /> with.</param>
        public CoreGroupLayer(CoreVector childLayers)
            : this(IntPtr.Zero)
        {
            // Create the native instance and keep the child layers alive.
            IntPtr native_errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GroupLayer_createWithLayers", IntPtr.Zero);
            // The child layers go in as one vector handle. This wrapper keeps no managed reference
            // to them after construction.
            IntPtr ret = CoreRT_GroupLayer_createWithLayers(childLayers, out native_errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, ret, native_errorInfoHandle);
            // Keeps childLayers reachable until the native call has returned, so its finalizer
            // cannot release the vector while native code is still reading it.
            System.GC.KeepAlive(childLayers);
            SetHandle(ret);

            if (native_errorInfoHandle != IntPtr.Zero) { Dispose(); }
            Interop.CheckError(native_errorInfoHandle);
            RegisterInstance(ret);
        }

        #region Properties

        /// <summary>
        /// Vector of child layers in a collection.
        /// </summary>
        public CoreVector Layers
        {
            get
            {
                // Get the value.
                IntPtr native_errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GroupLayer_getLayers", Handle);
                IntPtr ret = CoreRT_GroupLayer_getLayers(this, out native_errorInfoHandle);
                // Handle-returning calls log the returned handle, while value getters log zero.
                InteropTrace.Log.EndNativeCall(callId, ret, native_errorInfoHandle);
                // The wrapper is built from whatever handle came back before CheckError runs, so
                // it exists even when the call reports an error.
                var ManagedRet = CoreVector.PrivateCreateFromHandle(ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(native_errorInfoHandle);
                return ManagedRet;
            }
            set
            {
                IntPtr native_errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GroupLayer_setLayers", Handle);
                CoreRT_GroupLayer_setLayers(this, value, out native_errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, native_errorInfoHandle);
                System.GC.KeepAlive(this);
                // The new vector's wrapper is kept reachable through the call along with this
                // layer's wrapper.
                System.GC.KeepAlive(value);
                Interop.CheckError(native_errorInfoHandle);
            }
        }

        /// <summary>
        /// Indicates whether to show child layers individually in the legend.
        /// </summary>
        public bool ShowChildrenInLegend
        {
            get
            {
                // Get the value.
                IntPtr native_errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GroupLayer_getShowChildrenInLegend", Handle);
                // Example: a native byte of 1 or -1 gives true, and only 0 gives false.
                bool ret = CoreRT_GroupLayer_getShowChildrenInLegend(this, out native_errorInfoHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, native_errorInfoHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(native_errorInfoHandle);
                return ret;
            }
            set
            {
                IntPtr native_errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GroupLayer_setShowChildrenInLegend", Handle);
                // Maps true to 1 and false to 0, matching the sbyte parameter of the entry point.
                CoreRT_GroupLayer_setShowChildrenInLegend(this, (sbyte)(value ? 1 : 0), out native_errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, native_errorInfoHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(native_errorInfoHandle);
            }
        }

        /// <summary>
        /// The visibility mode of the group layer.
        /// </summary>
        public CoreGroupVisibilityMode VisibilityMode
        {
            get
            {
                // Get the value.
                IntPtr native_errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GroupLayer_getVisibilityMode", Handle);
                // The native result is returned as the enum with no range check, so an unknown
                // native value passes through unchanged.
                CoreGroupVisibilityMode ret = CoreRT_GroupLayer_getVisibilityMode(this, out native_errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, native_errorInfoHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(native_errorInfoHandle);
                return ret;
            }
            set
            {
                IntPtr native_errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GroupLayer_setVisibilityMode", Handle);
                // Sends the enum's underlying integer as is, with no validation on the managed
                // side.
                CoreRT_GroupLayer_setVisibilityMode(this, value, out native_errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, native_errorInfoHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(native_errorInfoHandle);
            }
        }

        #endregion

    }
}
