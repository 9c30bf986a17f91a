/*
 * Exposes a native clustering feature-reduction object to managed code on top of
 * CoreAggregationFeatureReduction. It adds creation from a renderer and read-write access to three
 * double settings. Every getter and setter calls one native function with this wrapper's handle
 * and an error slot, traces the start and end, keeps the wrapper alive past the call and then
 * passes the slot to Interop.CheckError. The static factories wrap existing native handles, while
 * the public constructor creates a new native object.
 */
#nullable disable
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreClusteringFeatureReduction : CoreAggregationFeatureReduction
    {
        /// <summary>
        /// Unlike the other imports, this one takes no object handle, only the renderer's handle,
        /// and returns the handle of the newly created native object.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClusteringFeatureReduction_createWithRenderer", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ClusteringFeatureReduction_createWithRenderer(IntPtr renderer, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClusteringFeatureReduction_getMaxSymbolSize", ExactSpelling = true)]
        private static extern unsafe double CoreRT_ClusteringFeatureReduction_getMaxSymbolSize(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClusteringFeatureReduction_getMinSymbolSize", ExactSpelling = true)]
        private static extern unsafe double CoreRT_ClusteringFeatureReduction_getMinSymbolSize(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClusteringFeatureReduction_getRadius", ExactSpelling = true)]
        private static extern unsafe double CoreRT_ClusteringFeatureReduction_getRadius(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Setters return void, so their traces record IntPtr.Zero as the result.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClusteringFeatureReduction_setMaxSymbolSize", ExactSpelling = true)]
        private static extern unsafe void CoreRT_ClusteringFeatureReduction_setMaxSymbolSize(IntPtr thisHandle, double value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClusteringFeatureReduction_setMinSymbolSize", ExactSpelling = true)]
        private static extern unsafe void CoreRT_ClusteringFeatureReduction_setMinSymbolSize(IntPtr thisHandle, double value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ClusteringFeatureReduction_setRadius", ExactSpelling = true)]
        private static extern unsafe void CoreRT_ClusteringFeatureReduction_setRadius(IntPtr thisHandle, double value, IntPtr* outErrorHandle);

        /// <summary>
        /// Private; the handle is passed up to CoreAggregationFeatureReduction as given.
        /// </summary>
        private CoreClusteringFeatureReduction(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// A zero handle yields null; any other value yields a new wrapper.
        /// </summary>
        internal static CoreClusteringFeatureReduction PrivateCreateFromHandle(IntPtr handle) {
            CoreClusteringFeatureReduction result = null;
            if (handle != IntPtr.Zero) {
                result = new CoreClusteringFeatureReduction(handle);
            }
            return result;
        }

        /// <summary>
        /// Wraps even a zero handle, so callers must have checked it first.
        /// </summary>
        internal static CoreClusteringFeatureReduction PrivateCreateFromHandleInternal_CoreClusteringFeatureReduction(IntPtr handle) {
            return new CoreClusteringFeatureReduction(handle);
        }

        /// <summary>
        /// Chains to the private constructor with IntPtr.Zero so the base starts without a handle.
        /// The native result is installed with SetHandle only after the create call returns.
        /// </summary>
        public unsafe CoreClusteringFeatureReduction(CoreRenderer renderer) : this(IntPtr.Zero)
        {
            IntPtr errorInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClusteringFeatureReduction_createWithRenderer", IntPtr.Zero);
            var cs_result = CoreRT_ClusteringFeatureReduction_createWithRenderer((IntPtr)renderer, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, cs_result, errorInfoHandle);
            // Keeps the renderer reachable until the native create call has finished using its
            // handle.
            GC.KeepAlive(renderer);
            SetHandle(cs_result);
            // On a native error, the handle just installed is disposed before CheckError runs, so
            // the wrapper is torn down before the error is reported.
            if (errorInfoHandle != IntPtr.Zero) {
                Dispose();
            }
            Interop.CheckError(errorInfoHandle);
        }

        public unsafe double MaxSymbolSize
        {
            get
            {
                IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClusteringFeatureReduction_getMaxSymbolSize", Handle);
                var cs_result = CoreRT_ClusteringFeatureReduction_getMaxSymbolSize((IntPtr)this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                var managedResult = cs_result;
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return managedResult;
            }
            // The value goes to native code as given. No range check is made here, and no ordering
            // against MinSymbolSize is checked.
            set
            {
                IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClusteringFeatureReduction_setMaxSymbolSize", Handle);
                CoreRT_ClusteringFeatureReduction_setMaxSymbolSize((IntPtr)this, value, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
            }
        }

        public unsafe double MinSymbolSize
        {
            get
            {
                IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClusteringFeatureReduction_getMinSymbolSize", Handle);
                var cs_result = CoreRT_ClusteringFeatureReduction_getMinSymbolSize((IntPtr)this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                var managedResult = cs_result;
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return managedResult;
            }
            set
            {
                IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClusteringFeatureReduction_setMinSymbolSize", Handle);
                CoreRT_ClusteringFeatureReduction_setMinSymbolSize((IntPtr)this, value, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
            }
        }

        public unsafe double Radius
        {
            get
            {
                IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClusteringFeatureReduction_getRadius", Handle);
                var cs_result = CoreRT_ClusteringFeatureReduction_getRadius((IntPtr)this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                var managedResult = cs_result;
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return managedResult;
            }
            // Like the size setters, this passes the double straight to the native setter, then
            // checks the error slot only after the wrapper has been kept alive past the call.
            set
            {
                IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ClusteringFeatureReduction_setRadius", Handle);
                CoreRT_ClusteringFeatureReduction_setRadius((IntPtr)this, value, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
            }
        }
    }

}
