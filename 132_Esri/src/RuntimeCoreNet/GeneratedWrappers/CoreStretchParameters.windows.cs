/*
 * Wraps a native stretch-parameters object behind an abstract managed base. A raw native pointer
 * enters through PrivateCreateFromHandle, which asks the native library for the object's type and
 * passes the pointer to the factory of the matching subclass. The subclass then holds the handle,
 * and PrivateDestroyHandle destroys the native object. Each native call here is wrapped in
 * InteropTrace begin and end logging, and the error slot the call fills is then handed to
 * Interop.CheckError.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal abstract class CoreStretchParameters : CoreWrapperBase
    {
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_StretchParameters_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreStretchParametersType CoreRT_StretchParameters_getObjectType(IntPtr thisHandle, IntPtr* outErrorHandle);

        protected CoreStretchParameters(IntPtr handle) : base(handle) { }

        /// <summary>
        /// Destroys the native object behind Handle. The caller supplies the error slot and must
        /// inspect it, because nothing here checks it.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_StretchParameters_destroy), Handle);
            CoreRT_StretchParameters_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Nothing to detach here, because this type holds no callback state of its own.
        /// </summary>
        protected override void DisposeCallbacks() { }

        /// <summary>
        /// Returns null for a zero pointer. Otherwise it builds the wrapper for the concrete type
        /// the native object reports; for example, MinMaxStretchParameters yields a
        /// CoreMinMaxStretchParameters. No wrapper exists yet, so the raw pointer is passed and
        /// there is nothing to keep alive.
        /// </summary>
        internal static unsafe CoreStretchParameters PrivateCreateFromHandle(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero) { return null; }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_StretchParameters_getObjectType", ptr);
            CoreStretchParametersType objType = CoreRT_StretchParameters_getObjectType(ptr, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            // The check runs before the switch, so a failed type query raises its error instead of
            // being dispatched on.
            Interop.CheckError(errorHandle);
            switch (objType)
            {
            case CoreStretchParametersType.HistogramEqualizationStretchParameters:
                return CoreHistogramEqualizationStretchParameters.PrivateCreateFromHandleInternal_CoreHistogramEqualizationStretchParameters(ptr);
            case CoreStretchParametersType.MinMaxStretchParameters:
                return CoreMinMaxStretchParameters.PrivateCreateFromHandleInternal_CoreMinMaxStretchParameters(ptr);
            case CoreStretchParametersType.PercentClipStretchParameters:
                return CorePercentClipStretchParameters.PrivateCreateFromHandleInternal_CorePercentClipStretchParameters(ptr);
            case CoreStretchParametersType.StandardDeviationStretchParameters:
                return CoreStandardDeviationStretchParameters.PrivateCreateFromHandleInternal_CoreStandardDeviationStretchParameters(ptr);
            // A type with no case here throws NotSupportedException naming that type, because the
            // abstract base cannot be instantiated.
            default:
                throw new NotSupportedException("Unable to create instance of CoreStretchParameters for ObjectType " + objType.ToString());
            }
        }

        internal unsafe CoreStretchParametersType ObjectType
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_StretchParameters_getObjectType", Handle);
                CoreStretchParametersType __result_native = CoreRT_StretchParameters_getObjectType(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // Keeps the wrapper reachable until the native call returns, so it cannot be
                // finalized and its handle destroyed while native code is still using it.
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result_native;
            }
        }
    }
}
