 /*
  * Wraps a native utility category whose only exposed data is its name. The wrapper owns the
  * native handle through CoreWrapperBase, and PrivateDestroyHandle destroys the native object when
  * the base class releases it. Factory helpers turn raw handles from other native calls into
  * wrappers.
  */
 using System;
using System.Runtime;
using System.Runtime.InteropServices;

#nullable enable

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreUtilityCategory : CoreWrapperBase
    {
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_UtilityCategory_destroy")]
        private static unsafe extern void CoreRT_UtilityCategory_destroy(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_UtilityCategory_getName")]
        private static unsafe extern CoreInteropString CoreRT_UtilityCategory_getName(nint thisHandle, nint* outErrorHandle);
        
        private CoreUtilityCategory(nint handle) : base(handle)
        {
        }

        /// <summary>
        /// Runs when the base class releases the handle; it calls the native destroy function with
        /// the caller's error slot and logs the handle as destroyed.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityCategory_destroy", Handle);
            CoreUtilityCategory.CoreRT_UtilityCategory_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }
        /// <summary>
        /// Left empty because this type registers no native callbacks that would need detaching.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// A zero handle gives null, and a nonzero one always produces a new wrapper object.
        /// </summary>
        internal static CoreUtilityCategory? PrivateCreateFromHandle(nint handle)
        {
            CoreUtilityCategory? result = null;
            if (handle != IntPtr.Zero)
            {
                result = new CoreUtilityCategory(handle);
            }
            return result;
        }

        internal static CoreUtilityCategory PrivateCreateFromHandleInternal_CoreUtilityCategory(nint handle)
        {
            return new CoreUtilityCategory(handle);
        }
        
        /// <summary>
        /// Each read crosses into native code, and the returned string is converted before the call
        /// is logged as ended.
        /// </summary>
        public unsafe string? Name
        {
            get
            {
                nint errorHandle = IntPtr.Zero;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityCategory_getName", Handle);
                CoreInteropString __result = CoreRT_UtilityCategory_getName(this, &errorHandle);
                string? __returnValue = Interop.ConvertString(__result);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __returnValue;
            }
        }
    }
}
