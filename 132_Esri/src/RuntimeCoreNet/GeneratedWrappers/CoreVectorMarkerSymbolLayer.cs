/*
 * Wraps a native vector marker symbol layer in a managed object that can be created from a vector
 * of symbol elements and that gets or replaces that vector. Every native call follows the same
 * sequence: log the start, call with an out error slot, log the end, keep the managed arguments
 * reachable, then hand the error slot to Interop.CheckError.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreVectorMarkerSymbolLayer: CoreMarkerSymbolLayer
    {
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_VectorMarkerSymbolLayer_createWithVectorMarkerSymbolElements(IntPtr vectorMarkerSymbolElements, IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_VectorMarkerSymbolLayer_getVectorMarkerSymbolElements(IntPtr thisHandle, IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_VectorMarkerSymbolLayer_setVectorMarkerSymbolElements(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        private CoreVectorMarkerSymbolLayer(IntPtr handle)
            : base(handle)
        {
        }
        
        /// <summary>
        /// Yields null instead of a wrapper when the native handle is zero, so an absent native
        /// object maps to a null layer.
        /// </summary>
        internal static CoreVectorMarkerSymbolLayer PrivateCreateFromHandle(IntPtr handle)
        {
            CoreVectorMarkerSymbolLayer wrapper = null;
            if (handle != IntPtr.Zero)
            {
                wrapper = new CoreVectorMarkerSymbolLayer(handle);
            }
            return wrapper;
        }
        
        /// <summary>
        /// Unlike PrivateCreateFromHandle there is no zero check here, so a zero handle still
        /// produces a wrapper object.
        /// </summary>
        internal static CoreVectorMarkerSymbolLayer PrivateCreateFromHandleInternal_CoreVectorMarkerSymbolLayer(IntPtr handle)
        {
            return new CoreVectorMarkerSymbolLayer(handle);
        }
        
        /// <summary>
        /// Chains to the private constructor with a zero handle and then installs the handle
        /// returned by the native create call. If the error slot is non-zero, the wrapper is
        /// disposed before CheckError sees the error.
        /// </summary>
        public unsafe CoreVectorMarkerSymbolLayer(CoreVector vectorMarkerSymbolElements)
            : this(IntPtr.Zero)
        {
            IntPtr outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_VectorMarkerSymbolLayer_createWithVectorMarkerSymbolElements", IntPtr.Zero);
            IntPtr __ret = CoreRT_VectorMarkerSymbolLayer_createWithVectorMarkerSymbolElements(vectorMarkerSymbolElements, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, __ret, outErrorHandle);
            // The vector was passed only as a handle, so it must stay reachable until the native
            // create call has returned.
            GC.KeepAlive(vectorMarkerSymbolElements);
            
            SetHandle(__ret);
            if (outErrorHandle != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(outErrorHandle);
        }
        
        // MARKER-METHOD: VectorMarkerSymbolElements, CoreVectorMarkerSymbolLayer, get
        // MARKER-METHOD: VectorMarkerSymbolElements, CoreVectorMarkerSymbolLayer, set
        public unsafe CoreVector VectorMarkerSymbolElements
        {
            get
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_VectorMarkerSymbolLayer_getVectorMarkerSymbolElements", Handle);
                IntPtr __ret = CoreRT_VectorMarkerSymbolLayer_getVectorMarkerSymbolElements(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, __ret, outErrorHandle);
                CoreVector returnValue = CoreVector.PrivateCreateFromHandle(__ret);
                // KeepAlive stops the wrapper from being collected while the native getter is
                // still using its handle.
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return returnValue;
            }
            set
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_VectorMarkerSymbolLayer_setVectorMarkerSymbolElements", Handle);
                CoreRT_VectorMarkerSymbolLayer_setVectorMarkerSymbolElements(this, (IntPtr)value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                // Both the layer and the new element vector crossed only as handles, so both stay
                // reachable until the setter has returned.
                GC.KeepAlive(value);
                Interop.CheckError(outErrorHandle);
            }
        }
    }
}
