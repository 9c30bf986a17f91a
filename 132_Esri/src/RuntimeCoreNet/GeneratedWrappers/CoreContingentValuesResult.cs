/*
 * Wraps a native contingent-values result handle and exposes two read-only views of it: an array
 * covering all groups and a dictionary keyed by field group. Each view is fetched from native code
 * on every read, with the same trace, wrap, keep-alive and error-check order used by the other
 * wrappers.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreContingentValuesResult : CoreWrapperBase
    {
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ContingentValuesResult_destroy", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void
            CoreRT_ContingentValuesResult_destroy(System.IntPtr
            thisHandle, System.IntPtr* outErrorHandle);
            
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ContingentValuesResult_getContingentValuesAllGroups", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern System.IntPtr
            CoreRT_ContingentValuesResult_getContingentValuesAllGroups(System.IntPtr
            thisHandle, System.IntPtr* outErrorHandle);
            
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ContingentValuesResult_getContingentValuesByFieldGroup", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern System.IntPtr
            CoreRT_ContingentValuesResult_getContingentValuesByFieldGroup(System.IntPtr
            thisHandle, System.IntPtr* outErrorHandle);
        /// <summary>
        /// Private, so instances come only from the two factory methods.
        /// </summary>
        private CoreContingentValuesResult(System.IntPtr handle) :
            base(handle)
        {
        }
        /// <summary>
        /// The base class calls this to release the native object; errors go to the caller's
        /// errorInfoHandle unchecked, and the trace records the handle as destroyed after the call.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(System.IntPtr* errorInfoHandle)
        {
var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ContingentValuesResult_destroy", Handle);        
            CoreRT_ContingentValuesResult_destroy(((CoreWrapperBase)this),
                errorInfoHandle);
InteropTrace.Log.HandleDestroyed(callId, Handle);        
        }
        /// <summary>
        /// This type registers no native callbacks, so there is nothing to clear.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }
        /// <summary>
        /// Returns null for a zero handle instead of wrapping an invalid one.
        /// </summary>
        internal static CoreContingentValuesResult? PrivateCreateFromHandle(System.IntPtr handle)
        {
            CoreContingentValuesResult? returnValue = null;
            if (handle != System.IntPtr.Zero)
            {
                returnValue = new CoreContingentValuesResult(handle);
            }
            return returnValue;
        }
        /// <summary>
        /// Always constructs a wrapper, even around a zero handle.
        /// </summary>
        internal static CoreContingentValuesResult
            PrivateCreateFromHandleInternal_CoreContingentValuesResult(System.IntPtr
            handle)
        {
            return new CoreContingentValuesResult(handle);
        }
        /// <summary>
        /// Each read returns a new CoreArray wrapper. It is built before the error check, and the
        /// KeepAlive holds this result until the native call has returned.
        /// </summary>
        public unsafe CoreArray ContingentValuesAllGroups
        {
            get
            {
System.IntPtr __outErrorHandle_native;
var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ContingentValuesResult_getContingentValuesAllGroups", Handle);
                System.IntPtr __retVal_native = CoreRT_ContingentValuesResult_getContingentValuesAllGroups(((CoreWrapperBase)this),
                    &__outErrorHandle_native);
InteropTrace.Log.EndNativeCall(callId, __retVal_native, __outErrorHandle_native);
                CoreArray __retVal_wrapper = CoreArray.PrivateCreateFromHandle(__retVal_native);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native, true, default(System.Runtime.InteropServices.GCHandle));
                return __retVal_wrapper;
            }
        }
        /// <summary>
        /// Same sequence as ContingentValuesAllGroups, but the handle is wrapped as a
        /// CoreDictionary.
        /// </summary>
        public unsafe CoreDictionary ContingentValuesByFieldGroup
        {
            get
            {
System.IntPtr __outErrorHandle_native;
var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ContingentValuesResult_getContingentValuesByFieldGroup", Handle);
                System.IntPtr __retVal_native = CoreRT_ContingentValuesResult_getContingentValuesByFieldGroup(((CoreWrapperBase)this),
                    &__outErrorHandle_native);
InteropTrace.Log.EndNativeCall(callId, __retVal_native, __outErrorHandle_native);
                CoreDictionary __retVal_wrapper = CoreDictionary.PrivateCreateFromHandle(__retVal_native);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native, true, default(System.Runtime.InteropServices.GCHandle));
                return __retVal_wrapper;
            }
        }
    }
}
